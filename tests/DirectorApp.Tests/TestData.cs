using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DirectorApp.Helper;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DirectorApp.Tests
{
    /// <summary>
    /// Temporary data files, MainForm as MainForm.Instance, and reflection on private members.
    /// </summary>
    internal static class TestData
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Points the default data layer at a fresh temporary data file.</summary>
        public static string NewDataFile()
        {
            var file = Path.Combine(Path.GetTempPath(), "director-test-" + Guid.NewGuid().ToString("N") + ".xml");
            OpenDataFile(file);
            return file;
        }

        /// <summary>A new default data layer on the file (as on a restart); XpoHelper's shared unit of work is dropped.</summary>
        public static void OpenDataFile(string file)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("Data Source=" + file, AutoCreateOption.DatabaseAndSchema);
            typeof(XpoHelper).GetField("instance", Any).SetValue(null, null);
        }

        /// <summary>A new unit of work on a data layer that reads the data file again.</summary>
        public static UnitOfWork Reload(string file)
        {
            return new UnitOfWork(XpoDefault.GetDataLayer("Data Source=" + file, AutoCreateOption.DatabaseAndSchema));
        }

        /// <summary>A fresh data file with a logged-in admin, and a new MainForm as MainForm.Instance.</summary>
        public static MainForm NewMainForm(out string file)
        {
            file = NewDataFile();
            BasePersistentObject.CurrentUser = new Customer(XpoHelper.Instance) { UserName = "t", Author = new Author(XpoHelper.Instance) { IsAdmin = true } };
            XpoHelper.Instance.CommitChanges();
            var form = (MainForm) Activator.CreateInstance(typeof(MainForm), true);
            SetMainForm(form);
            return form;
        }

        public static void SetMainForm(MainForm form)
        {
            typeof(MainForm).GetField("instance", Any).SetValue(null, form);
        }

        private static FieldInfo Field(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>A field of the object or of its base types, private ones too.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T) Field(target, field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            Field(target, field).SetValue(target, value);
        }

        /// <summary>
        /// Runs a method of the object or of its base types, private ones too. An event handler called
        /// without arguments gets a null sender and EventArgs.Empty (or null for other event args).
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method);
                if (m == null) continue;
                var p = m.GetParameters();
                if (args.Length == 0 && p.Length == 2)
                    args = new[] { null, p[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null };
                return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>Lets queued window messages and timers run for half a second.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
