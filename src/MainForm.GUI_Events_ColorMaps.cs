/*
 * Main-form handlers for the event tracks: resizing tracks, locking undo history, reading a show
 * file's duration header, and the mouse, drag-and-drop and clipboard paths for selecting, copying
 * and moving events. A left click either starts a range selection (a Link drag) or drags the
 * selection zone or one event (a Copy or Move drag). While a Link drag runs, DragOver handlers
 * call SetTempSelectionData3, which stretches the range across tracks through
 * AffectSelectionData3. On a Copy or Move drop, FromAEventTrack_DragDrop3 puts the data on the
 * clipboard, pastes it at the drop step and records one undo step. The handlers share selection
 * state on the form: BeginSelectedEventsTrack, BeginSelectedStep, SelectZoneFirstPos,
 * DragSelection, Is_Drag_Overed and the selected and unselected track lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Acts only when some track is selected and the last selected device is a DMX track; the
        /// output contacts and serial tracks are excluded. The flag is set first because
        /// MinimizeMaximizeDevice applies the device's current Minimize value, and
        /// AffectStateOfInterface then updates the controls that depend on it.
        /// </summary>
        private void reduceSelectedTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyProject != null && TrackIsSelected() && LastSelectedDevice != null && LastSelectedDevice != MyProject.OutputContacts && LastSelectedDevice != MyProject.Serial)
            {
                LastSelectedDevice.Minimize = true;
                MinimizeMaximizeDevice(LastSelectedDevice);  
                AffectStateOfInterface();          
            }
        }

        /// <summary>
        /// Mirror of the reduce handler: clears Minimize on the same kind of track and applies it
        /// the same way.
        /// </summary>
        private void enlargeSelectedTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyProject != null && TrackIsSelected() && LastSelectedDevice != null && LastSelectedDevice != MyProject.OutputContacts && LastSelectedDevice != MyProject.Serial)
            {
                LastSelectedDevice.Minimize = false;          
                MinimizeMaximizeDevice(LastSelectedDevice);
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Reorders the tracks, recomputes the shared vertical scroll bar, then gives both the
        /// header panel and the events panel the bar's value so header rows and event rows stay
        /// aligned.
        /// </summary>
        private void FullReorderEventsTrack()
        {
            ReorderEventsTrack();
            ChangevScroll1Properties();
            ListOfTrackHeadersCtrl.VerticalScroll.Value = vScrollBar1.Value;
            ListOfTrackEventsCtrl.VerticalScroll.Value = vScrollBar1.Value;
            // When the events panel shows no scroll bar of its own, an explicit Refresh repaints
            // it after the reorder.
            if (ListOfTrackEventsCtrl.VerticalScroll.Visible == false)
            {
                ListOfTrackEventsCtrl.Refresh();
            }
        }

        /// <summary>
        /// Flips the check mark on the clicked item. LockHistoOption follows the new state, so it
        /// is true while the item is checked.
        /// </summary>
        private void disableUndoRedoProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem Tsmi = (ToolStripMenuItem) sender;
            Tsmi.Checked = !Tsmi.Checked;
            LockHistoOption = Tsmi.Checked;
            AffectStateOfInterface();
        }
                
        /// <summary>
        /// Linear search over every simple device of every DMX device. A dimmer matches on its
        /// single Channel, and an RGB device matches when any of R, G or B equals the channel.
        /// Example: an RGB device with R=10, G=11, B=12 and aChannel=11 returns its owning device.
        /// Other simple-device types are skipped. The first match wins, and null means no device
        /// uses the channel.
        /// </summary>
        internal ClassDevice ReturnDeviceAtChannelX(ClassProject aProject, UInt16 aChannel)
        {
            foreach (ClassDevice lDevice in aProject.DMXDevicesList)
            {
                foreach (object lObj in lDevice.SimpleDevicesList)
                {
                    if ((lObj is ClassDeviceDimmer) && (((ClassDeviceDimmer)lObj).Channel == aChannel))
                    {
                        return lDevice;
                    }
                    else
                        if (lObj is ClassDeviceRGB)
                        {
                            if ((((ClassDeviceRGB)lObj).R == aChannel) || (((ClassDeviceRGB)lObj).G == aChannel) || (((ClassDeviceRGB)lObj).B == aChannel))
                            {
                                return lDevice;
                            }
                        }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns null when there is no project or no track; otherwise it looks up the event on
        /// the device linked to the track.
        /// </summary>
        private ClassEvent GetEventAtStepX(int aStepPos, EventsTrack aEventsTrack)
        {
            ClassEvent lEvent = null;
            if ((MyProject != null) && (aEventsTrack != null))
            {
                lEvent = ReturnEventAtStepX(aStepPos, aEventsTrack.LinkDevice);
            }
            return lEvent;
        }
        
        /// <summary>
        /// Result codes for loading a project file; NONE (0) means success.
        /// ImportShowControlFileDuration below returns NONE, FILE_SIZE_ERROR, FILE_TYPE_ERROR,
        /// FILE_READ_ERROR or FILE_VERSION_ERROR.
        /// </summary>
        public enum OpenProjectFileError
        { 
            NONE = 0,
            FILE_SIZE_ERROR,
            FILE_TYPE_ERROR,
            FILE_READ_ERROR,
            FILE_VERSION_ERROR,
            MEDIA_FILE_CHANGES,
            MEDIA_FILE_ERROR
        }

        /// <summary>
        /// Reads only the fixed 512-byte header. FileShare.ReadWrite lets the file be read while
        /// another handle has it open for writing. aDuration is written only on the NONE path.
        /// Exceptions from File.Open, such as a missing file, are not caught here and reach the
        /// caller.
        /// </summary>
        private OpenProjectFileError ImportShowControlFileDuration(string aFileName, ref int aDuration)
        {
            string DataString = "";
            byte[] ArrayByte;
            using (System.IO.FileStream lFileStr = System.IO.File.Open(aFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
            {
                // Files shorter than 512 bytes are rejected before any read.
                if (lFileStr.Length >= 512)
                {
                    ArrayByte = new byte[512];
                    // If Read returns fewer than 512 bytes, the header is treated as unreadable.
                    if (lFileStr.Read(ArrayByte, 0, 512) == 512)
                    {
                        // Each of the first 8 bytes becomes one char, forming the signature text
                        // that the two IndexOf checks search.
                        for (int i = 1; i <= 8; i++)
                        {
                            DataString = DataString + ((Char)ArrayByte[i - 1]).ToString();
                        }
                        if (DataString.IndexOf(ShowControlMarkHeader) != -1)
                        {
                            // The version text must also appear within the same 8 leading bytes.
                            if (DataString.IndexOf("1.00") != -1)
                            {
                                // The last four header bytes form a little-endian 32-bit integer.
                                // Example: bytes 0x10, 0x27, 0x00, 0x00 give 0x2710 = 10000. A top
                                // byte of 0x80 or above makes the int negative.
                                int Val1 = (int)ArrayByte[508];
                                int Val2 = (int)ArrayByte[509] << 8;
                                int Val3 = (int)ArrayByte[510] << 16;
                                int Val4 = (int)ArrayByte[511] << 24;
                                aDuration = Val4 | Val3 | Val2 | Val1;
                                return OpenProjectFileError.NONE;
                            }
                            else
                            {
                                // Each failure shows its message box before returning, so callers
                                // only need to act on the returned code.
                                MessageBox.Show(TextStrings.StringProjectFileErrorMsg05, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return OpenProjectFileError.FILE_VERSION_ERROR;
                            }
                        }
                        else
                        {
                            MessageBox.Show(TextStrings.StringProjectFileErrorMsg02, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return OpenProjectFileError.FILE_TYPE_ERROR;
                        }
                    }
                    else
                    {
                        MessageBox.Show(TextStrings.StringProjectFileErrorMsg05, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return OpenProjectFileError.FILE_READ_ERROR;
                    }
                }
                else
                {
                    MessageBox.Show(TextStrings.StringProjectFileErrorMsg04, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return OpenProjectFileError.FILE_SIZE_ERROR;
                }
            }            
        }

        /// <summary>
        /// True if any DMX device is selected, or if the output contacts or serial track is
        /// selected. It returns as soon as a DMX hit is found and returns false when there is no
        /// project.
        /// </summary>
        private bool TrackIsSelected()
        {
            bool lResult = false;
            if (MyProject != null)
            {
                lResult = MyProject.DMXDevicesList.Exists(
                       delegate(ClassDevice x)
                           {
                               return x.Selected;
                           }
                       );
                if (lResult)
                {
                    return lResult;
                }
                if ((MyProject.OutputContacts != null) && (MyProject.OutputContacts.Selected))
                {
                    lResult = true;
                }
                if ((MyProject.Serial != null) && (MyProject.Serial.Selected))
                {
                    lResult = true;
                }                
            }
            return lResult;
        }
                       
        /// <summary>
        /// Left button: find the event track under the cursor, classify the click, then either
        /// extend, start a range selection, or drag the selection zone or one event. Right button:
        /// open the track context menu. The sender can be a track itself or one of the three
        /// container panels.
        /// </summary>
        private void EventTrack_MouseDown3(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Reset here so the drop handler can tell a plain click, where no DragOver fired,
                // from a real drag.
                Is_Drag_Overed = false;
                EventsTrack lTmpEventsTrack = null;
                if (sender is EventsTrack)
                {
                    lTmpEventsTrack = (EventsTrack)sender;
                }
                if (sender == ListOfTrackEventsCtrl)
                {
                    // The first child is the fallback, and the loop below replaces it with the
                    // child whose vertical span contains e.Y. e.Y is relative to the container,
                    // the same space as the children's Top.
                    if (((Control)sender).Controls.Count > 0)
                    {
                        if ((((Control)sender).Controls[0] != null) && (((Control)sender).Controls[0] is EventsTrack))
                        {
                            lTmpEventsTrack = (EventsTrack)((Control)sender).Controls[0];
                        }
                    }
                    foreach (Control ctrl in ((Control)sender).Controls)
                    {
                        if (ctrl != null)
                            if (ctrl is EventsTrack)
                                if ((e.Y >= ctrl.Top) && (e.Y < ctrl.Top + ctrl.Height))
                                {
                                    lTmpEventsTrack = (EventsTrack)ctrl;
                                }
                    }
                }
                // The output contacts and serial panels each hold one track, so their first child
                // is taken directly.
                if (sender == OutputContactsTrackEventCtrl)
                {
                    if (((Control)sender).Controls.Count > 0)
                    {
                        if ((((Control)sender).Controls[0] != null) && (((Control)sender).Controls[0] is EventsTrack))
                        {
                            lTmpEventsTrack = (EventsTrack)((Control)sender).Controls[0];
                        }
                    }
                }
                if (sender == SerialTrackEventCtrl)
                {
                    if (((Control)sender).Controls.Count > 0)
                    {
                        if ((((Control)sender).Controls[0] != null) && (((Control)sender).Controls[0] is EventsTrack))
                        {
                            lTmpEventsTrack = (EventsTrack)((Control)sender).Controls[0];
                        }
                    }
                }

                bool lIsSelectionSurface = false;
                ClassEvent lTmpEvt = null;
                int lAnchorX = 0;
                int lAnchorY = 0;
                if (lTmpEventsTrack != null)
                {
                    // Two hit zones. The top 12 pixels inside the track's selected step range are
                    // the selection surface. The band from Height-14 to Height-2 holds events; for
                    // a 40-pixel track that is e.Y 26 to 38.
                    int lStep = ReturnStep(e.X);

                    if ((e.Y >= 0) &&
                        (e.Y < 12) &&
                       (lStep >= lTmpEventsTrack.LinkDevice.SelectZoneFirstStep) &&
                       (lStep < lTmpEventsTrack.LinkDevice.SelectZoneFirstStep + lTmpEventsTrack.LinkDevice.SelectZoneNumberOfStep)
                       )
                    {
                        lIsSelectionSurface = true;
                        // The anchor is the grabbed cell: X is the step offset inside the
                        // selection zone, and Y is the track's index in the selected list (-1 if
                        // absent). It travels as the Point payload so the paste can line up the
                        // selection with the drop step.
                        lAnchorX = (lStep - lTmpEventsTrack.LinkDevice.SelectZoneFirstStep);
                        if (SelectedEventsTrackList != null)
                        {
                            lAnchorY = SelectedEventsTrackList.IndexOf(lTmpEventsTrack);
                        }
                    }
                    if ((e.Y >= lTmpEventsTrack.Height - 2 - 12) &&
                          (e.Y <= lTmpEventsTrack.Height - 2))
                    {
                        // The horizontal scroll value is added so the lookup uses content
                        // coordinates rather than visible ones.
                        lTmpEvt = GetEventAtPositionX(e.X + hScrollBarEventsTrack.Value, lTmpEventsTrack);
                    }
                }

                Point lP1 = new Point(lAnchorX, lAnchorY);
                if (lTmpEventsTrack != null)
                {
                    // The track's screen origin is saved; the drag-over and temp-selection code
                    // subtract it from the mouse's screen X to get a track-relative X.
                    DragSelection = lTmpEventsTrack.PointToScreen(new Point(0, 0));
                }

                // Shift extends from the stored begin track and step to the clicked step. If the
                // click lies before the begin step, the begin step is swapped in temporarily so
                // SetASelectionData3 receives an ordered range. It is then restored so the anchor
                // survives the next Shift-click. Example: begin 20, click at 8 gives the range 8
                // to 20, and BeginSelectedStep returns to 20.
                if (IsShiftKey)
                {
                    if ((lTmpEventsTrack != null) && (BeginSelectedEventsTrack != null))
                    {
                        int SavedBeginStep;
                        int SavedEndStep;
                        int lStep = ReturnStep(e.X);
                        int lSavedStep = lStep;
                        SavedBeginStep = BeginSelectedStep;
                        SavedEndStep = EndSelectedStep;
                        if (lStep < BeginSelectedStep)
                        {
                            BeginSelectedStep = lStep;
                            lStep = SavedBeginStep;
                            EndSelectedStep = SavedEndStep;
                        }
                        SetASelectionData3(BeginSelectedEventsTrack, BeginSelectedStep,
                                          lTmpEventsTrack, lStep);
                        SelectATrack3(lTmpEventsTrack);
                        if (lSavedStep < SavedBeginStep)
                        {
                            BeginSelectedStep = SavedBeginStep;
                            EndSelectedStep = SavedEndStep;
                        }
                        ActualizeEventProperties3();
                    }
                }
                else
                    if ((lIsSelectionSurface == false) && (lTmpEvt == null))
                    {
                        FreeSelectionForAllTrack3();
                        SetBeginSelectionData3(e.X);
                        if (lTmpEventsTrack != null)
                        {
                            BeginSelectedEventsTrack = lTmpEventsTrack;
                            EndSelectedEventsTrack = lTmpEventsTrack;
                            SetTempSelectionData3(lTmpEventsTrack);
                            lTmpEventsTrack.DoDragDrop("", DragDropEffects.Link);
                        }
                    }
                    else 
                        if (lTmpEventsTrack != null)
                        {
                            // Ctrl selects Copy, otherwise Move. The single allowed effect is what
                            // DragEnter, DragOver and DragDrop test to choose between copy and
                            // cut.
                            if (lIsSelectionSurface)
                            {
                                Is_Drag_Overed = false;
                                if (IsCtrlKey)
                                {
                                    lTmpEventsTrack.DoDragDrop(lP1, DragDropEffects.Copy);
                                }
                                else
                                {
                                    lTmpEventsTrack.DoDragDrop(lP1, DragDropEffects.Move);
                                }
                            }
                            else 
                                if (lTmpEvt != null)
                                {
                                    // A single event travels as a ClassEvent payload, which the
                                    // drop handler tells apart from the Point payload.
                                    if (IsCtrlKey)
                                    {
                                        lTmpEventsTrack.DoDragDrop(lTmpEvt, DragDropEffects.Copy);
                                    }
                                    else
                                    {
                                        lTmpEventsTrack.DoDragDrop(lTmpEvt, DragDropEffects.Move);
                                    }
                                }                            
                        } 
            }
            // The device, or null when the sender is not a track, is stored in the menu's Tag, and
            // the menu items are enabled for that device and the clicked step before it is shown
            // at the cursor.
            if (e.Button == MouseButtons.Right)
            {
                ClassDevice lDevice = null;
                if (sender is EventsTrack)
                {
                    lDevice = ((EventsTrack)sender).LinkDevice;                    
                }
                contextMenuStripEventsTrack.Tag = lDevice;
                AffectStateOfEventsTrackContextualMenu(lDevice, ReturnStep(e.X));
                contextMenuStripEventsTrack.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// A Link drag is accepted only through the payload check in FromAEventsTrack_DragEnter.
        /// Copy and Move are accepted here, and DragOver can still refuse them past the last step.
        /// </summary>
        private void EventTrack_DragEnter3(object sender, DragEventArgs e)
        {            
            if (e.AllowedEffect == DragDropEffects.Link)
            {
                FromAEventsTrack_DragEnter(sender, e);
            }
            if (e.AllowedEffect == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
            if (e.AllowedEffect == DragDropEffects.Move)
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        public void EventTrack_DragDrop3(object sender, DragEventArgs e)
        {
            FromAEventTrack_DragDrop3(sender, e);
        }

        /// <summary>
        /// Selects the track, then sets a one-step selection from and to the same step. Afterwards
        /// the end track and end step are cleared. Steps from 0 to MaxNumOfStep inclusive are
        /// accepted.
        /// </summary>
        public void Do_One_Step_Selection_On_EventsTrack(object sender, int aDropStep)
        {
            if ((sender != null) && (sender is EventsTrack))
            {
                if ((aDropStep >= 0) && (aDropStep <= MaxNumOfStep))
                {
                    SelectATrack3(sender);
                    SetASelectionData3((EventsTrack)sender, aDropStep, (EventsTrack)sender, aDropStep);
                    EndSelectedEventsTrack = null;
                    EndSelectedStep = 0;
                }
            }
        }

        /// <summary>
        /// Handles only Copy and Move drops; a Link drop only reaches the properties refresh at the
        /// end. The drop point arrives in screen coordinates and is converted to the sender's
        /// client space before it becomes a step.
        /// </summary>
        public void FromAEventTrack_DragDrop3(object sender, DragEventArgs e)
        {
            if ((sender != null) && (sender is EventsTrack))
            {
                if (e.AllowedEffect == DragDropEffects.Copy || e.AllowedEffect == DragDropEffects.Move)
                {
                    Point lDp = ((Control)sender).PointToClient(new Point(e.X, e.Y));
                    int lDropStep = ReturnStep(lDp.X);
                    if (lDropStep >= 0)
                    {
                        if (lDropStep <= MaxNumOfStep)
                        {
                            // A Point payload means the whole selection zone was dragged. Copy
                            // puts the selection on the clipboard and Move cuts it; either way it
                            // is then pasted at the drop step using the anchor, and one undo step
                            // is recorded.
                            if (e.Data.GetDataPresent(typeof(Point)))
                            {
                                if (e.AllowedEffect == DragDropEffects.Copy)
                                {
                                    CopyEventsData3(null);
                                    Past_Clipboard_Events_Selection_To_EventsTrack3(sender, (Point)e.Data.GetData(typeof(Point)), null, lDropStep);
                                    AddStepHisto(TextStrings.StringUndoRedo07);
                                }
                                if (e.AllowedEffect == DragDropEffects.Move)
                                {
                                    CutEventsData3(null);
                                    Past_Clipboard_Events_Selection_To_EventsTrack3(sender, (Point)e.Data.GetData(typeof(Point)), null, lDropStep);
                                    AddStepHisto(TextStrings.StringUndoRedo15);
                                }
                            }
                            // A ClassEvent payload is one event. Event positions are compared to
                            // step - 1, so an event at Position 4 dropped on step 5 of its own
                            // track has not moved.
                            if (e.Data.GetDataPresent(typeof(ClassEvent)))
                            {
                                if (((ClassEvent)e.Data.GetData(typeof(ClassEvent))) != null)
                                {
                                    ClassEvent lEvent = (ClassEvent)e.Data.GetData(typeof(ClassEvent));
                                    if ((lEvent.Position == lDropStep - 1) && (ReturnEventAtStepX(lEvent.Position, ((EventsTrack)sender).LinkDevice) == lEvent))
                                    {
                                        // A drop on its own spot with no DragOver seen is a plain
                                        // click, which becomes a one-step selection instead of a
                                        // copy or move.
                                        if (!Is_Drag_Overed)
                                        {
                                            Do_One_Step_Selection_On_EventsTrack(sender, lDropStep);
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise the single event goes through the clipboard
                                        // with Copy or Cut and is pasted at the drop step with a
                                        // zero anchor. One undo step is recorded.
                                        if (e.AllowedEffect == DragDropEffects.Copy)
                                        {
                                            CopyEventsData3((ClassEvent)e.Data.GetData(typeof(ClassEvent)));
                                            Past_Clipboard_Events_Selection_To_EventsTrack3(sender, new Point(0, 0), (ClassEvent)e.Data.GetData(typeof(ClassEvent)), lDropStep);
                                            AddStepHisto(TextStrings.StringUndoRedo07);
                                        }
                                        if (e.AllowedEffect == DragDropEffects.Move)
                                        {
                                            CutEventsData3((ClassEvent)e.Data.GetData(typeof(ClassEvent)));
                                            Past_Clipboard_Events_Selection_To_EventsTrack3(sender, new Point(0, 0), (ClassEvent)e.Data.GetData(typeof(ClassEvent)), lDropStep);
                                            AddStepHisto(TextStrings.StringUndoRedo15);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The properties panel is refreshed after every drop on a track, whatever the
                // outcome.
                ActualizeEventProperties3();
            }
        }

        /// <summary>
        /// During a range-selection (Link) drag the drag cursors are suppressed and the normal
        /// arrow stays.
        /// </summary>
        private void EventTrack_GiveFeedback3(object sender, GiveFeedbackEventArgs e)
        {
            if (e.Effect == DragDropEffects.Link)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Acts only while the left button is held. A Link drag extends the range to this track.
        /// Copy and Move compute a track-relative X from the saved origin and refuse the drop
        /// (None) when that X maps past MaxNumOfStep.
        /// </summary>
        private void EventTrack_DragOver3(object sender, DragEventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.Left)
            {
                if (e.AllowedEffect == DragDropEffects.Link)
                {
                    SetTempSelectionData3((EventsTrack)sender);
                }
                if (e.AllowedEffect == DragDropEffects.Copy)
                {
                    int lX = Control.MousePosition.X - DragSelection.X;
                    if (ReturnStep(lX) > MaxNumOfStep)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
                if (e.AllowedEffect == DragDropEffects.Move)
                {
                    int lX = Control.MousePosition.X - DragSelection.X;
                    if (ReturnStep(lX) > MaxNumOfStep)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            // Set on every DragOver so the drop handler knows the pointer actually moved over a
            // target.
            Is_Drag_Overed = true;
        }

        /// <summary>
        /// Grants Link only when the string payload matches the one sent by the empty-space mouse
        /// down.
        /// </summary>
        private void FromAEventsTrack_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                if (((String)e.Data.GetData(typeof(String))) == "")
                {
                    e.Effect = DragDropEffects.Link;
                }
            }
        }

        /// <summary>
        /// Dragging a range over the header column also extends it. The sender is mapped to its
        /// device (a DMX header, the IO header panel or the RS232 header panel), and the device's
        /// event track becomes the current end of the range.
        /// </summary>
        private void HeaderTrack_DragOver3(object sender, DragEventArgs e)
        {            
            if ((Control.MouseButtons == MouseButtons.Left) && 
                 (e.AllowedEffect == DragDropEffects.Link) &&
                 (MyProject != null))
            {
                ClassDevice lDevice = null;
                if ((sender is TrackHeader) && (sender is TrackHeader))
                {
                    lDevice = ((TrackHeader)sender).LinkDMXDevice;
                }
                if (sender == tableLayoutPanelIOHeader)
                {
                    lDevice = MyProject.OutputContacts;
                }
                if (sender == tableLayoutPanelRS232Header)
                {
                    lDevice = MyProject.Serial;
                }

                if (lDevice != null)
                {
                    EventsTrack lETrack = ReturnEventTrackLinkedToADevice(lDevice);

                    if (lETrack != null)
                    {
                        SetTempSelectionData3(lETrack);
                    }
                }
            }
        }

        /// <summary>
        /// Container-level variant: e.Y is in screen coordinates, so the panel's screen origin is
        /// subtracted before comparing with each child track's vertical span. Any child containing
        /// that Y becomes the range end.
        /// </summary>
        private void FromAEventsTrack_DragOver(object sender, DragEventArgs e)
        {
            if ((Control.MouseButtons == MouseButtons.Left) &&
                 (e.AllowedEffect == DragDropEffects.Link) &&
                 (MyProject != null))
            {
                if (sender is Control)
                {
                    int lY = e.Y - ((Control)sender).PointToScreen(new Point(0, 0)).Y;
                    foreach (Control ctrl in ((Control)sender).Controls)
                    {
                        if (ctrl != null)
                        {
                            if (ctrl is EventsTrack)
                            {
                                if ((lY >= ctrl.Top) && (lY < ctrl.Top + ctrl.Height))
                                {
                                    SetTempSelectionData3((EventsTrack)ctrl);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a step range to the track lists. It does nothing unless the project, waveform
        /// and playback objects all exist.
        /// </summary>
        private void AffectSelectionData3(int aSelectZoneFirstStep, int aSelectZoneNumberOfStep)
        {
            if (MyProject != null)
            {
                if (MyShowCtrlWaveForm != null)
                {
                    if (MainPlaybackVLC != null)
                    {
                        // Unselected tracks lose their zone and every event's Selected flag.
                        foreach (EventsTrack lTmp in UnSelectedEventsTrackList)
                        {
                            lTmp.LinkDevice.SelectZoneFirstStep = 0;
                            lTmp.LinkDevice.SelectZoneNumberOfStep = 0;
                            foreach (ClassEvent lEvt in lTmp.LinkDevice.ListOfEvents)
                            {
                                lEvt.Selected = false;
                            }
                        }

                        foreach (EventsTrack lTmp in SelectedEventsTrackList)
                        {
                            lTmp.LinkDevice.SelectZoneFirstStep = aSelectZoneFirstStep;
                            lTmp.LinkDevice.SelectZoneNumberOfStep = aSelectZoneNumberOfStep;
                            foreach (ClassEvent lEvt in lTmp.LinkDevice.ListOfEvents)
                            {
                                // Positions are zero-based while steps are one-based, hence the
                                // -1. Example: first 5, count 3 selects positions 4, 5 and 6.
                                if ((lEvt.Position >= aSelectZoneFirstStep - 1) &&
                                     (lEvt.Position < aSelectZoneFirstStep + aSelectZoneNumberOfStep - 1))
                                {
                                    lEvt.Selected = true;
                                }
                                else
                                {
                                    lEvt.Selected = false;
                                }
                            }
                        }                        

                        ListOfTrackEventsCtrl.Refresh();
                        OutputContactsTrackEventCtrl.Refresh();
                        SerialTrackEventCtrl.Refresh();
                        ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                        AffectStateOfInterface();
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a track header, any control inside one (found through ReturnTypedParent3), or an
        /// event track, and selects the linked device with SelectATrack3_B. For DMX tracks in the
        /// scrolling list it also scrolls the row into view and copies that list's scroll value to
        /// vScrollBar1 to keep the panels aligned.
        /// </summary>
        public void SelectATrack3(object sender)
        {
            if (SenderIsTheOutputContactsTrackHeader(sender))
            {
                SelectATrack3_B(MyProject.OutputContacts);
            }
            if (SenderIsTheSerialTrackHeader(sender))
            {
                SelectATrack3_B(MyProject.Serial);
            }

            if ((sender is TrackHeader) && (((Control)sender).Parent == ListOfTrackHeadersCtrl))
            {
                ListOfTrackHeadersCtrl.ScrollControlIntoView((Control)sender);
                SelectATrack3_B(((TrackHeader)sender).LinkDMXDevice);
                vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
            }

            TrackHeader lTmpTrackHeader = null;
            lTmpTrackHeader = (TrackHeader)ReturnTypedParent3(sender, typeof(TrackHeader));
            if ((lTmpTrackHeader != null) && (lTmpTrackHeader.Parent == ListOfTrackHeadersCtrl))
            {
                ListOfTrackHeadersCtrl.ScrollControlIntoView((Control)lTmpTrackHeader);
                SelectATrack3_B(lTmpTrackHeader.LinkDMXDevice);
                vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
            }

            if (sender is EventsTrack)
            {
                if (((Control)sender).Parent == ListOfTrackEventsCtrl)
                {
                    ListOfTrackEventsCtrl.ScrollControlIntoView((Control)sender);                   
                    SelectATrack3_B(((EventsTrack)sender).LinkDevice);
                    vScrollBar1.Value = ListOfTrackEventsCtrl.VerticalScroll.Value;
                }
                if (((Control)sender).Parent == OutputContactsTrackEventCtrl)
                {
                    SelectATrack3_B(((EventsTrack)sender).LinkDevice);                    
                }
                if (((Control)sender).Parent == SerialTrackEventCtrl)
                {
                    SelectATrack3_B(((EventsTrack)sender).LinkDevice);
                }
            }
        }

        /// <summary>
        /// Clears the begin and end tracks and steps, then passes empty arguments to
        /// SetASelectionData3. A SelectZoneFirstPos of 0 is what SetTempSelectionData3 reads as "no
        /// range selection in progress".
        /// </summary>
        private void FreeSelectionForAllTrack3()
        {
            if (MyProject != null)
            {
                SelectZoneFirstPos = 0;
                BeginSelectedEventsTrack = null;
                EndSelectedEventsTrack = null;
                BeginSelectedStep = 0;
                EndSelectedStep = 0;

                SetASelectionData3(null, 0, null, 0);
            }
        }

        /// <summary>
        /// Records the start X and its step and clears the end step. This happens only when both
        /// the project and the playback object exist.
        /// </summary>
        private void SetBeginSelectionData3(int aPos)
        {
            if ((MyProject != null) && (MainPlaybackVLC != null))
            {
                SelectZoneFirstPos = aPos;
                BeginSelectedStep = ReturnStep(aPos);
                EndSelectedStep = 0;
            }
        }

        /// <summary>
        /// Called repeatedly during a Link drag. The track is remembered first so QueryContinueDrag
        /// can select it when the drag ends.
        /// </summary>
        private void SetTempSelectionData3(EventsTrack aEventsTrack)
        {
            if (aEventsTrack != null)
            {
                LastDroppedDevice = aEventsTrack.LinkDevice;
            }
            else
            {
                LastDroppedDevice = null;
            }

            if (MyProject != null)
            {
                if (MyShowCtrlWaveForm != null)
                {
                    // Work starts only after SetBeginSelectionData3 has recorded a nonzero start
                    // position and step.
                    if (SelectZoneFirstPos != 0)
                    {
                        if (BeginSelectedStep != 0)
                        {
                            // The track-relative X is clamped to the range 0 to track width, so
                            // dragging past either edge stops at the first or last visible
                            // position.
                            int TmpPos = Control.MousePosition.X - DragSelection.X;
                            if (TmpPos < 0)
                            {
                                TmpPos = 0;
                            }
                            if (TmpPos > aEventsTrack.Width)
                            {
                                TmpPos = aEventsTrack.Width;
                            }
                            int lSelectZoneFirstStep = BeginSelectedStep;
                            int lSelectZoneNumberOfStep = 0;
                            ReturnSelectionDataFromXPosition(TmpPos, ref lSelectZoneFirstStep, ref lSelectZoneNumberOfStep);
                            // Recomputes only when the step count differs from the waveform's
                            // current count, or when the cursor is back on the start position.
                            // This avoids rebuilding and redrawing on every mouse move.
                            if ((MyShowCtrlWaveForm.SelectZoneNumberOfStep != lSelectZoneNumberOfStep) || (TmpPos == SelectZoneFirstPos))
                            {
                                // Rebuilds both lists from all the project's tracks, then moves
                                // the contiguous block between the begin track and the current
                                // track, both inclusive, into the selected list. Example: begin
                                // index 5, current index 2 gives first 2 and count 4, so tracks 2
                                // to 5 are selected.
                                ReturnAllEventsTrackOfTheProject(UnSelectedEventsTrackList);
                                SelectedEventsTrackList.Clear();
                                if ((aEventsTrack != null) && (BeginSelectedEventsTrack != null))
                                {
                                    int lPos1 = UnSelectedEventsTrackList.IndexOf(BeginSelectedEventsTrack);
                                    int lPos2 = UnSelectedEventsTrackList.IndexOf(aEventsTrack);
                                    int lFirstSel = 0;
                                    int lNumberOfSel = 0;
                                    lFirstSel = lPos1;
                                    lNumberOfSel = System.Math.Abs(lPos2 - lPos1) + 1;
                                    if (lPos2 < lFirstSel)
                                    {
                                        lFirstSel = lPos2;
                                    }
                                    SelectedEventsTrackList = UnSelectedEventsTrackList.GetRange(lFirstSel, lNumberOfSel);
                                    UnSelectedEventsTrackList.RemoveRange(lFirstSel, lNumberOfSel);
                                }
                                AffectSelectionData3(lSelectZoneFirstStep, lSelectZoneNumberOfStep);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the drag ends in a drop, the track remembered last by SetTempSelectionData3 is
        /// selected.
        /// </summary>
        private void EventTrack_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.Action == DragAction.Drop)
            {
                SelectATrack3(ReturnEventTrackLinkedToADevice(LastDroppedDevice)); 
            }
        }

        /// <summary>
        /// With no event, the whole selection is stored under CopyEventDataID; with one event, only
        /// that event is stored under CopyOnlyOneEventDataID. The two data formats keep the two
        /// kinds of content distinct, and clearing first removes content left over in the other
        /// format.
        /// </summary>
        private void CopyEventsData3(ClassEvent aEvent)
        {
            if (MyProject != null)
            {
                Clipboard.Clear();
                if (aEvent == null)
                {
                    Clipboard.SetData(CopyEventDataID, SerializeListOfEventSelectionData(ReturnOfListOfSelectedEvents()));
                }
                else
                {
                    Clipboard.SetData(CopyOnlyOneEventDataID, SerializeOneEventData(aEvent));
                }
                AffectStateOfInterface();
            }
        }
                
        /// <summary>
        /// Reads consecutive selection records from one byte list. Each Deserialize call returns
        /// the next cursor, or a negative value at the end, in which case the record just added is
        /// dropped and the loop stops. A null input yields null.
        /// </summary>
        private List<ClassEventsSelection> DeSerializeListOfEventsSelectionData(List<byte> DeSerializeList)
        {
            List<ClassEventsSelection> Result = null;
            if (DeSerializeList != null)
            {
                Result = new List<ClassEventsSelection>();
                int Curseur = 0;
                ClassEventsSelection lEvtSelection = null;
                while (Curseur >= 0)
                {
                    Result.Add(new ClassEventsSelection());
                    lEvtSelection = Result[Result.Count - 1];
                    try
                    {
                        Curseur = lEvtSelection.Deserialize(DeSerializeList, Curseur);
                        if (Curseur < 0)
                        {
                            Result.Remove(lEvtSelection);
                        }
                    }
                    catch
                    { //to catch and ignore exception launch tu unserialize not well coded data event
                        break;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Concatenates each selection's bytes in list order, so
        /// DeSerializeListOfEventsSelectionData can read them back one after another. A null input
        /// gives null, and an empty list gives an empty byte list.
        /// </summary>
        private List<byte> SerializeListOfEventSelectionData(List<ClassEventsSelection> aListOfEventSelection)
        {
            if (aListOfEventSelection != null)
            {
                List<byte> Result = new List<byte>();
                foreach (ClassEventsSelection lEvt in aListOfEventSelection)
                {
                    Result.AddRange(lEvt.Serialize());
                }
                return Result;
            }
            return null;
        }

        /// <summary>
        /// Wraps one event's serialized bytes in a list; null gives null.
        /// </summary>
        private List<byte> SerializeOneEventData(ClassEvent aEvent)
        {
            if (aEvent != null)
            {
                List<byte> Result = new List<byte>();
                Result.AddRange(aEvent.Serialize());
                return Result;
            }
            return null;
        }

        /// <summary>
        /// Builds one record per track that has an events track: output contacts first, then
        /// serial, then the DMX devices in list order. Each record holds all of the device's
        /// events, serialized with the true flag, plus that track's selection start and length.
        /// Without a project it returns null.
        /// </summary>
        private List<ClassEventsSelection> ReturnOfListOfSelectedEvents()
        {
            if (MyProject != null)
            {
                EventsTrack lTmp = null;
                List<ClassEventsSelection> lEvtSel = new List<ClassEventsSelection>();

                if (MyProject.OutputContacts != null)
                {
                    if (MyProject.OutputContacts.ListOfEvents != null)
                    {
                        lTmp = ReturnEventTrackLinkedToADevice(MyProject.OutputContacts);
                        if (lTmp != null)
                        {
                            lEvtSel.Add(new ClassEventsSelection());
                            ClassEventsSelection lEvt = lEvtSel[lEvtSel.Count - 1];
                            lEvt.ListOfSerializedEvents = SerializeListOfEventData3(MyProject.OutputContacts.ListOfEvents, true);
                            lEvt.SelectionStartStep = lTmp.LinkDevice.SelectZoneFirstStep;
                            lEvt.SelectionNumberOfSteps = lTmp.LinkDevice.SelectZoneNumberOfStep;
                        }
                    }
                }

                if (MyProject.Serial != null)
                {
                    if (MyProject.Serial.ListOfEvents != null)
                    {
                        lTmp = ReturnEventTrackLinkedToADevice(MyProject.Serial);
                        if (lTmp != null)
                        {
                            lEvtSel.Add(new ClassEventsSelection());
                            ClassEventsSelection lEvt = lEvtSel[lEvtSel.Count - 1];
                            lEvt.ListOfSerializedEvents = SerializeListOfEventData3(MyProject.Serial.ListOfEvents, true);
                            lEvt.SelectionStartStep = lTmp.LinkDevice.SelectZoneFirstStep;
                            lEvt.SelectionNumberOfSteps = lTmp.LinkDevice.SelectZoneNumberOfStep;
                        }
                    }
                }

                foreach (ClassDevice lDevice in MyProject.DMXDevicesList)
                {
                    if ((lDevice != null) && (lDevice.ListOfEvents != null))
                    {
                        lTmp = ReturnEventTrackLinkedToADevice(lDevice);
                        if (lTmp != null)
                        {
                            lEvtSel.Add(new ClassEventsSelection());
                            ClassEventsSelection lEvt = lEvtSel[lEvtSel.Count - 1];
                            lEvt.ListOfSerializedEvents = SerializeListOfEventData3(lDevice.ListOfEvents, true);
                            lEvt.SelectionStartStep = lTmp.LinkDevice.SelectZoneFirstStep;
                            lEvt.SelectionNumberOfSteps = lTmp.LinkDevice.SelectZoneNumberOfStep;
                        }
                    }
                }

                return lEvtSel;
            }
            return null;
        }       
    }
}
