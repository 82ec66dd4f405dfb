/*
 * Edits one step's content for the language picked on the main form, binding editor controls to
 * that language's StepMember and its active media item through WinForms binding sources. When the
 * control gets a parent, it enables and subscribes to main form commands, reloads data, binds the
 * current language and sets up the anchor buttons; losing the parent disables and unsubscribes
 * them again. Saving first pushes every control binding back into the objects, then commits the
 * step's unit of work and clears isDirty. Grid selection in the video list drives the details
 * filter and the item buttons. Activating, removing or adding media items commits at once and
 * keeps the isDirty state it found.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using CommonLib.Enums;
using CommonLib.Helper;
using CommonLib.Services;
using CommonWPFLib.Helper;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using Sfb.Persistence.Base;
using Sfb.Shared;
using Sfb.Shared.Forms;
using Sfb.Shared.Helper;
using Sfb.Persistence.Infrastructure;
using PersistenceModel.Content.Steps;

namespace DirectorApp.Controls
{
    public partial class EditStepControl : XtraUserControl
    {
        private void InitLanguageContent(CommonLib.Enums.Language language)
        {
            Log.Debug("Init Language content");

            stepMember = Step.GetLanguage(language);

            // GetLanguage may return null or a member of another language, so a new member is
            // added for this language in either case. The lookup is then repeated so stepMember
            // refers to the member stored in Step.StepMembers.
            if (stepMember == null || stepMember.Language != language)
            {
                //we need a new Content Member.
                Step.StepMembers.Add(new StepMember(Step.UnitOfWork)
                {
                    Title = "New Instruction for " + language,
                    Language = language                    
                }
                    );
            }

            stepMember = Step.GetLanguage(language);

            // Limits the video list to the media items that belong to the current language member.
            videoListXpServerCollectionSource.FixedFilterCriteria = 
                new BinaryOperator(
                    "StepMember",
                    stepMember
                    );
            

            if (stepMember.ActiveMediaItem != null)
            {
                videoDetailsXpServerCollectionSource.FixedFilterCriteria =
                    new BinaryOperator(
                        "Oid",
                        stepMember.ActiveMediaItem.Oid
                        );                
            }
            else
            {
                // With no active item, the filter asks for Oid -1, so the details view stays
                // empty. Elsewhere only positive Oids count as real items.
                videoDetailsXpServerCollectionSource.FixedFilterCriteria =
                    new BinaryOperator(
                        "Oid",
                        -1
                        );                                
            }
            
            // The source holds only the current member, so every member binding below resolves
            // against the language just loaded.
            stepMemberBindingSource.Clear();
            stepMemberBindingSource.Add(stepMember);
            // The two expressions are never run; PropertyName only reads the property names out of
            // them to build the binding.
            InitStepMemberBinding(audio, () => audio.Text, () => stepMember.AudioTitle);
            InitStepMemberBinding(title, () => title.Text, () => stepMember.Title);
            InitStepMemberBinding(description, () => description.RtfText, () => stepMember.Description);
            // The explicit type arguments are needed because EditValue is typed object while the
            // source property is int or string.
            InitVideoItemBinding<object, int>(
                videoOidSpinEdit,
                () => videoOidSpinEdit.EditValue,
                () => stepMember.ActiveMediaItem.Oid);

            InitVideoItemBinding<object, string>(
                videoOriginFileNameTextEdit,
                () => videoOriginFileNameTextEdit.EditValue,
                () => stepMember.ActiveMediaItem.OriginFileName);

            InitStepMemberBinding<string, string>(
                notices,
                () => notices.RtfText,
                () => stepMember.Notices);

            // Building the bindings counts as loading, not editing, so the control starts clean
            // for each language.
            isDirty = false;
        }


        /// <summary>
        /// Same pattern as InitStepMemberBinding, but bound to stepBindingSource, the step itself.
        /// Clearing first matters because WinForms rejects a second binding for the same control
        /// property, and these methods run again on each language switch.
        /// </summary>
        private void InitStepBinding<Tt, Ts>(
            Control control,
            Expression<Func<Tt>> targetProp,
            Expression<Func<Ts>> sourceProp)
        {
            control.DataBindings.Clear();
            // Formatting is enabled, and OnPropertyChanged writes the control value to the object
            // on every change instead of only on validation.
            control.DataBindings.Add(new Binding(
                                         BasePersistentObject.PropertyName(targetProp),
                                         stepBindingSource,
                                         BasePersistentObject.PropertyName(sourceProp),
                                         true,
                                         DataSourceUpdateMode.OnPropertyChanged
                                         ));
        }

        private void InitStepMemberBinding<Tt, Ts>(
            Control control,
            Expression<Func<Tt>> targetProp,
            Expression<Func<Ts>> sourceProp)
        {
            control.DataBindings.Clear();
            control.DataBindings.Add(new Binding(
                                         BasePersistentObject.PropertyName(targetProp),
                                         stepMemberBindingSource,
                                         BasePersistentObject.PropertyName(sourceProp),
                                         true,
                                         DataSourceUpdateMode.OnPropertyChanged
                                         ));
        }

        /// <summary>
        /// Binds through stepMemberBindingSource with a navigation path of the form
        /// "&lt;ActiveMediaItem name&gt;.&lt;source name&gt;". The value therefore comes from
        /// whichever item is active on the current member.
        /// </summary>
        private void InitVideoItemBinding<Tt, Ts>(Control control, Expression<Func<Tt>> targetProp, Expression<Func<Ts>> sourceProp)
        {
            control.DataBindings.Clear();
            control.DataBindings.Add(new Binding(
                                         BasePersistentObject.PropertyName(targetProp),
                                         stepMemberBindingSource,
                                         String.Format(
                                             "{0}.{1}",
                                             BasePersistentObject.PropertyName(() => stepMember.ActiveMediaItem),
                                             BasePersistentObject.PropertyName(sourceProp)
                                             ),
                                         true,
                                         DataSourceUpdateMode.OnPropertyChanged
                                         ));
        }

        /// <summary>
        /// Disposes the designer components container before the base class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls

        /// <summary>
        /// The nine check buttons form a 3x3 grid. Each gets GroupIndex 1 in InitAnchorButton, so
        /// checking one unchecks the rest.
        /// </summary>
        private void InitAnchorPopup()
        {
            Log.Debug("Initializing Anchor Popup");

            InitAnchorButton(topLeft, CommonLib.Enums.Anchor.TopLeft);
            InitAnchorButton(topCenter, CommonLib.Enums.Anchor.TopCenter);
            InitAnchorButton(topRight, CommonLib.Enums.Anchor.TopRight);

            InitAnchorButton(leftMiddle, CommonLib.Enums.Anchor.MiddleLeft);
            InitAnchorButton(center, CommonLib.Enums.Anchor.MiddleCenter);
            InitAnchorButton(rightMiddle, CommonLib.Enums.Anchor.MiddleRight);

            InitAnchorButton(bottomLeft, CommonLib.Enums.Anchor.BottomLeft);
            InitAnchorButton(bottomCenter, CommonLib.Enums.Anchor.BottomCenter);
            InitAnchorButton(bottomRight, CommonLib.Enums.Anchor.BottomRight);
        }

        /// <summary>
        /// The anchor value is kept in Tag so the shared handler can read it back from whichever
        /// button raised the event. The button matching Step.Anchor starts checked.
        /// </summary>
        private void InitAnchorButton(CheckButton button, CommonLib.Enums.Anchor anchor)
        {
            button.GroupIndex = 1;
            button.Tag = anchor;
            if (Step.Anchor == anchor)
            {
                button.Checked = true;
            }
            // Writes the tagged anchor to both Step.Anchor and the anchor popup edit. It then
            // closes the popup, even when the sender has no tag.
            button.CheckedChanged +=
                new EventHandler(
                    delegate(object s1, EventArgs e1)
                        {
                            CheckButton current = s1 as CheckButton;

                            if (current != null && current.Tag != null)
                            {
                                Step.Anchor = (CommonLib.Enums.Anchor) current.Tag;
                                this.anchor.EditValue = (CommonLib.Enums.Anchor) current.Tag;
                            }
                            this.anchor.ClosePopup();
                        }
                    );
        }


        #endregion

        /// <summary>
        /// Runs under a wait cursor: copies the content name from the shared content info panel,
        /// forces all bindings to write back, commits, and marks the control clean.
        /// </summary>
        private void SaveInstruction()
        {
            using (new WaitCursor(ParentForm))
            {
                Step.ContentName = CourseManagerControl.ContentInfo.name.Text;
                
                // Must come before CommitChanges, otherwise control values whose bindings never
                // fired would be left out of the commit.
                SyncText(this);

                Step.UnitOfWork.CommitChanges();
                isDirty = false;
            }
        }


        //this is done because it is sometimes necesary to force bindings because of focus issues between user 
        //controls which fail to trigger value updated on bindings.
        private void SyncText(Control control)
        {
            // Walks every nested control depth first and calls WriteValue on each binding, so
            // values reach their objects whether or not focus changes fired the update.
            foreach (Control c in control.Controls)
            {
                foreach (Binding bind in c.DataBindings)
                {
                    bind.WriteValue();
                }
                SyncText(c);
            }
        }



        /// <summary>
        /// Asks only when isDirty is set. Answering No leaves the changes uncommitted and the flag
        /// unchanged.
        /// </summary>
        public void SaveControl()
        {
            if (isDirty)
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("The content of this Instruction was Modified");
                query.AppendLine("And there are still unsaved Changes present");
                query.AppendLine("Do you want to save the Changes?");
                query.AppendLine();
                query.AppendLine("Click YES if you want to Save");
                query.AppendLine("Otherwise click NO");

                if (XtraMessageBox.Show(query.ToString(), "This Instruction was changed", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    SaveInstruction();
                }
            }
        }



        #region Events

        private void nmeaStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes EditValue holds an NmeaMode. Start and end stay editable only for
            // modes other than None.
            if ((NmeaMode) nmeaMode.EditValue == NmeaMode.None)
            {
                nmeaStart.Enabled = false;
                nmeaEnd.Enabled = false;
            }
            else
            {
                nmeaStart.Enabled = true;
                nmeaEnd.Enabled = true;
            }
        }

        private void nmeaStart_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps end no smaller than start: with start 120 and end 100, end becomes 120. A
            // lower start leaves end as it is.
            if (nmeaStart.Value > nmeaEnd.Value)
            {
                nmeaEnd.Value = nmeaStart.Value;
            }
        }

        private void audio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The editor buttons are told apart by position: index 0 adds, index 1 deletes.
            switch (audio.Properties.Buttons.IndexOf(e.Button))
            {
                case 0: // Add
                    OpenFileDialog iDlg = new OpenFileDialog();
                    iDlg.Filter = @"mp3 files (*.mp3)|*.mp3|All files (*.*)|*.*";
                    if (iDlg.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = iDlg.FileName;
                        if (fileName != string.Empty)
                        {
                            stepMember.AudioStream = FileHelper.LoadByteArray(fileName);
                            // Keeps the text after the last backslash: "C:\sounds\intro.mp3" gives
                            // "intro.mp3". With no backslash, LastIndexOf returns -1, so the whole
                            // name is kept.
                            stepMember.AudioTitle = fileName.Substring(fileName.LastIndexOf('\\') + 1);
                            // The title is also copied into the editor text so it shows at once.
                            audio.Text = stepMember.AudioTitle;
                        }
                    }
                    iDlg.Dispose();
                    break;

                case 1: // Delete
                    if (MessageBox.Show("Delete audio file", "Really?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Only the in-memory member is cleared; the change is stored by the next
                        // commit.
                        stepMember.AudioStream = null;
                        stepMember.AudioTitle = "";
                    }
                    break;
            }
        }

        // Connect to Bindings when control is opened
        private void EditStepControl_ParentChanged(object sender, EventArgs e)
        {
            // A non-null Parent means the control has been placed on the form. A null Parent means
            // it was removed, and the else branch reverses every enable and subscription.
            if (Parent != null)
            {
                CourseManagerControl.ContentInfo.name.Text = Step.ContentName;
                CourseManagerControl.ContentInfo.createdByAuthor.Text = Step.CreatedByUserAtDate;
                CourseManagerControl.ContentInfo.lastModifiedByAuthor.Text = Step.LastModifiedByUserAtDate;
                MainForm.Instance.saveContent.Enabled = true;
                MainForm.Instance.language.Enabled = true;
                MainForm.Instance.deleteContent.Enabled = true;
                MainForm.Instance.addAction.Enabled = true;

                MainForm.Instance.language.EditValueChanged += new EventHandler(language_EditValueChanged);
                MainForm.Instance.saveContent.ItemClick += new ItemClickEventHandler(save_ItemClick);

                // Reloads before binding so the language content is bound to current database
                // state.
                RefreshData();
                Log.Trace("Init Language Content");

                // The language editor's value must be a string holding a Language enum name;
                // Enum.Parse turns it into the enum value.
                InitLanguageContent((CommonLib.Enums.Language)Enum.Parse(typeof(CommonLib.Enums.Language), (string)MainForm.Instance.language.EditValue));
                

                Log.Trace("initialize Anchor Popup");

                InitAnchorPopup();
            }
            else
            {
                MainForm.Instance.saveContent.Enabled = false;
                MainForm.Instance.language.Enabled = false;
                MainForm.Instance.deleteContent.Enabled = false;
                MainForm.Instance.addAction.Enabled = false;

                MainForm.Instance.language.EditValueChanged -= new EventHandler(language_EditValueChanged);
                // Removing works with a new delegate instance because delegates compare equal by
                // target and method.
                MainForm.Instance.saveContent.ItemClick -= new ItemClickEventHandler(save_ItemClick);
            }
        }

        /// <summary>
        /// Save command from the main form ribbon, subscribed only while the control has a parent.
        /// </summary>
        private void save_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveInstruction();
        }

        /// <summary>
        /// Rebinds every editor to the member for the newly chosen language.
        /// </summary>
        private void language_EditValueChanged(object sender, EventArgs e)
        {
            InitLanguageContent((CommonLib.Enums.Language)Enum.Parse(typeof(CommonLib.Enums.Language), (string)MainForm.Instance.language.EditValue));
        }

        /// <summary>
        /// Selection changes and clicks both refresh the details panel through the same method.
        /// </summary>
        private void videoMainGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            Log.Debug("Selection Changed, check Video Details");
            DisplayVideoItemDetails();
        }

        private void videoMainGridView_Click(object sender, EventArgs e)
        {
            Log.Debug("Click on GridView, check Video Details");
            DisplayVideoItemDetails();
        }

        #endregion


        /// <summary>
        /// Reloads changed objects from the database with no locking and refreshes both server
        /// collections and both binding sources. isDirty is restored afterwards so the refresh
        /// itself does not change the unsaved-changes state.
        /// </summary>
        private void RefreshData()
        {
            bool tempIsDirty = isDirty;
            // ReloadObject makes objects changed in the database be reread rather than raising a
            // locking conflict.
            unitOfWork.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
            unitOfWork.LockingOption = LockingOption.None;

            unitOfWork.ReloadChangedObjects();

            videoListXpServerCollectionSource.Reload();
            videoDetailsXpServerCollectionSource.Reload();

            stepBindingSource.ResetBindings(false);
            stepMemberBindingSource.ResetBindings(false);
            isDirty = tempIsDirty;

        }

        private void DisplayVideoItemDetails()
        {
            bool hasDetails = false;
            var oid = GetSelectedItemOid();
            // Only a positive Oid switches the details filter. Otherwise the previous filter
            // stays, but all item buttons below are disabled.
            if (oid > 0)
            {
                videoDetailsXpServerCollectionSource.FixedFilterCriteria =
                       new BinaryOperator(
                           "Oid",
                           oid
                           );
                hasDetails = true;
            }

            videoCheckExistingSimpleButton.Enabled = hasDetails;
            videoDeleteSimpleButton.Enabled = hasDetails;
            videoPreviewSimpleButton.Enabled = hasDetails;
            videoUploadSimpleButton.Enabled = hasDetails;
        }

        /// <summary>
        /// Returns the Oid of the focused row, or -1 when there is no grid or the focused row is
        /// not a StepMediaItem.
        /// </summary>
        private int GetSelectedItemOid()
        {
            Log.Debug("Getting the Oid of the SelectedItem");

            if (videoMainGridView != null)
            {
                if (videoMainGridView.GetFocusedRow() is StepMediaItem currentItem)
                {
                    return currentItem.Oid;
                }
            }
            return -1;
        }



        private void videoPreviewSimpleButton_Click(object sender, EventArgs e)
        {
            int oidSelectedItem = GetSelectedItemOid();
            if (oidSelectedItem > 0)
            {
                // Loads the item through the step's session, then shows the stage window with a
                // fixed 1680 by 1650 desktop size before positioning the windows.
                var preview = Step.Session.GetObjectByKey<StepMediaItem>(oidSelectedItem);
                MainForm.Instance.StageWindow.Show();

                MainForm.Instance.DTORemoteConnection = new CommonLib.DataTransferObject.DTORemoteConnection()
                {
                    DesktopWidth = 1680,
                    DesktopHeight = 1650
                };

                MainForm.Instance.SetPositionOfTheWindows(true, true);
                
                // Without a selected media server no address can be built, so the preview stops
                // here and the stage window is hidden again.
                if (!(mediaServerLookUpEdit.EditValue is DistributedMediaService mediaServer))
                {
                    MainForm.Instance.StageWindow.Hide();
                    return;
                }

                // The address uses the next gateway of the selected media server, so repeated
                // previews may use different gateways.
                string url = preview.GetMediaUrl(mediaServer.GetNextGateway());

                
                if (!UseSslCheckEdit.Checked)
                {
                    // Unchecking the SSL option turns the URL into its non-SSL form before
                    // playback.
                    url = url.ToNonSsl();
                }

                
                // The URL is escaped first so characters such as spaces in file names do not make
                // the Uri constructor fail.
                Uri me = new Uri(Uri.EscapeUriString(url));

                MediaHelper.Instance.Source = me;
                // The end handler unsubscribes itself and hides the stage window when playback
                // finishes.
                MediaHelper.Instance.MediaEnded += MediaPlayer_MediaFinished;
                MediaHelper.Instance.Play(true);
            }
        }

        /// <summary>
        /// Builds the media URL the same way as the preview, without the SSL toggle, then copies it
        /// to the clipboard and shows it.
        /// </summary>
        private void GetMediaUrlSimpleButton_Click(object sender, EventArgs e)
        {
            int oidSelectedItem = GetSelectedItemOid();

            if (oidSelectedItem > 0)
            {
                var preview = Step.Session.GetObjectByKey<StepMediaItem>(oidSelectedItem);
                if (!(mediaServerLookUpEdit.EditValue is DistributedMediaService mediaServer))
                {
                    return;
                }

                Uri url = new Uri(preview.GetMediaUrl(mediaServer.GetNextGateway()));
                Clipboard.SetText(url.ToString());
                XtraMessageBox.Show(url.ToString());
            }
        }

        private void videoPreviewStopSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Stopping Video Preview");
            MediaHelper.Instance.Stop();
            // Calls the finish handler directly so stopping runs the same cleanup as a natural
            // end: unsubscribe and hide the stage window.
            MediaPlayer_MediaFinished(null, null);
        }

        private void MediaPlayer_MediaFinished(object sender, EventArgs e)
        {
            Log.Debug("Media Finished, Clear Environment");
            
            MediaHelper.Instance.MediaEnded -= MediaPlayer_MediaFinished;
            MainForm.Instance.StageWindow.Hide();
        }

        private void videoRemoveActiveSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Deactivate Active Video Item command invoked");
            // Clearing the active item is committed at once. CommitChanges commits everything
            // pending in that unit of work, so the earlier isDirty value is restored to keep the
            // save prompt accurate.
            bool tempDirty = isDirty;
            stepMember.ActiveMediaItem = null;
            stepMember.UnitOfWork.CommitChanges();
            RefreshData();
            isDirty = tempDirty;
        }

        private void videoActivateItemSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Activate Video Item Action Invoked");
            bool tempDirty = isDirty;
            int oidSelectedItem = GetSelectedItemOid();
            // Needs both a real selected row and a loaded language member.
            if (oidSelectedItem > 0 && stepMember != null)
            {
                // The item is fetched through the member's own unit of work so the reference
                // belongs to the same session as the member.
                stepMember.ActiveMediaItem = stepMember.UnitOfWork.GetObjectByKey<StepMediaItem>(oidSelectedItem);
                stepMember.UnitOfWork.CommitChanges();
                RefreshData();
            }
            isDirty = tempDirty;
        }



        private void videoAddSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Begin Adding new Audio Item");

            StepMediaItem newVideoItem = new StepMediaItem(stepMember.Session);
            

            // Checked before the new item is linked, so Count covers only existing items, and the
            // first item ever added becomes the active one.
            if (stepMember.MediaItems.Count == 0)
            {
                Log.Trace("No Media Items Present, set First Media Item as Active");
                stepMember.ActiveMediaItem = newVideoItem; // Set item as Active
            }

            newVideoItem.StepMember = stepMember;
            // The item is committed before any upload is queued, so it already has a stored Oid.
            // If no file is chosen, the empty item remains.
            newVideoItem.UnitOfWork.CommitChanges();

            var location = GetMediaFilePath();
            if (location != string.Empty)
            {
                EnqueueUploadMediaItem(newVideoItem, location);
            }

            RefreshData();
        }



        private void videoCheckExistingSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Begin Cheking whether Video Exists");

            int oidSelectedItem = GetSelectedItemOid();
            if (oidSelectedItem > 0)
            {
                // The service channel is disposed when the check ends, whichever message is shown.
                using (ServiceChannel<IFileTransferService> conn = ServiceHelper.FileTransferService())
                {
                    if (conn.Channel.CheckMediaFileExists(oidSelectedItem))
                    {
                        XtraMessageBox.Show("Video Exists on the Server Side", "Check Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("Video does NOT Exists on the Server Side", "Check Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
}
