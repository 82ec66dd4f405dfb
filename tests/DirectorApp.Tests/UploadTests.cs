/*
 * Runs a real upload end to end in a separate app domain and reports its outcome as strings.
 * Upload writes a config copy that names the media folder, starts a domain on it, passes the block
 * flag with SetData and runs UploadInDomain there. UploadInDomain enqueues a 100000-byte file
 * through EditStepControl's handler, polls until the upload ends and stores the result for Upload
 * to read back before the domain is unloaded.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using DirectorApp.Controls;
using DirectorApp.Helper;
using DirectorApp.Helper.Upload;
using DirectorApp.ToolControls;
using PersistenceModel.Content.Steps;
using Sfb.Shared.Logging;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// Runs EditStepControl's own upload task (EnqueueUploadMediaItem) through the Upload Manager
    /// against the file-transfer stand-in. Each run gets its own app domain, whose config names a
    /// temporary media folder (the settings cannot be changed once read).
    /// </summary>
    public class UploadTests
    {
        private static string[] Upload(string mediaFolder, bool blockTarget)
        {
            var config = Path.GetTempFileName();
            // The setting goes right after the literal opening configuration tag, so the copy only
            // gains it when the config contains that exact tag.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(
                "<configuration>", "<configuration><appSettings><add key=\"MediaFolder\" value=\"" + mediaFolder + "\" /></appSettings>"));
            var domain = AppDomain.CreateDomain("upload", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            });
            try
            {
                domain.SetData("blockTarget", blockTarget);
                // The callback runs inside the new domain, so the XpoDefault, XpoHelper and
                // MainForm statics set there stay apart from the test's domain; only serializable
                // values such as the bool and the string array cross back.
                domain.DoCallBack(UploadInDomain);
                return (string[]) domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        private static void UploadInDomain()
        {
            var dataFile = TestData.NewDataFile();
            var item = new StepMediaItem(XpoHelper.Instance);
            XpoHelper.Instance.CommitChanges();
            var source = Path.GetTempFileName();
            // The byte cast makes the values cycle from 0 to 255, so the content comparison at the
            // end also catches a partial or shifted copy.
            File.WriteAllBytes(source, Enumerable.Range(0, 100000).Select(i => (byte) i).ToArray());
            using (var service = CommonLib.Services.ServiceHelper.FileTransferService())
            {
                // A folder where the media file should go makes the service fail.
                var target = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["MediaFolder"]), item.Oid.ToString());
                // Path.Combine returns its second argument when that is absolute, so the temporary
                // folder given to Upload is used as is, with the item's Oid as the file name.
                if ((bool) AppDomain.CurrentDomain.GetData("blockTarget"))
                {
                    Directory.CreateDirectory(target);
                }

                // Only what EnqueueUploadMediaItem uses: its log, its context and MainForm's Upload Manager.
                var control = (EditStepControl) FormatterServices.GetUninitializedObject(typeof(EditStepControl));
                var mainForm = (MainForm) FormatterServices.GetUninitializedObject(typeof(MainForm));
                // The constructors never ran on these two objects, so finalization is suppressed
                // to keep it from running against unset fields.
                GC.SuppressFinalize(control);
                GC.SuppressFinalize(mainForm);
                TestData.Set(control, "Log", Log.GetLog(typeof(EditStepControl)));
                // The base SynchronizationContext posts callbacks to the thread pool, so updates
                // the control posts still run without a message loop.
                TestData.Set(control, "syncContext", new SynchronizationContext());
                mainForm.uploadToolControl = new UploadToolControl();
                TestData.SetMainForm(mainForm);
                TestData.Call(control, "EnqueueUploadMediaItem", item, source);

                var upload = TestData.Get<BindingList<UploadViewModel>>(mainForm.uploadToolControl, "uploads")[0];
                // Polls at most 200 times at 50 ms, about 10 seconds, and stops as soon as the
                // status leaves Waiting and Uploading.
                for (var i = 0; i < 200 && (upload.Status == UploadStatus.Waiting || upload.Status == UploadStatus.Uploading); i++)
                {
                    Thread.Sleep(50);
                }
                // Order: status, progress, status message, origin file name, stored or missing,
                // source file name.
                AppDomain.CurrentDomain.SetData("result", new[]
                {
                    upload.Status.ToString(), upload.Progress.ToString(), upload.StatusMessage, item.OriginFileName,
                    File.Exists(target) && File.ReadAllBytes(target).SequenceEqual(File.ReadAllBytes(source)) ? "stored" : "missing",
                    Path.GetFileName(source)
                });
            }
            File.Delete(source);
            File.Delete(dataFile);
        }

        [Fact]
        public void UploadCompletesIntoTheServiceFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "director-media-" + Guid.NewGuid().ToString("N"));
            var result = Upload(folder, false);
            Directory.Delete(folder, true);

            // The origin file name is expected to equal the source's file name from index 5, and
            // the status message to stay null.
            Assert.Equal(new[] {"Complete", "100", null, result[5], "stored"}, result.Take(5));
        }

        [Fact]
        public void FailedUploadResetsTheFileData()
        {
            var folder = Path.Combine(Path.GetTempPath(), "director-media-" + Guid.NewGuid().ToString("N"));
            var result = Upload(folder, true);
            Directory.Delete(folder, true);

            Assert.Equal("Error", result[0]);
            Assert.StartsWith("File Upload failed", result[2]);
            Assert.True(string.IsNullOrEmpty(result[3]));
            // File.Exists is false for the blocking directory, so a blocked target always reads as
            // missing.
            Assert.Equal("missing", result[4]);
        }
    }
}
