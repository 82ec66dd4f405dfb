/*
 * Shows uploads in a read-only grid bound to a BindingList, starts each upload as it is added, and
 * polls their state with a timer, because the rows refresh only when re-read. AddNewItem starts
 * the timer. Each tick refreshes every row and stops the timer once no upload is Waiting or
 * Uploading, and the next AddNewItem starts it again.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DirectorApp.Helper.Upload;

namespace DirectorApp.ToolControls
{
    /// <summary>
    /// Upload Manager: lists the uploads, starts each one added and shows its status, progress
    /// and speed while uploads run.
    /// </summary>
    public class UploadToolControl : UserControl
    {
        /// <summary>
        /// Owns the timer, so disposing the control disposes the timer.
        /// </summary>
        private readonly IContainer components = new Container();
        private readonly BindingList<UploadViewModel> uploads = new BindingList<UploadViewModel>();
        private readonly DataGridView grid;
        private readonly Timer refreshTimer;

        public UploadToolControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = uploads
            };
            Controls.Add(grid);

            // Refreshes every 300 ms. The Windows Forms timer ticks on the UI thread, so the bound
            // list is touched only there.
            refreshTimer = new Timer(components) { Interval = 300 };
            refreshTimer.Tick += RefreshTimer_Tick;
        }

        public void AddNewItem(UploadViewModel upload)
        {
            uploads.Add(upload);
            upload.Start();
            // Starting an already running timer changes nothing, so adding an upload while others
            // run just keeps polling.
            refreshTimer.Start();
        }

        private void RefreshTimer_Tick(object sender, System.EventArgs e)
        {
            // UploadViewModel raises no change events, so the rows are re-read until no upload runs.
            var running = false;
            for (var i = 0; i < uploads.Count; i++)
            {
                // ResetItem raises ListChanged for that row, so the grid reads its values again.
                uploads.ResetItem(i);
                running |= uploads[i].Status == UploadStatus.Waiting || uploads[i].Status == UploadStatus.Uploading;
            }
            if (!running)
            {
                refreshTimer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
