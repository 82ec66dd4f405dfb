/*
 * Starts a WinForms desktop application. Main fixes the thread culture to English, enables visual
 * styles, hooks UI-thread and app-domain exception handlers, adds a console log target and calls
 * AppStart. AppStart registers DevExpress skins, migrates user settings when flagged and shows a
 * login dialog. Only an OK result runs the singleton main form as the message loop, captioned with
 * the dialog's title. Both exception handlers pass the exception through the current
 * synchronization context to HandleException, which logs it, shows its details and exits unless
 * the user answers Yes.
 */
using System;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Configuration;

using CommonLib.Enums;

using CommonFormsLib.Forms;                 // Common Forms

using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

using Sfb.Shared.Logging;                   // Logging
using Sfb.Configuration.Ext;                // Config Library

namespace DirectorApp
{
    internal static class Program
    {
        /// <summary>
        /// Shared by every method here, including both exception handlers.
        /// </summary>
        private static readonly Log Log = Log.GetLog("StartUpProcess");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Setup Culture for the Thread
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");

            // Start UI Stuffs
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Setup Exception Handling
            Application.ThreadException += Application_UIThreadException;
            // CatchException sends UI-thread exceptions to the ThreadException handler instead of
            // the app-domain one; it has to be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Covers exceptions that the ThreadException route does not catch, such as those from
            // other threads.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // Console Log for Debug
            Log.AddTarget(new LogTargetConsole { Level = LogLevel.Trace });

            // go, go 
            AppStart();
        }

        private static void AppStart()
        {
            Log.TraceBeginMethod();
            Log.Info("Begin Application StartUp Process!");

            // Setup Look And Feel
            Log.Trace("Set up Look And Feel");
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");

            Log.Trace("Create title for Login Dialog");
            // Built once and reused as the main form caption.
            var title = string.Format("Jalvino Director - v.:{0} (Hadron), Target: '{1}'",
                Assembly.GetExecutingAssembly().GetName().Version, PlatformConfig.Target);

            // Upgrade AppConfig if it is neccessary
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Log.Trace("Upgrading AppConfig Settings");
                // Clearing and saving the flag keeps the copy from repeating on later starts.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
                Properties.Settings.Default.Save();
            }

            // The login form is disposed only after Application.Run returns, since the main loop
            // runs inside this block.
            using (var loginForm = new LoginForm(ApplicationType.Director, PlatformConfig.Target, title))
            {
                Log.Trace("Open a Login Dialog");
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    Log.Debug("User was successfully LoggedIn, Preapring the main Form");

                    MainForm.Instance.Text = title;

                    // start main form app
                    Log.Trace("Run Main Form");
                    // Blocks until the main form closes.
                    Application.Run(MainForm.Instance);
                }
                else
                {
                    Log.Warn("The Login was Canceled by User Action, Exit Application");
                    // On cancel, TraceEndMethod is skipped.
                    return;
                }
            }
            Log.TraceEndMethod();
        }

        private static void Application_UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                // With no synchronization context on the raising thread, nothing is shown or
                // logged for the exception.
                if (SynchronizationContext.Current != null)
                {
                    // Send runs HandleException synchronously on the context's thread and waits
                    // for the user's answer.
                    SynchronizationContext.Current.Send(ex =>
                    {
                        HandleException(ex);
                    }, t.Exception);
                }
            }
            catch (Exception exc)
            {
                // A failure while reporting is only logged, so the handler never throws.
                Log.Error("Error while Exception Handling", exc);
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                if (SynchronizationContext.Current != null)
                {
                    // ExceptionObject is typed as object, which is why HandleException takes an
                    // object and checks its type.
                    SynchronizationContext.Current.Send(ex =>
                    {
                        HandleException(ex);
                    }, e.ExceptionObject);
                }
            }
            catch (Exception exc)
            {
                Log.Error("Error while Exception Handling", exc);
            }
        }

        private static void HandleException(object e)
        {
            var ex = e as Exception;
            // Objects that are not exceptions are ignored.
            if (ex == null)
                return;

            StringBuilder details = new StringBuilder();
            details.AppendLine("There is an error occurred in the Application.");
            details.AppendLine("Please contact the Jalvino support so we can resolve it as soon as possible");
            details.AppendLine("Please provide following information. It is needed for investigation of error");
            details.AppendLine();
            details.AppendLine("Exception: " + ex.GetType());
            details.AppendLine("Message:");
            details.AppendLine(ex.Message);
            details.AppendLine();
            var innerException = ex.InnerException;
            // Walks the inner chain outermost first. For example, a wrapper with two nested causes
            // yields three type and message blocks, while only the outer stack trace is added
            // below.
            while (innerException != null)
            {
                details.AppendLine("Inner Exception: " + innerException.GetType());
                details.AppendLine("Message:");
                details.AppendLine(innerException.Message);
                details.AppendLine();

                innerException = innerException.InnerException;
            }
            details.AppendLine("Stacktrace:");
            details.AppendLine(ex.StackTrace);
            details.AppendLine("Do you want to continue?");

            Log.Error("There is an error occurred in the Application.", ex);
            var result = XtraMessageBox.Show(details.ToString(), "Application Error occured", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

            // Any answer other than Yes closes the application.
            if (result != DialogResult.Yes)
            {
                Application.Exit();
            }
        }
    }
}
