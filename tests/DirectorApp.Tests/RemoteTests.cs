using System;
using System.Reflection;
using CommonLib.ChannelMessages;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DirectorApp.Helper;
using PersistenceModel.Content.Courses;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// Connects and disconnects through MainForm's own Advanced popup handlers, against the Connection stand-in.
    /// </summary>
    public class RemoteTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, Any).GetValue(form);
        }

        private static void Click(MainForm form, string handler)
        {
            typeof(MainForm).GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void ConnectShowsStageAndEnablesButtonsDisconnectAndEmptyServerReset()
        {
            TestData.NewDataFile();
            BasePersistentObject.CurrentUser = new Customer(XpoHelper.Instance) { UserName = "t", Author = new Author(XpoHelper.Instance) { IsAdmin = true } };
            XpoHelper.Instance.CommitChanges();
            var form = (MainForm)Activator.CreateInstance(typeof(MainForm), true);
            try
            {
                Click(form, "MainForm_Load");
                var hud = Field<BarCheckItem>(form, "hud");
                var server = Field<TextEdit>(form, "advancedConnectionServerTextEdit");

                server.Text = "vm.example";
                Click(form, "advancedConnectionConnectButton_Click");
                Assert.True(form.Connection.IsConnected);
                Assert.Equal("vm.example", form.Connection.RemoteConnection.Server);
                Assert.True(form.StageWindow.IsVisible);
                Assert.Equal("420,262,840,525", form.StageWindow.Stage.Hud.GetCoordinates());
                Assert.True(hud.Enabled);
                Assert.True(Field<BarButtonItem>(form, "play").Enabled);

                form.Course = new Course(XpoHelper.Instance);
                XpoHelper.Instance.CommitChanges();
                Click(form, "advancedConnectionResumeButton_Click");
                Assert.Equal(SoftwareStatus.Continue, form.Connection.SentSoftwareRequests[0].SoftwareStatus);
                Assert.Equal(form.Course.Oid, form.Connection.SentSoftwareRequests[0].CourseOid);

                Click(form, "advancedConnectionDisconnectSimpleButton_Click");
                Assert.False(form.Connection.IsConnected);
                Assert.False(form.StageWindow.IsVisible);
                Assert.False(hud.Enabled);

                server.Text = "";
                Click(form, "advancedConnectionConnectButton_Click");
                Assert.False(form.Connection.IsConnected);
                Assert.False(form.StageWindow.IsVisible);
                Assert.False(hud.Enabled);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
