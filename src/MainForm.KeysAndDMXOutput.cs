/*
 * Keyboard shortcuts, the DMX interface menu, the serial DMX port and the real-time output frames
 * for the main form. Key presses either drive the player through ChangePlayerState or change the
 * values of selected events through ManualChangeValueOfEvent. The matching key releases record one
 * undo step. RefreshDMXDeviceListMenu builds a new MyDMXDevice and the interface menu,
 * PortCOM_MouseClick picks one interface, and SetDMXOutput and ClosePortCOM open and close that
 * port around its send thread. SendADMXTrameInRealTime reads MyProject's events at a given step,
 * builds a DMX frame and an I/O frame, and sends them to the serial device and to the ArtNet
 * device.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using NAudio.Wave;
using Vlc.DotNet.Forms;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Interops;
using Vlc.DotNet.Core.Interops.Signatures;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region Managing the displayed value change

        /// <summary>
        /// Applies one value change (MAX, MIN, INC, DEC or PROGRESS) to every track that has an
        /// active selection zone: the output contacts track, the serial track and each DMX device.
        /// A zone counts as active only when its first step and its step count are both above 0.
        /// After the changes it redraws the tracks at the current scroll position and refreshes the
        /// event properties and the interface state. Nothing happens when no project is loaded.
        /// </summary>
        private void ManualChangeValueOfEvent(UpDateValueTypes aValue)
        {
            if (MyProject != null)
            {
                // Steps in the selection zone are 1-based, so a first step of 0 means this track
                // has no selection.
                if ((MyProject.OutputContacts != null) && (MyProject.OutputContacts.SelectZoneFirstStep > 0) && (MyProject.OutputContacts.SelectZoneNumberOfStep > 0))
                {
                    ChangeValueOfSelectedEventsOfAEventsTrack(aValue, MyProject.OutputContacts);
                }

                if ((MyProject.Serial != null) && (MyProject.Serial.SelectZoneFirstStep > 0) && (MyProject.Serial.SelectZoneNumberOfStep > 0))
                {
                    ChangeValueOfSelectedEventsOfAEventsTrack(aValue, MyProject.Serial);
                }

                // Each DMX device is tested on its own, so one key press can change selected
                // events on several tracks at once.
                foreach (ClassDevice ADevice in MyProject.DMXDevicesList)
                {
                    if ((ADevice != null) && (ADevice.SelectZoneFirstStep > 0) && (ADevice.SelectZoneNumberOfStep > 0))
                    {
                        ChangeValueOfSelectedEventsOfAEventsTrack(aValue, ADevice);
                    }
                }
                // The redraw runs once, after every track has been changed, so the view shows all
                // the new values together.
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                ActualizeEventProperties3();
                AffectStateOfInterface();
            }
        }

        #endregion

        #region Track Menu

        /// <summary>
        /// Applies the same select or deselect call to the output contacts track, the serial track
        /// and each DMX device of the given project. A null contacts or serial track is skipped.
        /// </summary>
        private void Select_Or_Deselect_Track_Data_On_Any_Project(ClassProject aProject, bool ForceDeselectedEventsTrack, bool aSelectionState)
        {
            if (aProject != null)
            {
                if (aProject.OutputContacts != null)
                {
                    Select_Or_Deselect_One_Track_Data(aProject.OutputContacts, ForceDeselectedEventsTrack, aSelectionState);
                }

                if (aProject.Serial != null)
                {
                    Select_Or_Deselect_One_Track_Data(aProject.Serial, ForceDeselectedEventsTrack, aSelectionState);
                }

                foreach (ClassDevice Adevice in aProject.DMXDevicesList)
                {
                    Select_Or_Deselect_One_Track_Data(Adevice, ForceDeselectedEventsTrack, aSelectionState);
                }
            }
        }

        /// <summary>
        /// Leaves the events of a single track in the requested state. It first deselects the
        /// events of every track in MyProject, then applies aSelectionState to aDevice only, so
        /// selecting one track's events never adds to a selection on another track. It then frees
        /// the selection zones and redraws.
        /// </summary>
        private void Select_Or_Deselect_Track_Data_Of_One_Track(ClassDevice aDevice, bool aSelectionState)
        {
            if (aDevice != null)
            {
                Select_Or_Deselect_Track_Data_On_Any_Project(MyProject, false, false);
                Select_Or_Deselect_One_Track_Data(aDevice, false, aSelectionState);
                FreeSelectionForAllTrack3();
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            }
        }

        /// <summary>
        /// The context menu's Tag holds the device of the track the menu was opened on. This
        /// handler makes that track the current one and selects all of its events.
        /// </summary>
        private void EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack_Click(object sender, EventArgs e)
        {
            if (contextMenuStripEventsTrack.Tag is ClassDevice)
            {
                ClassDevice Adevice = (ClassDevice)contextMenuStripEventsTrack.Tag;
                if (Adevice != null)
                {
                    SelectATrack3(ReturnEventTrackLinkedToADevice(Adevice));
                    Select_Or_Deselect_Track_Data_Of_One_Track(Adevice, true);
                    AffectStateOfInterface();
                }
            }
        }

        /// <summary>
        /// Same flow as the select-all handler, but it deselects every event of the track the
        /// context menu was opened on.
        /// </summary>
        private void EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack_Click(object sender, EventArgs e)
        {
            if (contextMenuStripEventsTrack.Tag is ClassDevice)
            {
                ClassDevice Adevice = (ClassDevice)contextMenuStripEventsTrack.Tag;
                if (Adevice != null)
                {
                    SelectATrack3(ReturnEventTrackLinkedToADevice(Adevice));
                    Select_Or_Deselect_Track_Data_Of_One_Track(Adevice, false);
                    AffectStateOfInterface();
                }
            }
        }

        #endregion

        #region Events track
        // Returns True if the selection is not empty.
        private bool EventIsSelected()
        {
            // Checks the contacts track, then the serial track, then each DMX device, and returns
            // as soon as one selected event is found. Returns false when no project is loaded.
            if (MyProject != null)
            {
                if (MyProject.OutputContacts != null)
                {
                    if (MyProject.OutputContacts.ListOfEvents.Exists(x => (x.Selected) == true))
                    {
                        return true;
                    }
                }
                if (MyProject.Serial != null)
                {
                    if (MyProject.Serial.ListOfEvents.Exists(x => (x.Selected) == true))
                    {
                        return true;
                    }
                }
                foreach (ClassDevice ADevice in MyProject.DMXDevicesList)
                {
                    if (ADevice.ListOfEvents.Exists(x => (x.Selected) == true))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds and sends one output frame for step aStep. It runs only when a project and a
        /// player exist and real-time DMX output is checked. Frame holds DMX channel values, taken
        /// from each DMX device's events and optionally faded between two events. IOFrame holds
        /// relay outputs and a serial marker. Both arrays have NumOfDMXSlots bytes and are indexed
        /// from 0, while channel addresses are 1-based.
        /// </summary>
        private void SendADMXTrameInRealTime(int aStep)
        {
            if ((MyProject != null) && (MainPlaybackVLC != null) && (realTimeDMXOutputToolStripMenuItem.Checked))
            {
                byte[] Frame = new byte[NumOfDMXSlots];
                byte[] IOFrame = new byte[NumOfDMXSlots];

                // Pleine les trames à 0 (noir).
                for (int i = 1; i <= Frame.Length; i++)
                {
                    Frame[i - 1] = 0;
                    IOFrame[i - 1] = 0;
                }

                // Sélectionne la bonne valeur DMX à envoyer pour chaque pist DMX.
                foreach (ClassDevice ADMXDevice in MyProject.DMXDevicesList)
                {
                    // PreviousEvent becomes the last event whose Position is at or before aStep.
                    // The early break is correct only if ListOfEvents is ordered by Position.
                    ClassEvent PreviousEvent = null;
                    foreach (ClassEvent AnEvent in ADMXDevice.ListOfEvents)
                    {
                        // An event placed exactly at aStep counts as the previous event, so its
                        // value applies from its own step onward.
                        if (aStep >= AnEvent.Position)
                        {
                            PreviousEvent = AnEvent;
                        }
                        if (AnEvent.Position > aStep)
                        {
                            break;
                        }
                    }
                    // Scanning from the end, each event after aStep overwrites NextEvent. The last
                    // one assigned is the earliest event after aStep, and the scan stops at the
                    // first event at or before aStep.
                    ClassEvent NextEvent = null;
                    for (int i = ADMXDevice.ListOfEvents.Count; i >= 1; i--)
                    {
                        if (aStep < ADMXDevice.ListOfEvents[i - 1].Position)
                        {
                            NextEvent = ADMXDevice.ListOfEvents[i - 1];
                        }
                        if (ADMXDevice.ListOfEvents[i - 1].Position <= aStep)
                        {
                            break;
                        }
                    }

                    // Index i-1 is used both in the device's SimpleDevicesList and in each event's
                    // ListOfDeviceState, so the two lists must keep the same order and length.
                    for (int i = 1; i <= ADMXDevice.SimpleDevicesList.Count; i++)
                    {
                        // Reset for each simple device. When there is no previous event the fade
                        // starts from value 0 at position 0.
                        int PreviousEventPosition = 0;
                        if (ADMXDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer)
                        {
                            int Address = (ADMXDevice.SimpleDevicesList[i - 1] as ClassDeviceDimmer).Channel;
                            byte Value = 0;
                            if (PreviousEvent != null)
                            {
                                Value = ((ClassEventDimmer)PreviousEvent.ListOfDeviceState[i - 1]).Value;
                                PreviousEventPosition = PreviousEvent.Position;
                            }
                            // The value fades only when the next event's state for this channel is
                            // linear. Otherwise the previous value holds until the next event is
                            // reached.
                            if ((NextEvent != null) && (((ClassEventDimmer)NextEvent.ListOfDeviceState[i - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR))
                            {
                                // Linear fade: previous value 100 at position 10, next value 200
                                // at position 20, aStep 15 gives (200-100)/(20-10)*(15-10) = 50,
                                // so Value becomes 150. The float result is cast to int, which
                                // truncates toward zero.
                                int IntermediateValue = (int)(((float)((ClassEventDimmer)NextEvent.ListOfDeviceState[i - 1]).Value - Value) /
                                                                ((NextEvent.Position - PreviousEventPosition)) * (aStep - PreviousEventPosition));
                                Value = (byte)(Value + IntermediateValue);
                            }
                            // Channel numbers are 1-based. If two devices share an address, the
                            // device processed later overwrites the value.
                            Frame[Address - 1] = Value;
                        }
                        // RGB devices follow the same rule as dimmers, with three channel
                        // addresses that are looked up and faded independently.
                        if (ADMXDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB)
                        {
                            int AddressR = (ADMXDevice.SimpleDevicesList[i - 1] as ClassDeviceRGB).R;
                            int AddressG = (ADMXDevice.SimpleDevicesList[i - 1] as ClassDeviceRGB).G;
                            int AddressB = (ADMXDevice.SimpleDevicesList[i - 1] as ClassDeviceRGB).B;
                            byte ValueR = 0;
                            byte ValueG = 0;
                            byte ValueB = 0;
                            if (PreviousEvent != null)
                            {
                                ValueR = ((ClassEventRGB)PreviousEvent.ListOfDeviceState[i - 1]).RValue;
                                ValueG = ((ClassEventRGB)PreviousEvent.ListOfDeviceState[i - 1]).GValue;
                                ValueB = ((ClassEventRGB)PreviousEvent.ListOfDeviceState[i - 1]).BValue;
                                PreviousEventPosition = PreviousEvent.Position;
                            }
                            if ((NextEvent != null) && (((ClassEventRGB)NextEvent.ListOfDeviceState[i - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR))
                            {
                                // Each colour is faded on its own. For example, R going from 0 to
                                // 255 over 5 steps, 2 steps in, gives (int)(255/5*2) = 102.
                                int IntermediateValueR = (int)(((float)((ClassEventRGB)NextEvent.ListOfDeviceState[i - 1]).RValue - ValueR) /
                                                                ((NextEvent.Position - PreviousEventPosition)) * (aStep - PreviousEventPosition));
                                ValueR = (byte)(ValueR + IntermediateValueR);
                                int IntermediateValueG = (int)(((float)((ClassEventRGB)NextEvent.ListOfDeviceState[i - 1]).GValue - ValueG) /
                                                                ((NextEvent.Position - PreviousEventPosition)) * (aStep - PreviousEventPosition));
                                ValueG = (byte)(ValueG + IntermediateValueG);
                                int IntermediateValueB = (int)(((float)((ClassEventRGB)NextEvent.ListOfDeviceState[i - 1]).BValue - ValueB) /
                                                                ((NextEvent.Position - PreviousEventPosition)) * (aStep - PreviousEventPosition));
                                ValueB = (byte)(ValueB + IntermediateValueB);
                            }
                            // All three 1-based addresses are written, so an RGB device uses three
                            // frame slots.
                            Frame[AddressR - 1] = ValueR;
                            Frame[AddressG - 1] = ValueG;
                            Frame[AddressB - 1] = ValueB;
                        }
                    }
                }

                // Relays take the state of the last event at or before aStep, with no fading. If
                // there is no such event, their bytes stay 0.
                if (MyProject.OutputContacts != null)
                {
                    ClassEvent PreviousEvent = null;
                    foreach (ClassEvent AnEvent in MyProject.OutputContacts.ListOfEvents)
                    {
                        if (aStep >= AnEvent.Position)
                        {
                            PreviousEvent = AnEvent;
                        }
                        if (AnEvent.Position > aStep)
                        {
                            break;
                        }
                    }

                    for (int i = 1; i <= MyProject.OutputContacts.SimpleDevicesList.Count; i++)
                    {
                        if (MyProject.OutputContacts.SimpleDevicesList[i - 1] is ClassDeviceRelay)
                        {
                            // The eight relay outputs take eight bytes that start at this 1-based
                            // address. For example, a device channel of 1 gives Address 5, which
                            // fills IOFrame indices 4 to 11.
                            int Address = this.UI_Settings_ArtNet_DeviceChannel + 4;
                            if (PreviousEvent != null)
                            {
                                // Outputs are numbered 1 to 8 when passed to GetOutputsState. An
                                // off output sends 0 and an on output sends 255.
                                for (byte t = 1; t <= 8; t++)
                                {
                                    if (((ClassEventRelay)PreviousEvent.ListOfDeviceState[i - 1]).GetOutputsState(t) == false)
                                    {
                                        IOFrame[Address - 1 + (t - 1)] = 0;
                                    }
                                    else
                                    {
                                        IOFrame[Address - 1 + (t - 1)] = 255;
                                    }
                                }
                            }
                        }
                    }
                }

                // Serial data is sent only when an event sits exactly on aStep, so each serial
                // event appears in a single frame.
                if (MyProject.Serial != null)
                {
                    ClassEvent AnEvent = MyProject.Serial.ListOfEvents.Find(x => x.Position == aStep);
                    for (int i = 1; i <= MyProject.Serial.SimpleDevicesList.Count; i++)
                    {
                        if (MyProject.Serial.SimpleDevicesList[i - 1] is ClassDeviceSerial)
                        {
                            // The marker byte 255 goes at index Address-1 and the event ID at
                            // index Address. For example, a device channel of 1 gives Address 13,
                            // which writes indices 12 and 13.
                            int Address = this.UI_Settings_ArtNet_DeviceChannel + 12;
                            if (AnEvent != null)
                            {
                                IOFrame[Address - 1] = 255;
                                IOFrame[Address - 0] = ((ClassEventSerial)AnEvent.ListOfDeviceState[i - 1]).ID;
                            }
                        }
                    }
                }

                // Only the DMX frame is copied to the serial DMX device, slot by slot. IOFrame
                // goes to the ArtNet device only.
                if (this.MyDMXDevice != null)
                {
                    for (int i = 1; i <= Frame.Length; i++)
                    {
                        this.MyDMXDevice.SetDMXValue(i - 1, Frame[i - 1]);
                    }
                }

                // Send data to ArtNet Device
                SendIOAndDMXdataToArtNetDevice(IOFrame, Frame);
            }
        }

        #endregion

        #region Form's Events

        /// <summary>
        /// Stores the Ctrl and Shift state in IsCtrlKey and IsShiftKey for other handlers.
        /// Shortcuts are ignored while focus is inside a GeneralControl or TrackHeader, so those
        /// controls keep their own keys, and they are also ignored when no player exists. Ctrl
        /// alone drives the player, zoom and event values. Space without that exact combination
        /// stops or plays. Ctrl+Shift and Ctrl+Alt resize all tracks or the selected track.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            bool KeyDownStopProcessing = false;
            IsCtrlKey = e.Control;
            IsShiftKey = e.Shift;
            // ContainsFocus also covers child controls that have focus, so keys typed into fields
            // inside these controls are not taken as shortcuts.
            if (((this.ActiveControl is GeneralControl) || (this.ActiveControl is TrackHeader)) && (this.ActiveControl.ContainsFocus == true))
            {
                KeyDownStopProcessing = true;
            }
            if ((!KeyDownStopProcessing) && (MainPlaybackVLC != null))
            {
                // Ctrl with neither Shift nor Alt.
                if ((e.Control) && (!e.Shift) && (!e.Alt))
                {
                    switch (e.KeyCode)
                    {
                        // Ctrl+Space switches between pause and play, while plain Space stops and
                        // plays.
                        case Keys.Space:
                            if (MainPlaybackVLC.Status == MediaStates.Playing)
                            {
                                ChangePlayerState(TypesOfPlayerState.PS_PAUSE, true);
                            }
                            else
                            {
                                ChangePlayerState(TypesOfPlayerState.PS_PLAY, true);
                            }
                            break;
                        case Keys.Home:
                            ChangePlayerState(TypesOfPlayerState.PS_TO_BEGIN, true);
                            break;
                        case Keys.End:
                            ChangePlayerState(TypesOfPlayerState.PS_TO_END, true);
                            break;
                        case Keys.Back:
                            ChangePlayerState(TypesOfPlayerState.PS_TO_CURSOR, true);
                            break;
                        case Keys.Add:
                            // The audiovisual track is given focus before zooming. Add passes
                            // false to ZoomInOut and Subtract passes true.
                            this.ActiveControl = this.TrackOfAudioVisual;
                            ZoomInOut(Convert.ToBoolean(false));
                            break;
                        case Keys.Subtract:
                            this.ActiveControl = this.TrackOfAudioVisual;
                            ZoomInOut(Convert.ToBoolean(true));
                            break;
                        case Keys.PageUp:
                            // These value changes run on each KeyDown, including auto-repeat. The
                            // undo step for them is added in MainForm_KeyUp.
                            ManualChangeValueOfEvent(UpDateValueTypes.MAX);
                            break;
                        case Keys.PageDown:
                            ManualChangeValueOfEvent(UpDateValueTypes.MIN);
                            break;
                        case Keys.Up:
                            ManualChangeValueOfEvent(UpDateValueTypes.INC);
                            break;
                        case Keys.Down:
                            ManualChangeValueOfEvent(UpDateValueTypes.DEC);
                            break;
                        case Keys.P:
                            ManualChangeValueOfEvent(UpDateValueTypes.PROGRESS);
                            break;
                    }
                }
                else
                {
                    // Reached for any combination other than Ctrl alone. Playing stops. A player
                    // paused and waiting at the end also stops instead of restarting. Any other
                    // state plays.
                    if (e.KeyCode == Keys.Space)
                    {
                        // Status.Playing
                        if (MainPlaybackVLC.Status == MediaStates.Playing)
                        {
                            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
                        }
                        else
                        {
                            if ((MainPlaybackVLC.Status == MediaStates.Paused) && (MainPlaybackVLC.IsWaitingAtTheEnd))
                            {
                                ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
                            }
                            else
                            {
                                ChangePlayerState(TypesOfPlayerState.PS_PLAY, true);
                            }
                        }
                    }
                }
                ////////////////////////////////////////////////////////////////
                if ((e.Control) && (e.Shift) && (!e.Alt))
                {
                    // Ctrl+Shift with plus or minus resizes all tracks. The menu handlers are
                    // called with null sender and arguments.
                    switch (e.KeyCode)
                    {
                        case Keys.Add:
                            enlargeAllTracksToolStripMenuItem_Click(null, null);
                            break;
                        case Keys.Subtract:
                            reduceAllTracksToolStripMenuItem_Click(null, null);
                            break;
                    }
                }
                if ((e.Control) && (!e.Shift) && (e.Alt))
                {
                    // Ctrl+Alt with plus or minus resizes only the selected track.
                    switch (e.KeyCode)
                    {
                        case Keys.Add:
                            enlargeSelectedTrackToolStripMenuItem_Click(null, null);
                            break;
                        case Keys.Subtract:
                            reduceSelectedTrackToolStripMenuItem_Click(null, null);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the modifier flags. For the Ctrl-only value keys handled in KeyDown, it
        /// records one history step on release, so a key held through auto-repeat still adds one
        /// entry. Unlike KeyDown, no focus or player check is made here.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            IsCtrlKey = e.Control;
            IsShiftKey = e.Shift;
            if ((e.Control) && (!e.Shift) && (!e.Alt))
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        AddStepHisto(TextStrings.StringUndoRedo10);
                        break;
                    case Keys.Down:
                        AddStepHisto(TextStrings.StringUndoRedo10);
                        break;
                    case Keys.PageUp:
                        AddStepHisto(TextStrings.StringUndoRedo10);
                        break;
                    case Keys.PageDown:
                        AddStepHisto(TextStrings.StringUndoRedo10);
                        break;
                    case Keys.P:
                        AddStepHisto(TextStrings.StringUndoRedo10);
                        break;
                }
            }
        }

        #endregion

        #region DMX Port and Output setting

        /// <summary>
        /// Rebuilds the DMX interface submenu. The submenu is disabled during the rebuild and the
        /// output is closed, which stops the player. MyDMXDevice is replaced with a new instance
        /// sized to NumOfDMXSlots. Every item after the separator is removed and one item is added
        /// per enumerated interface. The item whose text matches the saved UI_Setting_DMXDeviceName
        /// is checked again.
        /// </summary>
        private void RefreshDMXDeviceListMenu()
        {
            dMXInterfaceToolStripMenuItem.Enabled = false;
            this.CloseDMXOutput();

            this.MyDMXDevice = new DMX512SerialDevice(this.NumOfDMXSlots);

            // Items up to and including the separator are fixed. Everything after it is the list
            // of interfaces and is rebuilt here.
            int FirstExtraItemIndex = this.dMXInterfaceToolStripMenuItem.DropDownItems.IndexOf(this.toolStripMenuItemDMXInterfaceSeparator);

            // For example, 10 items with the separator at index 3 gives 10 - 4 = 6 items to
            // remove.
            int NumOfExtraItems = this.dMXInterfaceToolStripMenuItem.DropDownItems.Count - (FirstExtraItemIndex + 1);
            for (int i = 1; i <= NumOfExtraItems; i++)
            {
                // Disposing a ToolStripItem removes it from its owner's collection, so each pass
                // removes the current last item.
                dMXInterfaceToolStripMenuItem.DropDownItems[dMXInterfaceToolStripMenuItem.DropDownItems.Count - 1].Dispose();
            }

            // Enumarate is called again in the loop below.
            if (this.MyDMXDevice.Enumarate() != null)
            {
                foreach (string Interface in this.MyDMXDevice.Enumarate())
                {
                    dMXInterfaceToolStripMenuItem.DropDownItems.Add(Interface, null, new System.EventHandler(PortCOM_MouseClick));
                    if (Interface == this.UI_Setting_DMXDeviceName)
                    {
                        (this.dMXInterfaceToolStripMenuItem.DropDownItems[dMXInterfaceToolStripMenuItem.DropDownItems.Count - 1] as ToolStripMenuItem).Checked = true;
                    }
                }
            }
            else
            {
                // When enumeration returns null, one disabled item showing a message takes the
                // place of the list.
                dMXInterfaceToolStripMenuItem.DropDownItems.Add(TextStrings.StringMainMenuOptions23);
                dMXInterfaceToolStripMenuItem.DropDownItems[dMXInterfaceToolStripMenuItem.DropDownItems.Count - 1].Enabled = false;
            }
            dMXInterfaceToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Sets the height of the container for the I/O and RS232 tracks to the sum of the panels
        /// that are shown. A panel shows only when its menu item is checked and the matching
        /// project option is true. For example, both shown gives panelIOTrack.Height +
        /// panelRS232Track.Height. With no project the height is 0 and the panels' visibility is
        /// left unchanged.
        /// </summary>
        private void SetPanelIOAndRS232TrackSize()
        {
            int ActualPanelHeight = 0;
            if (MyProject != null)
            {
                if ((iOTrackToolStripMenuItem.Checked) && (MyProject.Output_Contacts_Track_Option == true))
                {
                    ActualPanelHeight = panelIOTrack.Height;
                    panelIOTrack.Visible = true;
                }
                else
                {
                    panelIOTrack.Visible = false;
                }

                if ((SerialLinkTrackToolStripMenuItem.Checked) && (MyProject.Serial_Link_Track_Option == true))
                {
                    ActualPanelHeight += panelRS232Track.Height;
                    panelRS232Track.Visible = true;
                }
                else
                {
                    panelRS232Track.Visible = false;
                }
            }
            panelIOAndRS232Track.Height = ActualPanelHeight;
        }


        /// <summary>
        /// Saves the real-time output state in Last_State_Of_Realtime_DMX_Output_Mode before
        /// clearing it, so Restore_Realtime_DMX_Output_Mode can turn it back on later. The player
        /// is always stopped. The port is closed, and the menu item and toolbar button are
        /// unchecked, only when real-time output was on.
        /// </summary>
        private void CloseDMXOutput()
        {
            this.Last_State_Of_Realtime_DMX_Output_Mode = this.realTimeDMXOutputToolStripMenuItem.Checked;
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            if (this.realTimeDMXOutputToolStripMenuItem.Checked == true)
            {
                this.ClosePortCOM();
                this.realTimeDMXOutputToolStripMenuItem.Checked = false;
                this.toolStripButtonRealTime.Checked = false;
            }
        }

        private void Restore_Realtime_DMX_Output_Mode()
        {
            // Real-time mode is turned back on only if it was on when the output was closed and is
            // off now, so calling this twice does not set it twice.
            if ((this.Last_State_Of_Realtime_DMX_Output_Mode == true) && (this.realTimeDMXOutputToolStripMenuItem.Checked == false))
            {
                this.Set_Realtime_DMX_Output_Mode();
            }
        }

        /// <summary>
        /// Handles a click on an interface item. It first closes the output, then toggles the
        /// clicked item and unchecks every other item, so at most one interface stays checked.
        /// Clicking the checked item leaves none checked, and the saved interface name then becomes
        /// empty.
        /// </summary>
        private void PortCOM_MouseClick(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                CloseDMXOutput();

                if (((ToolStripMenuItem)sender).Checked == true)
                {
                    ((ToolStripMenuItem)sender).Checked = false;
                }
                else
                {
                    ((ToolStripMenuItem)sender).Checked = true;
                }

                foreach (ToolStripItem ADevice in this.dMXInterfaceToolStripMenuItem.DropDownItems)
                {
                    if ((ADevice is ToolStripMenuItem) && (ADevice != sender))
                    {
                        ((ToolStripMenuItem)ADevice).Checked = false;
                    }
                }

                // The saved name is taken from whichever item is checked after the toggle.
                this.UI_Setting_DMXDeviceName = string.Empty;
                foreach (ToolStripItem ADevice in this.dMXInterfaceToolStripMenuItem.DropDownItems)
                {
                    if ((ADevice is ToolStripMenuItem) && ((ToolStripMenuItem)ADevice).Checked == true)
                    {
                        this.UI_Setting_DMXDeviceName = ((ToolStripMenuItem)ADevice).Text;
                    }
                }

                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Rebuilds the interface list, which closes any open output, then updates the interface
        /// state.
        /// </summary>
        private void refreshDMXIntrefaceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshDMXDeviceListMenu();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Works as a toggle. If the port is closed, it applies the checked interface, opens the
        /// port, starts the send thread and returns true. If the port is already open, it returns
        /// the result of ClosePortCOM. Each failure shows an error and returns false: no interface
        /// checked, settings rejected, or port not opened. Without a project or a DMX device it
        /// returns false.
        /// </summary>
        private bool SetDMXOutput()
        {
            string SelectedInterface = string.Empty;
            if ((MyProject != null) && (MyDMXDevice != null))
            {
                if (MyDMXDevice.PortCOMIsOpened() == false)
                {
                    // If several items were checked, the last one wins. PortCOM_MouseClick keeps
                    // at most one checked.
                    foreach (ToolStripItem Adevice in dMXInterfaceToolStripMenuItem.DropDownItems)
                    {
                        if ((Adevice is ToolStripMenuItem) && (((ToolStripMenuItem)Adevice).Checked == true))
                        {
                            SelectedInterface = ((ToolStripMenuItem)Adevice).Text;
                        }
                    }
                    if (SelectedInterface != string.Empty)
                    {
                        if (MyDMXDevice.SetPortCOMSettings(SelectedInterface) == true)
                        {
                            if (MyDMXDevice.OpenDMXPort() == true)
                            {
                                // The send thread starts only after the port has opened.
                                MyDMXDevice.StartSendDMXThread();
                                return true;
                            }
                            else
                            {
                                MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg04,
                                                this.GetAssemblyFullName(),
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg03,
                                            this.GetAssemblyFullName(),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg02,
                                        this.GetAssemblyFullName(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    return this.ClosePortCOM();
                }
            }
            return false;
        }

        /// <summary>
        /// Closes the serial DMX port. It returns true when the port was already closed or closes
        /// cleanly. It returns false without a project or device, or after showing an error when
        /// stopping the thread or closing the port fails.
        /// </summary>
        private bool ClosePortCOM()
        {
            if ((MyProject != null) && (MyDMXDevice != null))
            {
                if (MyDMXDevice.PortCOMIsOpened() == true)
                {
                    // The send thread is stopped first, so the port is closed only once nothing is
                    // sending through it. If stopping fails, the port is left open.
                    if (MyDMXDevice.StopSendDMXThread() == true)
                    {
                        if (MyDMXDevice.CloseDMXPort() == true)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(TextStrings.StringPortCOMErrorMsg01 + TextStrings.StringPortCOMErrorMsg05,
                                            this.GetAssemblyFullName(),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("DMX Error : Stop",
                                        this.GetAssemblyFullName(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Add event with a proper value

        /// <summary>
        /// Adds an event only when exactly one track has a one-step selection and that step holds
        /// no event. StepPosition is 1-based, so StepPosition - 1 is passed as the event position.
        /// One history step is recorded after the event is added.
        /// </summary>
        private void addEventToSelectPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((MyProject != null) && (LastSelectedDevice != null))
            {
                if (TrackIsSelected())
                {
                    ClassDevice LinkDevice = null;
                    int StepPosition = -1;
                    if (OnlyOneEmptyStepIsSelected(ref LinkDevice, ref StepPosition))
                    {
                        if ((StepPosition >= 0) && (LinkDevice != null))
                        {
                            if (StepPosition <= MaxNumOfStep)
                            {
                                AddAndSetNewEvent3(StepPosition - 1, LinkDevice);
                                AddStepHisto(TextStrings.StringUndoRedo04);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the single selected step across the contacts track, the serial track and each DMX
        /// device. It counts the tracks whose selection zone is exactly one step, and how many of
        /// those steps hold no event. It returns true only when one track is selected and its step
        /// is empty. For example, two tracks with one-step selections give a count of 2 and false.
        /// The ref outputs keep the last track found even when the result is false.
        /// </summary>
        private bool OnlyOneEmptyStepIsSelected(ref ClassDevice aDevice, ref int aStepPosition)
        {
            aStepPosition = -1;
            aDevice = null;
            int NumDeviceSelected = 0;
            int NumEmptyPosition = 0;

            if (MyProject != null)
            {
                if ((MyProject.OutputContacts != null) && (MyProject.OutputContacts.SelectZoneFirstStep > 0) && (MyProject.OutputContacts.SelectZoneNumberOfStep == 1))
                {
                    aStepPosition = MyProject.OutputContacts.SelectZoneFirstStep;
                    aDevice = MyProject.OutputContacts;
                    NumDeviceSelected++;
                    // ReturnEventAtStepX takes a 0-based step, hence SelectZoneFirstStep - 1.
                    if (ReturnEventAtStepX(MyProject.OutputContacts.SelectZoneFirstStep - 1, MyProject.OutputContacts) == null)
                    {
                        NumEmptyPosition++;
                    }

                }
                if ((MyProject.Serial != null) && (MyProject.Serial.SelectZoneFirstStep > 0) && (MyProject.Serial.SelectZoneNumberOfStep == 1))
                {
                    aStepPosition = MyProject.Serial.SelectZoneFirstStep;
                    aDevice = MyProject.Serial;
                    NumDeviceSelected++;
                    if (ReturnEventAtStepX(MyProject.Serial.SelectZoneFirstStep - 1, MyProject.Serial) == null)
                    {
                        NumEmptyPosition++;
                    }
                }
                foreach (ClassDevice ADevice in MyProject.DMXDevicesList)
                {
                    if ((ADevice != null) && (ADevice.SelectZoneFirstStep > 0) && (ADevice.SelectZoneNumberOfStep == 1))
                    {
                        aStepPosition = ADevice.SelectZoneFirstStep;
                        aDevice = ADevice;
                        NumDeviceSelected++;
                        if (ReturnEventAtStepX(ADevice.SelectZoneFirstStep - 1, ADevice) == null)
                        {
                            NumEmptyPosition++;
                        }
                        
                    }
                }
            }

            if ((NumDeviceSelected == 1) && (NumEmptyPosition == 1))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Change Value of an event

        /// <summary>
        /// For each GeneralControl in the panel, copies its current properties into every selected
        /// event of the track it is linked to. Controls are matched to tracks by reference.
        /// Controls with no linked track are skipped.
        /// </summary>
        private void SetPropertiesToEvents()
        {
            if (MyProject != null)
            {
                foreach (Control AControl in this.ListOfGeneralControlCtrl.Controls)
                {
                    if (AControl is GeneralControl)
                    {
                        GeneralControl AGeneralControl = (GeneralControl)AControl;
                        if (AGeneralControl.LinkDevice != null)
                        {
                            if (MyProject.OutputContacts == AGeneralControl.LinkDevice)
                            {
                                foreach (ClassEvent AnEvent in MyProject.OutputContacts.ListOfEvents.FindAll(x => (x.Selected) == true))
                                {
                                    AGeneralControl.ActualizeControlPropertiesToAEvent(AnEvent);
                                }
                            }
                            if (MyProject.Serial == AGeneralControl.LinkDevice)
                            {
                                foreach (ClassEvent AnEvent in MyProject.Serial.ListOfEvents.FindAll(x => (x.Selected) == true))
                                {
                                    AGeneralControl.ActualizeControlPropertiesToAEvent(AnEvent);
                                }
                            }
                            foreach (ClassDevice AEvent in MyProject.DMXDevicesList)
                            {
                                if (AEvent == AGeneralControl.LinkDevice)
                                {
                                    foreach (ClassEvent ADMXEvent in AEvent.ListOfEvents.FindAll(x => (x.Selected) == true))
                                    {
                                        AGeneralControl.ActualizeControlPropertiesToAEvent(ADMXEvent);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Refresh graphics
        /// <summary>
        /// Redraws the event tracks in the three containers: DMX tracks, output contacts and
        /// serial. Each EventsTrack is drawn from aScrollValue using the current zoom, the step
        /// reference, the sample rate and the position of the step that cannot be edited. The
        /// method needs both a project and the waveform control, whose width every track is matched
        /// to.
        /// </summary>
        private void ForceRedrawAllTrackEvents3(int aScrollValue)
        {
            if ((MyProject != null) && (MyShowCtrlWaveForm != null))
            {
                foreach (Control AControl in this.ListOfTrackEventsCtrl.Controls)
                {
                    if ((AControl is EventsTrack) && (AControl != null))
                    {
                        // It is necessary to reset the width of each of the event zone after the refresh.
                        // They were bulged on the right without this correction.
                        if (((EventsTrack)AControl).Width != MyShowCtrlWaveForm.Width)
                        {
                            ((EventsTrack)AControl).Width = MyShowCtrlWaveForm.Width;
                        }
                        // Efective Redrawing
                        ((EventsTrack)AControl).DrawGridFromZero(aScrollValue, this.HorizontalViewZoom, StepRef, (int)this.MySampleRate, SamplePerPixelMinRef, this.ReturnPositionOfTheUnEditableStep());
                    }
                }
                // Each container is refreshed once, after all of its tracks have been redrawn.
                this.ListOfTrackEventsCtrl.Refresh();

                foreach (Control AControl in this.OutputContactsTrackEventCtrl.Controls)
                {
                    if ((AControl is EventsTrack) && (AControl != null))
                    {
                        // It is necessary to reset the width of each of the event zone after the refresh.
                        // They were bulged on the right without this correction.
                        if (((EventsTrack)AControl).Width != MyShowCtrlWaveForm.Width)
                        {
                            ((EventsTrack)AControl).Width = MyShowCtrlWaveForm.Width;
                        }
                        // Efective Redrawing
                        ((EventsTrack)AControl).DrawGridFromZero(aScrollValue, this.HorizontalViewZoom, StepRef, (int)this.MySampleRate, SamplePerPixelMinRef, this.ReturnPositionOfTheUnEditableStep());
                    }
                }
                this.OutputContactsTrackEventCtrl.Refresh();

                foreach (Control AControl in this.SerialTrackEventCtrl.Controls)
                {
                    if ((AControl is EventsTrack) && (AControl != null))
                    {
                        // It is necessary to reset the width of each of the event zone after the refresh.
                        // They were bulged on the right without this correction.
                        if (((EventsTrack)AControl).Width != MyShowCtrlWaveForm.Width)
                        {
                            ((EventsTrack)AControl).Width = MyShowCtrlWaveForm.Width;
                        }
                        // Efective Redrawing
                        ((EventsTrack)AControl).DrawGridFromZero(aScrollValue, this.HorizontalViewZoom, StepRef, (int)this.MySampleRate, SamplePerPixelMinRef, this.ReturnPositionOfTheUnEditableStep());
                    }
                }
                this.SerialTrackEventCtrl.Refresh();
            }
        }
        #endregion

        #region Space bar between two event
        /// <summary>
        /// Shifts every event at or after position aStepOffest - 1 later by aStepLenght steps,
        /// leaving a gap. For example, offset 5 and length 3 move an event at position 4 to
        /// position 7 and leave positions 2 and 3 alone. Events pushed to MaxNumOfStep or beyond
        /// are then removed.
        /// </summary>
        private void InsertSilence(ClassDevice aDevice, int aStepOffest, int aStepLenght)
        {
            if (aDevice != null)
            {
                foreach (ClassEvent AnEvent in aDevice.ListOfEvents)
                {
                    if (AnEvent.Position >= aStepOffest - 1)
                    {
                        AnEvent.Position += aStepLenght;
                    }
                }
                // Deleting possibles events off screen. (This events woudn't be visible.)
                aDevice.ListOfEvents.RemoveAll(x => (x.Position >= this.MaxNumOfStep));
            }
        }

        /// <summary>
        /// Converts the playback position into a 1-based step: the position is scaled by 1000,
        /// truncated to int, divided by StepDuration with integer division, and then 1 is added.
        /// For example, a position of 2.5 with StepDuration 100 gives 2500 / 100 + 1 = 26. Returns
        /// -1 when there is no project or no player.
        /// </summary>
        private int ReturnStepPositionOfThePlayback()
        {
            int StepIndex = -1;
            if (MyProject != null)
            {
                if (MainPlaybackVLC != null)
                {
                    if (MainPlaybackVLC != null)
                    {
                        StepIndex = ((int)(GlobalPlaybackPosition * 1000) / StepDuration) + 1;
                    }
                }
            }
            return StepIndex;
        }


        #endregion
    }
}
