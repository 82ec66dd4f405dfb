using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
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
    /// Runs EditStepControl's own upload task (EnqueUploadMediaItem) through the Upload Manager
    /// against the file-transfer stand-in in a temporary folder.
    /// </summary>
    public class UploadTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private static UploadViewModel Upload(string mediaFolder, out StepMediaItem item, out string dataFile)
        {
            TestData.NewDataFile();
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", Any).SetValue(ConfigurationManager.AppSettings, false);
            ConfigurationManager.AppSettings["MediaFolder"] = mediaFolder;

            item = new StepMediaItem(XpoHelper.Instance);
            XpoHelper.Instance.CommitChanges();
            dataFile = Path.GetTempFileName();
            File.WriteAllBytes(dataFile, new byte[100000]);

            // Only the parts EnqueUploadMediaItem uses: its log, its context and MainForm's Upload Manager.
            var control = (EditStepControl) FormatterServices.GetUninitializedObject(typeof(EditStepControl));
            var mainForm = (MainForm) FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(control);
            GC.SuppressFinalize(mainForm);
            typeof(EditStepControl).GetField("Log", Any).SetValue(control, Log.GetLog(typeof(EditStepControl)));
            typeof(EditStepControl).GetField("syncContext", Any).SetValue(control, new SynchronizationContext());
            mainForm.uploadToolControl = new UploadToolControl();
            typeof(MainForm).GetField("instance", Any).SetValue(null, mainForm);
            try
            {
                typeof(EditStepControl).GetMethod("EnqueUploadMediaItem", Any).Invoke(control, new object[] {item, dataFile});
            }
            finally
            {
                typeof(MainForm).GetField("instance", Any).SetValue(null, null);
            }

            var upload = ((BindingList<UploadViewModel>) typeof(UploadToolControl).GetField("uploads", Any).GetValue(mainForm.uploadToolControl))[0];
            for (var i = 0; i < 200 && (upload.Status == UploadStatus.Waiting || upload.Status == UploadStatus.Uploading); i++)
            {
                Thread.Sleep(50);
            }
            return upload;
        }

        [Fact]
        public void UploadCompletesIntoTheServiceFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "director-media-" + Guid.NewGuid().ToString("N"));
            var upload = Upload(folder, out var item, out var dataFile);

            Assert.Equal(UploadStatus.Complete, upload.Status);
            Assert.Equal(100, upload.Progress);
            Assert.Equal(File.ReadAllBytes(dataFile), File.ReadAllBytes(Path.Combine(folder, item.Oid.ToString())));
            Assert.Equal(Path.GetFileName(dataFile), item.OriginFileName);
            Directory.Delete(folder, true);
            File.Delete(dataFile);
        }

        [Fact]
        public void FailedUploadResetsTheFileData()
        {
            // A file where the folder should be makes the service fail.
            var notAFolder = Path.GetTempFileName();
            var upload = Upload(notAFolder, out var item, out var dataFile);

            Assert.Equal(UploadStatus.Error, upload.Status);
            Assert.Contains("File Upload failed", upload.StatusMessage);
            Assert.True(string.IsNullOrEmpty(item.OriginFileName));
            File.Delete(notAFolder);
            File.Delete(dataFile);
        }
    }
}
