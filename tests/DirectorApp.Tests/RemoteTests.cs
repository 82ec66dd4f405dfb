using CommonLib.ChannelMessages;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DirectorApp.Helper;
using PersistenceModel.Content.Courses;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// Connects and disconnects through MainForm's own Advanced popup handlers, against the Connection stand-in.
    /// </summary>
    public class RemoteTests
    {
        [Fact]
        public void ConnectShowsStageAndEnablesButtonsDisconnectAndEmptyServerReset()
        {
            var form = TestData.NewMainForm(out var file);
            try
            {
                TestData.Call(form, "MainForm_Load");
                var hud = TestData.Get<BarCheckItem>(form, "hud");
                var server = TestData.Get<TextEdit>(form, "advancedConnectionServerTextEdit");

                server.Text = "vm.example";
                TestData.Call(form, "advancedConnectionConnectButton_Click");
                Assert.True(form.Connection.IsConnected);
                Assert.Equal("vm.example", form.Connection.RemoteConnection.Server);
                Assert.True(form.StageWindow.IsVisible);
                Assert.Equal("420,262,840,525", form.StageWindow.Stage.Hud.GetCoordinates());
                Assert.True(hud.Enabled);
                Assert.True(TestData.Get<BarButtonItem>(form, "play").Enabled);

                form.Course = new Course(XpoHelper.Instance);
                XpoHelper.Instance.CommitChanges();
                TestData.Call(form, "advancedConnectionResumeButton_Click");
                Assert.Equal(SoftwareStatus.Continue, form.Connection.SentSoftwareRequests[0].SoftwareStatus);
                Assert.Equal(form.Course.Oid, form.Connection.SentSoftwareRequests[0].CourseOid);

                TestData.Call(form, "advancedConnectionDisconnectSimpleButton_Click");
                Assert.False(form.Connection.IsConnected);
                Assert.False(form.StageWindow.IsVisible);
                Assert.False(hud.Enabled);

                server.Text = "";
                TestData.Call(form, "advancedConnectionConnectButton_Click");
                Assert.False(form.Connection.IsConnected);
                Assert.False(form.StageWindow.IsVisible);
                Assert.False(hud.Enabled);
            }
            finally
            {
                form.Dispose();
                System.IO.File.Delete(file);
            }
        }
    }
}
