/*
 * Handles two jobs on the main form. The first is horizontal zoom of the waveform and event
 * tracks: each zoom change rebuilds the waveform control, redraws the event tracks and recomputes
 * the horizontal scroll bar range from PeakData and HorizontalViewZoom. The second is exporting
 * the project as an SC3 byte file: ExtractStreamedDataFormTheProject expands each track's events
 * into per-step tables for DMX channels, output contacts and serial IDs, and CreateSC3File lays
 * those tables out as timestamped records behind a short header. Helpers in between compare the
 * DMX devices of two projects, check that a version string falls in a range, and keep the track
 * header list and the events list scrolled to the same device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Runtime.InteropServices;
using Vlc.DotNet.Core;
using Vlc.DotNet.Forms;
using NAudio.Wave;
using System.Media;

using Vlc.DotNet.Core.Interops;


using ColorWheel;
using System.Runtime;


namespace WindowsFormsApplication1
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared click handler for the zoom menu items and buttons. The sender's Tag chooses the
        /// direction: true zooms out and false zooms in.
        /// </summary>
        private void zoomToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Gives keyboard focus back to the audio/visual track after the click, so a button or
            // menu keeps no focus after zooming.
            this.ActiveControl = (Control)TrackOfAudioVisual;

            // Convert.ToBoolean parses a "True"/"False" string Tag. A null Tag converts to false,
            // so a control with no Tag zooms in. A sender that is neither a menu item nor a button
            // is ignored.
            if (sender is ToolStripMenuItem)
            {
                ZoomInOut(Convert.ToBoolean(((ToolStripMenuItem)sender).Tag));
            }
            if (sender is Button)
            {
                ZoomInOut(Convert.ToBoolean(((Button)sender).Tag));
            }
        }

        /// <summary>
        /// Changes HorizontalViewZoom by a factor of two, redraws the waveform and event tracks at
        /// the current scroll value, then refreshes the scroll bar and the interface. A larger zoom
        /// value divides the content width by more, so it shows more of the track per pixel.
        /// </summary>
        private void ZoomInOut(bool IsOut)
        {
            Boolean OutMode = true;

            if (IsOut)
            {
                // Inside this branch IsOut is already true, so the comparison with OutMode always
                // passes and only MaximalZoomFactor limits zooming out.
                if ((IsOut == OutMode) && (HorizontalViewZoom < MaximalZoomFactor))
                {
                    // Doubling example: a zoom of 4 becomes 8, which halves the drawn width of the
                    // peak data. A zoom already at or above MaximalZoomFactor is left unchanged
                    // and nothing is redrawn.
                    HorizontalViewZoom = HorizontalViewZoom * 2;
                    AffectHorizontalViewZoom(hScrollBarEventsTrack.Value);
                }
            }
            else
            {
                // The zoom never drops below 1. At 1, zooming in does nothing, and from 2 it
                // returns to 1, the widest view.
                if (HorizontalViewZoom > 1)
                {
                    HorizontalViewZoom = HorizontalViewZoom / 2;
                    AffectHorizontalViewZoom(hScrollBarEventsTrack.Value);
                }
            }

            // The scroll bar range depends on the new zoom, so it is recomputed before the cursor
            // is moved.
            AffectHScrollState();

            AffectStateOfInterface();

            // Moving to the cursor position may change the scroll value, so the scroll bar state
            // and interface are refreshed a second time afterwards.
            GoToCusorPosition();
            AffectHScrollState();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Redraws everything that depends on the horizontal zoom, starting at aScrollValue. The
        /// waveform is rebuilt only when a waveform control exists, but the event tracks are always
        /// redrawn.
        /// </summary>
        private void AffectHorizontalViewZoom(int aScrollValue)
        {
            if (MyShowCtrlWaveForm != null)
            {
                // The parent panel is read from the current control before BuildWaveFromView frees
                // it, so the new control is placed in the same panel.
                BuildWaveFromView(MyShowCtrlWaveForm.Parent);

                // After the rebuild, MyShowCtrlWaveForm is the new control, whose Parent is the
                // panel it was just added to. The scroll offset, panel width, zoom, peak data and
                // sample settings are handed to it for drawing.
                MyShowCtrlWaveForm.DrawPeakFromZero(aScrollValue, MyShowCtrlWaveForm.Parent.Width, HorizontalViewZoom, PeakData, StepRef, (int)MySampleRate, SamplePerPixelMinRef);

                MyShowCtrlWaveForm.Parent.Refresh();
            }

            // Event tracks are redrawn with the same scroll value, so they stay horizontally
            // aligned with the waveform.
            ForceRedrawAllTrackEvents3(aScrollValue);
        }

        /// <summary>
        /// Sets the horizontal scroll range to the part of the zoomed waveform that does not fit in
        /// the panel. The bar is disabled when everything fits. With no waveform control, the bar
        /// is left as it is.
        /// </summary>
        private void AffectHScrollState()
        {
            if (MyShowCtrlWaveForm != null)
            {
                // Example: PeakData.Length 8034 at zoom 2 gives (8000 / 2) / 2 = 2000 pixels of
                // content. In an 800-pixel panel the Maximum becomes 1200, so scrolling covers
                // exactly the hidden part.
                if ((((PeakData.Length - 34) / 2) / HorizontalViewZoom) > MyShowCtrlWaveForm.Parent.Width)
                {
                    hScrollBarEventsTrack.Maximum = (((PeakData.Length - 34) / 2) / HorizontalViewZoom) - MyShowCtrlWaveForm.Parent.Width;

                    hScrollBarEventsTrack.Enabled = true;
                }
                else
                {
                    // The value is reset to 0 before disabling, so a scroll position left from a
                    // higher zoom cannot point past the now fully visible content.
                    hScrollBarEventsTrack.Value = 0;
                    hScrollBarEventsTrack.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Replaces the waveform control with a new ShowControlWaveForm sized for the current zoom
        /// and adds it to aParentPanel. After this call MyShowCtrlWaveForm.Parent is that panel,
        /// and other methods here rely on that.
        /// </summary>
        private void BuildWaveFromView(Control aParentPanel)
        {
            // The old viewer is released first, so at most one waveform control exists in the
            // panel at a time.
            FreeWaveFormViewer();
            MyShowCtrlWaveForm = new ShowControlWaveForm();

            // A project duration of zero labels the track with the media file name. Any other
            // duration labels it with the localized audio track string.
            if (MyProject.Duration.TotalMilliseconds == 0)
            {
                MyShowCtrlWaveForm.aWaveFormName = Path.GetFileName(MyProject.AudioVideoFileName);
            }
            else
            {
                MyShowCtrlWaveForm.aWaveFormName = TextStrings.StringAudioTrack01;
            }

            // The control is never wider than the panel. Example: 2000 pixels of content in an
            // 800-pixel panel gives an 800-pixel control, while 500 pixels of content gives a
            // 500-pixel control.
            if (((PeakData.Length - 34) / 2) / HorizontalViewZoom > aParentPanel.Width)
            {
                MyShowCtrlWaveForm.Width = aParentPanel.Width;
            }
            else
            {
                MyShowCtrlWaveForm.Width = ((PeakData.Length - 34) / 2) / HorizontalViewZoom;
            }


            MyShowCtrlWaveForm.Height = WaveFormViewHeight;
            MyShowCtrlWaveForm.Top = 0;
            MyShowCtrlWaveForm.Left = 0;
            MyShowCtrlWaveForm.BackColor = System.Drawing.SystemColors.HighlightText;
            MyShowCtrlWaveForm.AllowDrop = true;

            // The handler is attached to each newly built control, so rebuilding does not stack
            // handlers on a single control.
            MyShowCtrlWaveForm.MouseDown += new System.Windows.Forms.MouseEventHandler(WaveFormTrack_ClickDown);

            // Each rebuild starts with an empty selection zone of zero steps.
            MyShowCtrlWaveForm.SelectZoneFirstStep = 0;
            MyShowCtrlWaveForm.SelectZoneNumberOfStep = 0;
            // The name and time-rule display follow the current check state of their menu items,
            // so a rebuild keeps the user's view options.
            MyShowCtrlWaveForm.ShowName = audioFileNameToolStripMenuItem.Checked;
            MyShowCtrlWaveForm.ShowTimeRule = timeRuleToolStripMenuItem.Checked;

            // Adding the control to the panel is what sets its Parent, which
            // AffectHorizontalViewZoom and AffectHScrollState later read for the width.
            aParentPanel.Controls.Add(MyShowCtrlWaveForm);
        }

        /// <summary>
        /// A mouse press anywhere on the waveform moves the play cursor to the pressed position.
        /// </summary>
        private void WaveFormTrack_ClickDown(object sender, MouseEventArgs e)
        {
            SetCursorAtMousePosition(e);
        }

        /// <summary>
        /// Records an undo/redo history step whenever an RGB device's preset colors change.
        /// </summary>
        public void PresetColorsChanged(ClassDeviceRGB aSimpleDeviceRGB)
        {
            AddStepHisto(TextStrings.StringUndoRedo19);
        }

        /// <summary>
        /// Returns true when both projects have the same device layout and every simple device
        /// serializes to the same text, ignoring the eight RGB color presets. Two null projects
        /// count as similar. Exactly one null project counts as different.
        /// </summary>
        private bool CompareDMXTrackType(ClassProject ProjectA, ClassProject ProjectB)
        {
            // Some data must be modified for
            // comparison to be consistent
            Color Cache_ColorPreset1 = Color.Black;
            Color Cache_ColorPreset2 = Color.Black;
            Color Cache_ColorPreset3 = Color.Black;
            Color Cache_ColorPreset4 = Color.Black;
            Color Cache_ColorPreset5 = Color.Black;
            Color Cache_ColorPreset6 = Color.Black;
            Color Cache_ColorPreset7 = Color.Black;
            Color Cache_ColorPreset8 = Color.Black;

            // Starts as true, and any mismatch found below clears it. The loops never exit early,
            // so every pair that is checked has its presets restored.
            Boolean IsSimilar = true;

            // Both projects must be non-null to compare devices. The both-null case is turned into
            // true at the end.
            if ((ProjectA != null) && (ProjectB != null))
            {
                // A different number of DMX devices makes the projects different without looking
                // at any device.
                if (ProjectA.DMXDevicesList.Count == ProjectB.DMXDevicesList.Count)
                {
                    // The loop counters are 1-based, and each list access subtracts 1.
                    for (int DevNum = 1; DevNum <= ProjectA.DMXDevicesList.Count; DevNum++)
                    {
                        if (ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList.Count == ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList.Count)
                        {
                            for (int SubDevNum = 1; SubDevNum <= ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList.Count; SubDevNum++)
                            {
                                // When both devices at this position are RGB, A's eight presets
                                // are saved and overwritten with B's. Preset colors then cannot
                                // cause a serialization difference.
                                if ((ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1] is ClassDeviceRGB) &&
                                     (ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1] is ClassDeviceRGB))
                                {
                                    Cache_ColorPreset1 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset1;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset1 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset1;

                                    Cache_ColorPreset2 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset2;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset2 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset2;

                                    Cache_ColorPreset3 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset3;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset3 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset3;

                                    Cache_ColorPreset4 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset4;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset4 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset4;

                                    Cache_ColorPreset5 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset5;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset5 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset5;

                                    Cache_ColorPreset6 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset6;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset6 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset6;

                                    Cache_ColorPreset7 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset7;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset7 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset7;

                                    Cache_ColorPreset8 = ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset8;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset8 =
                                         ((ClassDeviceRGB)ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset8;
                                }

                                // Each pair of simple devices is compared as serialized strings.
                                // Any nonzero CompareTo result marks the projects as different,
                                // but the loop continues.
                                string ASerialA = Serialize(ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]);
                                string ASerialB = Serialize(ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]);

                                if (ASerialA.CompareTo(ASerialB) != 0)
                                    IsSimilar = false;

                                // Puts A's saved presets back, so the comparison leaves ProjectA's
                                // color presets as they were.
                                if ((ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1] is ClassDeviceRGB) &&
                                 (ProjectB.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1] is ClassDeviceRGB))
                                {
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset1 = Cache_ColorPreset1;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset2 = Cache_ColorPreset2;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset3 = Cache_ColorPreset3;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset4 = Cache_ColorPreset4;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset5 = Cache_ColorPreset5;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset6 = Cache_ColorPreset6;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset7 = Cache_ColorPreset7;
                                    ((ClassDeviceRGB)ProjectA.DMXDevicesList[DevNum - 1].SimpleDevicesList[SubDevNum - 1]).ColorPreset8 = Cache_ColorPreset8;
                                }
                            }
                        }
                        else
                        {
                            // A device with a different number of simple devices makes the
                            // projects different. The loop continues with the next device.
                            IsSimilar = false;
                        }
                    }
                }
                else
                {
                    IsSimilar = false;
                }
            }
            else
            {
                IsSimilar = false;
            }

            // Empty project -> Out test are similar
            if ((ProjectA == null) && (ProjectB == null))
                IsSimilar = true;

            // Example: two projects with one RGB device each that differ only in ColorPreset3
            // return true. Changing any other serialized field returns false.
            return IsSimilar;
        }

        /// <summary>
        /// Returns true only when all three strings parse as System.Version and aCurrentVersion
        /// lies between the minimum and maximum, both ends included.
        /// </summary>
        private bool IsAllowedVersion(string aMinAllowedVersion, string aMaxAllowedVersion, string aCurrentVersion)
        {
            bool IsMinOk;
            bool IsCurrentOk;
            Version AMaxVersion;

            Version AMinVersion;
            bool TmpOk;

            // Version.TryParse needs at least a major and a minor part, so a bare "2" or an empty
            // string fails and the method returns false.
            TmpOk = System.Version.TryParse(aMinAllowedVersion, out AMinVersion);
            IsMinOk = System.Version.TryParse(aMaxAllowedVersion, out AMaxVersion);
            Version ACurrentVersion;
            IsCurrentOk = System.Version.TryParse(aCurrentVersion, out ACurrentVersion);

            if (TmpOk && IsMinOk && IsCurrentOk)
            {
                // The comparison is per component and numeric. Example: min "1.2", max "2.0",
                // current "1.10" is allowed, because minor 10 is greater than 2.
                if ((ACurrentVersion >= AMinVersion) && (ACurrentVersion <= AMaxVersion))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Any string that does not parse rejects the version, whatever the other two are.
                return false;
            }
        }

        /// <summary>
        /// Runs when a track header or an events track receives focus. It scrolls both lists to the
        /// matching device and copies the vertical position of the focused list to vScrollBar1, so
        /// the header list and the events list stay on the same row.
        /// </summary>
        private void DMXTrack_Enter(object sender, EventArgs e)
        {
            if ((sender is TrackHeader) && (((Control)sender).Parent == ListOfTrackHeadersCtrl))
            {
                // Only headers that belong directly to the header list are handled. A TrackHeader
                // placed elsewhere is ignored.
                ListOfTrackHeadersCtrl.ScrollControlIntoView((Control)sender);

                if (MyProject != null)
                {
                    // The device comes from SelectTrackFromItsHeader. With no project nothing is
                    // selected, but the scroll bar is still synced.
                    ClassDevice TmpDevice = SelectTrackFromItsHeader(sender, true);
                    if (TmpDevice != null)
                    {
                        EventsTrack ATrack = ReturnEventTrackLinkedToADevice(TmpDevice);

                        // The events list scrolls to the events track linked to the same device as
                        // the header.
                        ListOfTrackEventsCtrl.ScrollControlIntoView(ATrack);
                    }
                }

                // The shared scroll bar takes the header list's position after both lists have
                // scrolled.
                vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
            }

            // The mirror case: an events track that belongs directly to the events list.
            if ((sender is EventsTrack) && (((Control)sender).Parent == ListOfTrackEventsCtrl))
            {
                ListOfTrackEventsCtrl.ScrollControlIntoView((Control)sender);

                if (MyProject != null)
                {
                    ClassDevice TmpDevice = SelectTrackFromItsHeader(sender, true);

                    if ((EventsTrack)sender != null)
                    {
                        // The device linked to the events track replaces whatever
                        // SelectTrackFromItsHeader returned, so the header lookup uses the track's
                        // own device.
                        TmpDevice = ((EventsTrack)sender).LinkDevice;
                    }

                    if (TmpDevice != null)
                    {
                        TrackHeader ACtrl = ReturnTrackHeaderLinkedToADevice(TmpDevice);

                        ListOfTrackHeadersCtrl.ScrollControlIntoView(ACtrl);
                    }
                }

                // This time the events list's vertical position drives the shared scroll bar.
                vScrollBar1.Value = ListOfTrackEventsCtrl.VerticalScroll.Value;
            }
        }

        /// <summary>
        /// Finds the header control whose LinkDMXDevice is aDevice. Returns null when there is no
        /// project or no header matches.
        /// </summary>
        private TrackHeader ReturnTrackHeaderLinkedToADevice(ClassDevice aDevice)
        {
            TrackHeader ReturnHeader = null;

            if (MyProject != null)
            {
                foreach (Control TmpControl in ListOfTrackHeadersCtrl.Controls)
                {
                    // The whole list is scanned without stopping, so if several headers link to
                    // the same device, the last one found is returned.
                    if (((TmpControl) is TrackHeader) && TmpControl != null && ((TrackHeader)TmpControl).LinkDMXDevice == aDevice)
                    {
                        ReturnHeader = (TrackHeader)TmpControl;
                    }
                }
            }

            return ReturnHeader;
        }

        /// <summary>
        /// Fills the caller's step tables from the project's events. DMX values go into aDMXStream
        /// rows indexed by channel - 1. Relay states go into aOutputContactsStream rows 0 to 7.
        /// Serial command IDs go into aSerialtream rows 0 and 1. Every table needs at least
        /// MaxNumOfStep columns, and nothing is written without a project or steps.
        /// </summary>
        private void ExtractStreamedDataFormTheProject(ref byte[,] aDMXStream, ref byte[,] aOutputContactsStream, ref byte[,] aSerialtream)
        {
            int Cpt;
            int SubCpt;
            int TmpInitialPosition;
            int TmpDifferenceBetweenTwoEvents;

            byte Value;

            float AScrollValue;

            byte TmpSimpleDeviceCounter;

            if (MyProject != null)
            {
                // With zero steps every table is left untouched, matching the size check in
                // CreateSC3File.
                if (MaxNumOfStep > 0)
                {
                    // The counter is the 1-based index of the simple device inside its device. It
                    // also selects that device's entry in each event's ListOfDeviceState, so the
                    // state lists must follow SimpleDevicesList order.
                    TmpSimpleDeviceCounter = 1;
                    foreach (ClassDevice TmpDevToSave in MyProject.DMXDevicesList)
                    {
                        // The index refers to the channel number
                        // aDMXStream is a two dimensiom array [512 , MaxNumOfStep]

                        TmpSimpleDeviceCounter = 1;
                        foreach (object TmpSimpleDevice in TmpDevToSave.SimpleDevicesList)
                        {
                            TmpInitialPosition = 0;

                            // Dimmer channel: between events the level either holds or ramps
                            // linearly, and after the last event it stays at that event's level up
                            // to the final step.
                            if (TmpSimpleDevice is ClassDeviceDimmer)
                            {
                                Value = 0;
                                TmpInitialPosition = 0;

                                // For one track we compute all steps
                                foreach (ClassEvent TmpEvent in TmpDevToSave.ListOfEvents)
                                {
                                    // The number of steps between the previous event and the one
                                    // before this event. Example: previous position 0 and this
                                    // event at 11 gives 10.
                                    TmpDifferenceBetweenTwoEvents = TmpEvent.Position - 1 - TmpInitialPosition;
                                    AScrollValue = 0;
                                    // Only a linear event gets a nonzero slope. Otherwise the
                                    // previous level is held until the step before the event, and
                                    // the new level begins at the event's own position.
                                    if (((ClassEventDimmer)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                    {
                                        // Fill the streaming array with operations
                                        AScrollValue = ((float)((ClassEventDimmer)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).Value - Value) / (float)TmpDifferenceBetweenTwoEvents;
                                    }

                                    SubCpt = 1;
                                    Byte AScrollValue1 = Value;
                                    // Steps from the previous position through Position - 1 are
                                    // written. With the example above, steps 0 to 10 get 0, 10,
                                    // 20, and so on up to 100, so the target is reached just
                                    // before the event. Events must be in ascending Position
                                    // order: an event at or before the previous position writes no
                                    // steps.
                                    for (Cpt = TmpInitialPosition; Cpt <= TmpEvent.Position - 1; Cpt++)
                                    {
                                        aDMXStream[((ClassDeviceDimmer)TmpSimpleDevice).Channel - 1, Cpt] = AScrollValue1;
                                        // The float is truncated to a byte. A slope of 2.5 from 0
                                        // gives 2, 5, 7, 10 rather than rounded values.
                                        AScrollValue1 = (Byte)(Value + AScrollValue * SubCpt);
                                        SubCpt++;
                                    }

                                    // The event's level becomes the start of the next segment, and
                                    // the event's position becomes the next first step.
                                    Value = ((ClassEventDimmer)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).Value;

                                    TmpInitialPosition = TmpEvent.Position;
                                }
                                // For each step

                                for (Cpt = TmpInitialPosition; Cpt <= MaxNumOfStep - 1; Cpt++)
                                {
                                    // After the last event, every remaining step up to
                                    // MaxNumOfStep - 1 keeps the last level. A track with no
                                    // events is filled entirely with 0.
                                    aDMXStream[((ClassDeviceDimmer)TmpSimpleDevice).Channel - 1, Cpt] = Value;
                                }
                            }

                            // RGB device: the same hold-or-ramp rule as the dimmer, applied
                            // separately to the R, G and B channels. CompA, CompB and CompC carry
                            // the red, green and blue values from the previous event.
                            if (TmpSimpleDevice is ClassDeviceRGB)
                            {
                                byte CompA = 0;
                                byte CompB = 0;
                                byte CompC = 0;

                                TmpInitialPosition = 0;

                                // For one track we compute all steps
                                foreach (ClassEvent TmpEvent in TmpDevToSave.ListOfEvents)
                                {
                                    TmpDifferenceBetweenTwoEvents = TmpEvent.Position - 1 - TmpInitialPosition;
                                    AScrollValue = 0;
                                    float ScrollValueG = 0;
                                    float ScrollValueB = 0;
                                    // All three slopes come from the same linear flag, so red,
                                    // green and blue always ramp or hold together.
                                    if (((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                    {
                                        // Fill the streaming array with operations
                                        AScrollValue = ((float)((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).RValue - CompA) / (float)TmpDifferenceBetweenTwoEvents;
                                        ScrollValueG = ((float)((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).GValue - CompB) / (float)TmpDifferenceBetweenTwoEvents;
                                        ScrollValueB = ((float)((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).BValue - CompC) / (float)TmpDifferenceBetweenTwoEvents;
                                    }

                                    SubCpt = 1;
                                    byte RTmp = CompA;
                                    byte GTmp = CompB;
                                    byte BTmp = CompC;

                                    // The channel numbers R, G and B are 1-based like the dimmer
                                    // channel, so each must be between 1 and 512 to fit the table.
                                    for (Cpt = TmpInitialPosition; Cpt <= TmpEvent.Position - 1; Cpt++)
                                    {
                                        aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).R - 1, Cpt] = RTmp;
                                        aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).G - 1, Cpt] = GTmp;
                                        aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).B - 1, Cpt] = BTmp;
                                        RTmp = (Byte)(CompA + AScrollValue * SubCpt);
                                        GTmp = (Byte)(CompB + ScrollValueG * SubCpt);
                                        BTmp = (Byte)(CompC + ScrollValueB * SubCpt);
                                        SubCpt++;
                                    }

                                    // The event's colour becomes the start of the next segment.
                                    CompA = ((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).RValue;
                                    CompB = ((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).GValue;
                                    CompC = ((ClassEventRGB)TmpEvent.ListOfDeviceState[TmpSimpleDeviceCounter - 1]).BValue;
                                    TmpInitialPosition = TmpEvent.Position;
                                }
                                // For each step

                                for (Cpt = TmpInitialPosition; Cpt <= MaxNumOfStep - 1; Cpt++)
                                {
                                    // Steps after the last event keep its colour, and a track with
                                    // no events stays black (all zero).
                                    aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).R - 1, Cpt] = CompA;
                                    aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).G - 1, Cpt] = CompB;
                                    aDMXStream[((ClassDeviceRGB)TmpSimpleDevice).B - 1, Cpt] = CompC;
                                }
                            }

                            // Moves to the next simple device and its matching ListOfDeviceState
                            // entry.
                            TmpSimpleDeviceCounter++;
                        }
                    }

                    // Each relay device among the output contacts writes rows 0 to 7 of the
                    // contacts table, one row per output.
                    for (Cpt = 1; Cpt <= MyProject.OutputContacts.SimpleDevicesList.Count; Cpt++)
                    {
                        if (MyProject.OutputContacts.SimpleDevicesList[Cpt - 1] is ClassDeviceRelay)
                        {
                            // The eight outputs start off, at 0, before the first event.
                            byte TmpState11 = 0;
                            byte TmpState22 = 0;
                            byte TmpState33 = 0;
                            byte TmpState44 = 0;
                            byte TmpState55 = 0;
                            byte TmpState66 = 0;
                            byte TmpState77 = 0;
                            byte TmpState88 = 0;
                            TmpInitialPosition = 0;

                            // When the contacts track option is off, no events are read and the
                            // fill below writes 0 for every output and step.
                            if (MyProject.Output_Contacts_Track_Option)
                            {
                                foreach (ClassEvent TmpEvent in MyProject.OutputContacts.ListOfEvents)
                                {
                                    // The states set by the previous event are written from its
                                    // position up to the step before this event, so a change takes
                                    // effect exactly at the event's position.
                                    for (SubCpt = TmpInitialPosition; SubCpt <= TmpEvent.Position - 1; SubCpt++)
                                    {
                                        aOutputContactsStream[0, SubCpt] = TmpState11;
                                        aOutputContactsStream[1, SubCpt] = TmpState22;
                                        aOutputContactsStream[2, SubCpt] = TmpState33;
                                        aOutputContactsStream[3, SubCpt] = TmpState44;
                                        aOutputContactsStream[4, SubCpt] = TmpState55;
                                        aOutputContactsStream[5, SubCpt] = TmpState66;
                                        aOutputContactsStream[6, SubCpt] = TmpState77;
                                        aOutputContactsStream[7, SubCpt] = TmpState88;
                                    }

                                    // Every event defines all eight outputs: any output not
                                    // reported as on by GetOutputsState is off from this event
                                    // onward.
                                    TmpState11 = 0;
                                    TmpState22 = 0;
                                    TmpState33 = 0;
                                    TmpState44 = 0;
                                    TmpState55 = 0;
                                    TmpState66 = 0;
                                    TmpState77 = 0;
                                    TmpState88 = 0;

                                    // An output reported as on is written as 255 and an output
                                    // reported as off as 0. Outputs are numbered 1 to 8 here,
                                    // matching rows 0 to 7.
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(1))
                                    {
                                        TmpState11 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(2))
                                    {
                                        TmpState22 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(3))
                                    {
                                        TmpState33 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(4))
                                    {
                                        TmpState44 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(5))
                                    {
                                        TmpState55 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(6))
                                    {
                                        TmpState66 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(7))
                                    {
                                        TmpState77 = 255;
                                    }
                                    if (((ClassEventRelay)TmpEvent.ListOfDeviceState[Cpt - 1]).GetOutputsState(8))
                                    {
                                        TmpState88 = 255;
                                    }

                                    // This event's position becomes the first step of the next
                                    // span.
                                    TmpInitialPosition = TmpEvent.Position;
                                }
                            }

                            // From the last event to the end, or over all steps when the option is
                            // off, the latest states are repeated.
                            for (SubCpt = TmpInitialPosition; SubCpt <= MaxNumOfStep - 1; SubCpt++)
                            {
                                aOutputContactsStream[0, SubCpt] = TmpState11;
                                aOutputContactsStream[1, SubCpt] = TmpState22;
                                aOutputContactsStream[2, SubCpt] = TmpState33;
                                aOutputContactsStream[3, SubCpt] = TmpState44;
                                aOutputContactsStream[4, SubCpt] = TmpState55;
                                aOutputContactsStream[5, SubCpt] = TmpState66;
                                aOutputContactsStream[6, SubCpt] = TmpState77;
                                aOutputContactsStream[7, SubCpt] = TmpState88;
                            }
                        }
                    }

                    // Serial data is sparse. Rows 0 and 1 are cleared for every step, then only
                    // the steps that have a command event are marked.
                    for (Cpt = 1; Cpt <= MyProject.Serial.SimpleDevicesList.Count; Cpt++)
                    {
                        if (MyProject.Serial.SimpleDevicesList[Cpt - 1] is ClassDeviceSerial)
                        {
                            // The clear runs even when the serial track option is off, so a
                            // disabled serial track exports all zeros.
                            for (SubCpt = 0; SubCpt <= MaxNumOfStep - 1; SubCpt++)
                            {
                                aSerialtream[0, SubCpt] = 0;
                                aSerialtream[1, SubCpt] = 0;
                            }

                            // Events are read only when the serial track option is on.
                            if (MyProject.Serial_Link_Track_Option)
                            {
                                foreach (ClassEvent TmpEvent in MyProject.Serial.ListOfEvents)
                                {
                                    // Only IDs from 1 to 255 are written. At the event's own
                                    // position, row 0 becomes 255 as a marker and row 1 holds the
                                    // ID, so Position must be below MaxNumOfStep.
                                    if ((((ClassEventSerial)TmpEvent.ListOfDeviceState[Cpt - 1]).ID >= 1) && (((ClassEventSerial)TmpEvent.ListOfDeviceState[Cpt - 1]).ID <= 255))
                                    {
                                        aSerialtream[0, TmpEvent.Position] = 255;
                                        aSerialtream[1, TmpEvent.Position] = ((ClassEventSerial)TmpEvent.ListOfDeviceState[Cpt - 1]).ID;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the SC3 image in memory and writes it to aFileName in one call. The layout is a
        /// four-byte header, a DMX section with one record per step, a contacts-and-serial section
        /// with one record per step, and, when aEmbed_Serial_Frame is set, a section listing the
        /// first serial device's commands. Nothing is written when there is no project or
        /// MaxNumOfStep is 0.
        /// </summary>
        private void CreateSC3File(string aFileName, bool aEmbed_Serial_Frame)
        {
            int ChannelData;
            int ChannelDataWithHeader;
            int SerialData;
            int SerialDataWithHeader;
            byte[] Result;
            byte[,] DMXFrame;
            byte[,] OutputContactsFrame;
            byte[,] Serialtream;
            TypeIntToWord TmpInt;
            int SerialCommandSizeOfByte;
            int CommandSize;

            if (MyProject != null)
            {
                if (MaxNumOfStep > 0)
                {
                    // Payload sizes per step: a DMX record takes 4 timestamp bytes, 2 length
                    // bytes, 1 zero byte and 512 channels, which is 519. A contacts record takes 4
                    // + 2 + 1 + 8 contacts + 2 serial bytes, which is 17. The leading 1 is the
                    // byte before the first record.
                    ChannelData = 1 + 519 * MaxNumOfStep;
                    SerialData = 1 + 17 * MaxNumOfStep;

                    // Adds 5 bytes for each section's opcode and four-byte length. Example: 2
                    // steps gives 6 + 1038 bytes for DMX and 6 + 34 for contacts, so the image is
                    // 4 + 1044 + 40 = 1088 bytes.
                    SerialDataWithHeader = 5 + SerialData;
                    ChannelDataWithHeader = 5 + ChannelData;

                    SerialCommandSizeOfByte = 0;
                    CommandSize = 0;

                    // The commands section needs its own opcode and length, 5 bytes, plus the
                    // space taken by the commands.
                    if (aEmbed_Serial_Frame)
                    {
                        if (MyProject.Serial.SimpleDevicesList[0] is ClassDeviceSerial)
                        {
                            foreach (ClassSerialCommand TmpSerialCommand in ((ClassDeviceSerial)MyProject.Serial.SimpleDevicesList[0]).Commands)
                            {
                                // A text-mode command adds one byte for a CR and one for an LF,
                                // and a hex-mode command never does. This count must match the
                                // bytes written in the commands section below.
                                CommandSize = TmpSerialCommand.Command.Count;

                                if (!TmpSerialCommand.HexMode)
                                {
                                    if (TmpSerialCommand.CR)
                                        CommandSize++;
                                    if (TmpSerialCommand.LF)
                                        CommandSize++;
                                }

                                // Each command takes 1 ID byte, 2 length bytes and its content.
                                // Example: a 4-byte text command with CR and LF takes 3 + 6 = 9
                                // bytes.
                                SerialCommandSizeOfByte += 3 + CommandSize;
                            }
                        }

                        SerialDataWithHeader += 5 + SerialCommandSizeOfByte;
                    }

                    // The tables are sized for 512 DMX channels, 8 contact outputs and 32 serial
                    // rows, one column per step. Only serial rows 0 and 1 are filled and exported.
                    DMXFrame = new byte[512, MaxNumOfStep];
                    OutputContactsFrame = new byte[8, MaxNumOfStep];
                    Serialtream = new byte[32, MaxNumOfStep];

                    // All step values are computed before any bytes are laid out.
                    ExtractStreamedDataFormTheProject(ref DMXFrame, ref OutputContactsFrame, ref Serialtream);

                    // Resolution = 50ms multiply by the number of steps

                    // ################ SC3 Programming ############
                    // MagicNumber : "SC3" ; Version code ; OpCode ; Length ; Timestamp ; ChanneDataOrSerialData...

                    // DMX Universe Streaming
                    Result = new byte[4 + ChannelDataWithHeader + SerialDataWithHeader];

                    // 0x53 = "S" ASCII
                    Result[0] = Convert.ToByte("SC3"[0]); // "S"          - SC3 display file
                    Result[1] = Convert.ToByte("SC3"[1]); // "C"          - SC3 display file
                    Result[2] = Convert.ToByte("SC3"[2]); // "3"          - SC3 display file

                    Result[3] = 0;                        // Version code - Main version

                    // ############### DMX Universe Section Starts #############
                    Result[4] = 1;                              // OpCode 1 = 0x01
                    // 1 -> Opcode, 4 -> Length

                    TmpInt = new TypeIntToWord();

                    // The DMX section length is the payload size counted above. Its four bytes are
                    // written in the order LLSB, HLSB, LMSB, HMSB, the same order used for every
                    // other multi-byte field here.
                    TmpInt.MyInteger = ChannelData;
                    Result[5] = TmpInt.LLSB;
                    Result[6] = TmpInt.HLSB;

                    Result[7] = TmpInt.LMSB;
                    Result[8] = TmpInt.HMSB;

                    // ######### Channel DATA for DMX 1.0 **********

                    Result[9] = 1;  // 01h : DMX 1; 02h = DMX 2, etc.

                    // ChannelData now serves as a write cursor. It points at the last byte
                    // written, so each record fills offsets +1 onward. Here it points at the
                    // universe byte at index 9.
                    ChannelData = 9;
                    for (int CptStep = 0; CptStep < MaxNumOfStep; CptStep++)
                    {
                        // The timestamp is the step index times StepDuration times 100. Example:
                        // step 3 with StepDuration 5 gives 1500.
                        TmpInt.MyInteger = (CptStep * StepDuration) * 100;
                        Result[ChannelData + 1] = TmpInt.LLSB;
                        Result[ChannelData + 2] = TmpInt.HLSB;
                        Result[ChannelData + 3] = TmpInt.LMSB;
                        Result[ChannelData + 4] = TmpInt.HMSB;

                        // Each record declares 513 bytes, the zero byte plus the 512 channel
                        // values. The record length uses only two bytes.
                        TmpInt.MyInteger = 513;
                        Result[ChannelData + 5] = TmpInt.LLSB;
                        Result[ChannelData + 6] = TmpInt.HLSB;
                        Result[ChannelData + 7] = 0;

                        // Chhannels remainders

                        for (int CptChannel = 0; CptChannel < 512; CptChannel++)
                        {
                            // All 512 channels are copied in order, including channels that no
                            // device uses, which stay 0.
                            Result[ChannelData + 8 + CptChannel] = DMXFrame[CptChannel, CptStep];
                        }

                        // Moves the cursor forward by exactly 519, 4 + 2 + 513, so after the last
                        // step it sits on the final DMX byte.
                        ChannelData = (ChannelData + 4 + 2) + 513;
                    }
                    // ############## DMX section ends **************

                    // ################# Output_contacts Streaming start

                    // From here: ChannelData -> OutputContactsData
                    ChannelData++;

                    // The contacts-and-serial section starts with the same opcode value as the DMX
                    // section, one byte after the DMX data.
                    Result[ChannelData] = 1;         // OpCode = 0x01

                    // The length is the 1 + 17 * MaxNumOfStep payload computed at the start.
                    TmpInt.MyInteger = SerialData;

                    Result[ChannelData + 1] = TmpInt.LLSB;
                    Result[ChannelData + 2] = TmpInt.HLSB;

                    Result[ChannelData + 3] = TmpInt.LMSB;
                    Result[ChannelData + 4] = TmpInt.HMSB;

                    // The byte after the length occupies the place the universe number takes in
                    // the DMX section. This per-step section sets it to 0.
                    Result[ChannelData + 5] = 0;

                    // The cursor is placed on that byte, so the records begin right after it, as
                    // in the DMX section.
                    ChannelData = ChannelData + 5;
                    for (int CptStep = 0; CptStep < MaxNumOfStep; CptStep++)
                    {
                        TmpInt.MyInteger = CptStep * StepDuration * 100;

                        Result[ChannelData + 1] = TmpInt.LLSB;
                        Result[ChannelData + 2] = TmpInt.HLSB;
                        Result[ChannelData + 3] = TmpInt.LMSB;
                        Result[ChannelData + 4] = TmpInt.HMSB;

                        // Each record declares 11 bytes: the zero byte, eight contact outputs and
                        // two serial bytes.
                        TmpInt.MyInteger = 11;
                        Result[ChannelData + 5] = TmpInt.LLSB;
                        Result[ChannelData + 6] = TmpInt.HLSB;
                        Result[ChannelData + 7] = 0;

                        // Chhannels remainders

                        for (int CptChannel = 0; CptChannel < 8; CptChannel++)
                        {
                            Result[ChannelData + 8 + CptChannel] = OutputContactsFrame[CptChannel, CptStep];
                        }

                        for (int CptChannel = 0; CptChannel < 2; CptChannel++)
                        {
                            // Serial rows 0 and 1, the marker and the command ID, follow the eight
                            // contacts at offsets +16 and +17.
                            Result[ChannelData + 8 + CptChannel + 8] = Serialtream[CptChannel, CptStep];
                        }

                        // Moves forward by 17 per step, so without embedded commands the final
                        // byte written is the last byte of Result.
                        ChannelData = ChannelData + 4 + 2 + 11;
                    }

                    // #### Serial commands Start

                    if (aEmbed_Serial_Frame)
                    {
                        // The commands section starts one byte after the last contacts record,
                        // with opcode 6.
                        ChannelData++;

                        Result[ChannelData] = 6;         // OpCode = 0x06

                        // The length counts only the command entries, that is the sum of 3 + size
                        // per command, excluding this 5-byte section header.
                        TmpInt.MyInteger = SerialCommandSizeOfByte;
                        Result[ChannelData + 1] = TmpInt.LLSB;
                        Result[ChannelData + 2] = TmpInt.HLSB;
                        Result[ChannelData + 3] = TmpInt.LMSB;
                        Result[ChannelData + 4] = TmpInt.HMSB;

                        // The cursor sits on the last length byte, so the first entry's ID lands
                        // right after it.
                        ChannelData = ChannelData + 4;

                        if (MyProject.Serial.SimpleDevicesList[0] is ClassDeviceSerial)
                        {
                            foreach (ClassSerialCommand TmpSerialCommand in ((ClassDeviceSerial)MyProject.Serial.SimpleDevicesList[0]).Commands)
                            {
                                // ID first, then a two-byte size that includes the CR and LF added
                                // for text mode. Sizes above 65535 would not fit these two bytes.
                                Result[ChannelData + 1] = TmpSerialCommand.ID;

                                TmpInt.MyInteger = TmpSerialCommand.Command.Count;

                                if (!TmpSerialCommand.HexMode)
                                {
                                    if (TmpSerialCommand.CR)
                                        TmpInt.MyInteger++;
                                    if (TmpSerialCommand.LF)
                                        TmpInt.MyInteger++;
                                }

                                Result[ChannelData + 2] = TmpInt.LLSB;
                                Result[ChannelData + 3] = TmpInt.HLSB;
                                // Moves past the ID and the size. CommandSize then counts content
                                // bytes from +1.
                                ChannelData = ChannelData + 1 + 2;

                                CommandSize = 0;

                                // The command bytes are copied as stored, in order.
                                foreach (byte TmpByte in TmpSerialCommand.Command)
                                {
                                    CommandSize++;
                                    Result[ChannelData + CommandSize] = TmpByte;
                                }

                                if (!TmpSerialCommand.HexMode)
                                {
                                    if (TmpSerialCommand.CR)
                                    {
                                        CommandSize++;
                                        // In text mode CR (0x0D) and then LF (0x0A) follow the
                                        // content when their flags are set, matching the size
                                        // written above. Hex-mode commands get no terminator.
                                        Result[ChannelData + CommandSize] = 0x0D;
                                    }
                                    if (TmpSerialCommand.LF)
                                    {
                                        CommandSize++;
                                        Result[ChannelData + CommandSize] = 0x0A;
                                    }
                                }

                                // Moves to the last byte of this entry. After the final command
                                // the cursor is on the last byte of Result, because the sizes
                                // added earlier counted exactly these bytes.
                                ChannelData = ChannelData + CommandSize;

                            }
                        }
                    }
                    // ####### Serial commands end

                    File.WriteAllBytes(aFileName, Result);
                }
            }
        }
    }
}
