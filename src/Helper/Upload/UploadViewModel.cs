/*
 * Runs a caller-supplied upload function on a background thread and exposes its progress, speed
 * and outcome as properties for display. The function gets a callback that takes a percent and a
 * bytes-per-second value. Each callback call is passed to the given SynchronizationContext with
 * Send, so the worker waits until Progress and Speed are updated there. The function's boolean
 * result sets Complete or Error, and a true result also raises the Complete event. Stop aborts the
 * worker thread that Start creates, so Start must run first.
 */
using System;
using System.Threading;
using DevExpress.Xpo;
using Sfb.Shared.Logging;

namespace DirectorApp.Helper.Upload
{
    /// <summary>
    /// ViewModel for upload progress
    /// </summary>
    public class UploadViewModel
    {
        private readonly Log Log = Log.GetLog(typeof (UploadViewModel));

        /// <summary>
        /// Set only by Start, and only when an upload function was given; Stop aborts this thread.
        /// </summary>
        private Thread uploadThread;

        /// <summary>
        /// Takes the progress callback (percent, bytes per second) and returns whether the upload
        /// succeeded.
        /// </summary>
        private readonly Func<Action<int, double>, bool> uploadAction;
        /// <summary>
        /// Context where progress updates are applied; Send blocks the worker until each update has
        /// run there.
        /// </summary>
        private readonly SynchronizationContext syncContext;

        /// <summary>
        /// Display name of the uploaded file.
        /// </summary>
        [DisplayName("Content Type")]
        public string ClassName { get; set; }

        /// <summary>
        /// Name of the uploaded file in the local file system.
        /// </summary>
        public string OriginFileName { get; set; }

        /// <summary>
        /// Name of the file to be saved on device.
        /// </summary>
        public string TargetFileName { get; set; }

        /// <summary>
        /// Upload progress in percent.
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// Speed in bytes per second
        /// </summary>
        public string Speed { get; set; }

        /// <summary>
        /// Upload status.
        /// </summary>
        public UploadStatus Status { get; set; }

        /// <summary>
        /// More detailed upload status info. Errors are shown here.
        /// </summary>
        [DisplayName("Message")]
        public string StatusMessage { get; set; }

        public UploadViewModel(Func<Action<int, double>, bool> uploadAction, SynchronizationContext syncContext)
        {
            this.uploadAction = uploadAction;
            this.syncContext = syncContext;

            // A new upload stays Waiting at 0 percent until Start is called.
            Status = UploadStatus.Waiting;
            Progress = 0;
        }

        /// <summary>
        /// Start the episode synchronous upload process.
        /// </summary>
        public void Start()
        {
            Log.Debug("Starting syncronous upload process");

            // Without an upload function no thread is created and the status goes straight to
            // Error.
            if (uploadAction != null)
            {
                Status = UploadStatus.Uploading;

                uploadThread = new Thread((() =>
                {
                    try
                    {
                        if (uploadAction((progress, speed) =>
                                             syncContext.Send(state =>
                                                             {
                                                                 Progress = progress;
                                                                 // Below 900 bytes per second the raw value is shown;
                                                                 // otherwise it is divided by 1024, so 2048 becomes
                                                                 // "2.00 KB/s" and 900 becomes "0.88 KB/s".
                                                                 if (speed < 900)
                                                                 {
                                                                     Speed = string.Format("{0} B/s", speed);
                                                                 }
                                                                 else
                                                                 {
                                                                     Speed = string.Format("{0:0.00} KB/s", speed/1024);
                                                                 }
                                                             }, null)))
                        {
                            Status = UploadStatus.Complete;

                            // Raised on the worker thread, and only when the upload function
                            // returns true.
                            if (Complete != null)
                            {
                                Complete(this, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            Status = UploadStatus.Error;
                        }
                    }
                    catch (ThreadAbortException ex)
                    {
                        // Stop aborts with state true, so a cancel skips this block; only an abort
                        // whose state is false is logged and recorded as an error.
                        if ((ex.ExceptionState.GetType().Equals(typeof (Boolean))) && !((bool) (ex.ExceptionState)))
                        {
                            Log.Error("Error while uploading File", null, ex);

                            StatusMessage = ex.Message;
                            Status = UploadStatus.Error;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other exception from the upload function or the progress callback
                        // ends the upload as Error, with its message kept in StatusMessage.
                        Log.Error("Error while uploading File", null, ex);

                        StatusMessage = ex.Message;
                        Status = UploadStatus.Error;
                    }
                }))
                                {Name = "VideoFileUploadThread", IsBackground = true};

                uploadThread.Start();
            }
            else
            {
                Status = UploadStatus.Error;
            }
        }

        public void Stop()
        {
            // The true state marks the abort as a cancel for the worker's handler; Canceled is set
            // right away without waiting for the thread to end.
            uploadThread.Abort(true);
            Status = UploadStatus.Canceled;
        }

        public event EventHandler Complete;
    }
}
