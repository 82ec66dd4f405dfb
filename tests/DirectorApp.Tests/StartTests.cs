/*
 * Checks the login form and the logging targets. Login fills the form's private text boxes through
 * TestData reflection and runs the OK handler directly, so no window is shown. It then returns the
 * dialog result together with the message label's text. The logging tests add targets to the
 * shared Log and compare, message by message, what each target kept by level and category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonFormsLib.Forms;
using CommonLib.Enums;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DirectorApp.Helper;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Sfb.Shared.Logging;
using Xunit;

namespace DirectorApp.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Keeps only the message text, so a test can compare the exact sequence of messages that
        /// passed this target's level and category filters.
        /// </summary>
        private class ListTarget : LogTarget
        {
            public readonly List<string> Messages = new List<string>();

            public override void Write(LogLevel level, string category, string message, Exception exception)
            {
                Messages.Add(message);
            }
        }

        private static DialogResult Login(string userName, string password, out string message)
        {
            // Cleared first so a user left by an earlier call cannot make a rejected login look
            // accepted; the null check after the wrong password depends on it.
            BasePersistentObject.CurrentUser = null;
            using (var form = new LoginForm(ApplicationType.Director, "unused", "Login"))
            {
                TestData.Get<TextBox>(form, "userName").Text = userName;
                TestData.Get<TextBox>(form, "password").Text = password;
                TestData.Call(form, "okButton_Click");
                message = TestData.Get<Label>(form, "message").Text;
                return form.DialogResult;
            }
        }

        [Fact]
        public void LoginAcceptsOnlyTheRightPair()
        {
            TestData.NewDataFile();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // Only the Customer.HashPassword output is stored, so the test expects the form to
                // accept the typed plain text against that hash.
                new Customer(uow) { UserName = "anna", PasswordHash = Customer.HashPassword("secret") };
                uow.CommitChanges();
            }

            Assert.NotEqual(DialogResult.OK, Login("anna", "wrong", out var message));
            Assert.Null(BasePersistentObject.CurrentUser);
            Assert.NotEmpty(message);
            Assert.NotEqual(DialogResult.OK, Login("bob", "secret", out message));

            Assert.Equal(DialogResult.OK, Login("anna", "secret", out message));
            Assert.Equal("anna", BasePersistentObject.CurrentUser.UserName);
            // The logged-in customer is expected to belong to XpoHelper's shared unit of work, not
            // to the unit of work that created it.
            Assert.Same(XpoHelper.Instance, BasePersistentObject.CurrentUser.Session);
        }

        [Fact]
        public void TargetsTakeTheirLevelAndCategories()
        {
            // With no categories listed only the level filters: of the six messages, b (Warn) and
            // e (Error) reach Warn, while a, c, d and f fall below it.
            var all = (ListTarget) Log.AddTarget(new ListTarget { Level = LogLevel.Warn });
            var app = (ListTarget) Log.AddTarget(new ListTarget { Level = LogLevel.Debug });
            // With Debug and the DirectorApp include, c and e arrive, d is dropped as Trace, and
            // the DirectorAppOther category must not count as a match, so inclusion is no plain
            // string prefix test.
            app.CategoriesToInclude.Add("DirectorApp");

            Log.GetLog("StartUpProcess").Info("a");
            Log.GetLog("StartUpProcess").Warn("b");
            Log.GetLog("DirectorApp").Debug("c");
            Log.GetLog<XpoHelper>().Trace("d");
            Log.GetLog(typeof(XpoHelper)).Error("e", null, new Exception());
            Log.GetLog("DirectorAppOther").Info("f");

            Assert.Equal(new[] {"b", "e"}, all.Messages);
            Assert.Equal(new[] {"c", "e"}, app.Messages);
        }

        [Fact]
        public void MemoAndStatusTargetsShowMessages()
        {
            using (var memo = new MemoEdit())
            {
                var status = new BarStaticItem();
                Log.AddTarget(new LogTargetMemoEdit { Level = LogLevel.Info, Console = memo });
                Log.AddTarget(new LogTargetStatusBox { Level = LogLevel.Info, Output = status });

                Log.GetLog("Test").Info("first");
                Log.GetLog("Test").Warn("second");

                Assert.Contains("first", memo.Text);
                Assert.Contains("second", memo.Text);
                // The memo collects every message while the status item shows only the latest one.
                Assert.Equal("second", status.Caption);
            }
        }
    }
}
