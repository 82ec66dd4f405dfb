/*
 * Lets the user attach a video file to the selected step media item, or remove it from the server,
 * through two button handlers. The upload handler confirms any overwrite, picks a file with
 * GetMediaFilePath and passes it to EnqueueUploadMediaItem. That method wraps the upload in a task
 * that records the file metadata, streams the bytes to the file transfer service with progress
 * reports, and clears the metadata again if anything fails. The delete handler calls the service
 * first and only then clears and commits the local record.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonLib.Helper;
using CommonLib.Services;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DirectorApp.Helper;
using DirectorApp.Helper.Upload;
using PersistenceModel.Content.Steps;
using Sfb.Persistence.Base;
using Sfb.Shared.Helper;
using Sfb.Shared.Logging;

namespace DirectorApp.Controls
{
   public partial class EditStepControl
   {
      private void videoUploadSimpleButton_Click(object sender, EventArgs e)
      {
         Log.Debug("Upload Video Item Command Invoked");
         var stepMediaItemOid = GetSelectedItemOid();

         // Nothing happens unless the selected Oid is positive.
         if (stepMediaItemOid > 0)
         {
            var stepMediaItem = Step.Session.GetObjectByKey<StepMediaItem>(stepMediaItemOid);

            StringBuilder message;

            Log.Debug(string.Format("Got Video Item with Oid: {0}, Begin Processing", stepMediaItem.Oid));

            // A non-empty OriginFileName means file data was already recorded, so only an explicit
            // Yes lets the upload go on.
            if (stepMediaItem.OriginFileName != null && stepMediaItem.OriginFileName != string.Empty)
            {
               message = new StringBuilder();
               message.AppendLine("This Item allready contains a MediaItem upploaded to the server");
               message.AppendLine("If you upload new Media Item, the old one will be overwritten");
               message.AppendLine("Do you really want to upload another one?");

               var result = XtraMessageBox.Show(message.ToString(), "Media Item allready exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

               if (result != DialogResult.Yes)
               {
                  Log.Debug("Action canceled by user");
                  return;
               }
            }

            Log.Trace("Begin Iqueing Upload Slot");
            var filePath = GetMediaFilePath();

            // GetMediaFilePath returns an empty string when the dialog is cancelled or the file no
            // longer exists, so nothing is queued then.
            if (filePath != string.Empty)
            {
               EnqueueUploadMediaItem(stepMediaItem, filePath);
            }
         }
      }

      private void videoDeleteSimpleButton_Click(object sender, EventArgs e)
      {
         var stepMediaItemOid = GetSelectedItemOid();

         if (stepMediaItemOid > 0)
         {
            var stepMediaItem = Step.Session.GetObjectByKey<StepMediaItem>(stepMediaItemOid);

            if (stepMediaItem != null)
            {
               // Deletion of an active item is refused before the user is even asked to confirm.
               if (stepMediaItem.IsActive)
               {
                  XtraMessageBox.Show("Can not delete an Active Madia Item", "Deletion Forbidden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  Log.Warn("Can not delete Active Madia Item");
                  return;
               }

               var result = XtraMessageBox.Show("Do you really want to remove the Video File from Server?", "Confirm File Removal", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

               if (result != DialogResult.Yes)
               {
                  Log.Info("Removal was canceled by User Action");
                  return;
               }

               Log.Debug("Execution Service Call for Media File Deletion");
               using (var channelWrapper = ServiceHelper.FileTransferService())
               {
                  channelWrapper.Channel.DeleteMediaFile(stepMediaItemOid);
               }

               // The record is reset and committed only after the service call returns; if that
               // call throws, the item keeps its file data.
               stepMediaItem.ResetFileData();
               stepMediaItem.UnitOfWork.CommitChanges();
            }
            else
            {
               Log.Warn("Could not load Media Item with Oid: " + stepMediaItemOid);
            }
         }
         else
         {
            Log.Warn("Can not process Media Item with Oid:" + stepMediaItemOid);
         }
      }

      /// <summary>
      /// Returns the chosen path, or an empty string when the user cancels or the file has gone
      /// missing.
      /// </summary>
      private string GetMediaFilePath()
      {
         var dialog = new OpenFileDialog
             {
                 CheckFileExists = true,
                 Filter = "Video files (*.wmv;)|*.wmv;|All files (*.*)|*.*",
                 Multiselect = false
             };

         try
         {
            if (dialog.ShowDialog() == DialogResult.OK)
            {
               // Existence is checked again after the dialog closes; a file removed in the
               // meantime yields an empty string.
               return File.Exists(dialog.FileName) ? dialog.FileName : string.Empty;
            }

            Log.Debug("File dialog was Aborted by user action");
            return string.Empty;
         }
         finally
         {
            dialog.Dispose();
         }
      }

      private void EnqueueUploadMediaItem(StepMediaItem videoItem, string path)
      {
         var videoItemOid = videoItem.Oid;

         // The task takes an optional progress callback and returns true on success; on failure it
         // throws, after clearing the item's file data.
         Func<Action<int, double>, bool> task = (progressCallBack) =>
         {
            try
            {
               var data = FileHelper.LoadByteArray(path);

               // An empty file ends the task as successful without touching the item or calling
               // the service.
               if (data.Length == 0) return true;

               // Send blocks until the delegate has run on syncContext, so the metadata is
               // committed before the upload starts.
               syncContext.Send(state =>
               {
                  videoItem.OriginFileName = Path.GetFileName(path);
                  videoItem.FileTypeExtension = Path.GetExtension(path);
                  videoItem.FileSizeOnUpload = data.Length;
                  videoItem.UnitOfWork.CommitChanges();
               }, null);

               using (var channelWrapper = ServiceHelper.FileTransferService())
               {
                  var stream = new ProgressMemoryStream(data);

                  // The stream reports two values per change, which are passed straight on to the
                  // callback when one was supplied.
                  stream.PercentageChanged += (s1, e1) =>
                  {
                     if (progressCallBack != null)
                     {
                        progressCallBack(e1.Value1, e1.Value2);
                     }
                  };

                  var uploadResult = channelWrapper.Channel.UploadMediaFile(new RemoteFileInfo
                  {
                     MediaOid = videoItemOid,
                     Length = data.Length,
                     FileByteStream = stream
                  });

                  // A failed result is turned into an exception so that the catch block below
                  // resets the item in the same way as for a transport error.
                  if (!uploadResult.Susccessfull)
                  {
                     throw new Exception("File Upload failed: " + uploadResult.ErrorMessage);
                  }
               }

               return true;
            }
            catch (Exception ex)
            {
               Log.Error("Error while uploading Media Item", ex);

               // Reverses the metadata written before the upload, so the item does not claim a
               // file the server never received.
               syncContext.Send(state =>
               {
                  videoItem.ResetFileData();
                  videoItem.UnitOfWork.CommitChanges();
               }, null);

               throw ex;
            }
         };

         // The view model gets the task and syncContext, starts at progress 0, and is added to the
         // main form's upload tool control.
         var upload = new UploadViewModel(task, syncContext)
         {
            OriginFileName = Path.GetFileName(path),
            ClassName = videoItem.GetType().Name,
            Progress = 0
         };

         // Enqueue new Upload
         MainForm.Instance.uploadToolControl.AddNewItem(upload);
      }
   }
}
