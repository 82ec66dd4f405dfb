/*
 * One test builds a MainForm over a new data file and runs its load handler. It then sets the
 * Advanced server address and calls the connect and disconnect handlers by name, checking the
 * connect check item and the hud and play items after each call. The form is never shown; every
 * handler is invoked directly.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// Connects and disconnects through MainForm's own Advanced popup handlers.
    /// </summary>
    public class RemoteTests
    {
        [Fact]
        public void ConnectEnablesAndDisconnectDisablesTheConnectionButtons()
        {
            var form = TestData.NewMainForm(out var file);
            try
            {
                // The load handler is called directly because the form is never shown, so it would
                // not run on its own.
                TestData.Call(form, "MainForm_Load");
                var connect = TestData.Get<BarCheckItem>(form, "connect");
                var hud = TestData.Get<BarCheckItem>(form, "hud");
                var play = TestData.Get<BarButtonItem>(form, "play");

                // A non-blank address is set before connecting; the connect handler reads it from
                // this box.
                TestData.Get<TextEdit>(form, "advancedConnectionServerTextEdit").Text = "vm.example";
                TestData.Call(form, "advancedConnectionConnectButton_Click");
                Assert.True(connect.Checked);
                Assert.True(hud.Enabled);
                Assert.True(play.Enabled);

                // After disconnect all three items are back to off, so connect and disconnect must
                // each update every one of them.
                TestData.Call(form, "advancedConnectionDisconnectSimpleButton_Click");
                Assert.False(connect.Checked);
                Assert.False(hud.Enabled);
                Assert.False(play.Enabled);
            }
            finally
            {
                // Runs even when an assertion fails; the form is disposed before its data file is
                // deleted.
                form.Dispose();
                System.IO.File.Delete(file);
            }
        }
    }
}
