/*
 * Keeps an undo/redo history of the show project and manages which track is selected and what the
 * track property panel shows. AddStepHisto runs after each edit and appends a snapshot of
 * MyProject to UndoRedoList, and UndoRedoIndex points at the current entry. The undo and redo
 * buttons move UndoRedoIndex, then UndoRedoStepX6 rebuilds MyProject from that snapshot and
 * relinks every track control to the new devices. Selecting a track goes through SelectATrack3_B,
 * then ShowEventsPropertiesOfDevice3, which reuses or rebuilds the GeneralControl, then
 * AffectDMXDeviceVisualEventsProperties, which fills it in. The remaining members handle pixel and
 * step conversion, scrolling, menu commands and cleanup when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Be.Windows.Forms;
using ColorWheel;
using NAudio.Wave;
using NAudio.CoreAudioApi;
using Vlc.DotNet.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the EventsTrack control for the serial device inside aParent and wires it for
        /// mouse and drag-and-drop editing like the other event tracks. Its width follows
        /// MyShowCtrlWaveForm when that exists, so the grid lines up with the waveform; otherwise
        /// the control keeps its default width.
        /// </summary>
        private void CreateVisualSerialEventsTrack(ClassDevice aDevice, System.Windows.Forms.Control aParent)
        {
            EventsTrack MyEventsTrack = new EventsTrack();
            MyEventsTrack.LinkDevice = aDevice;
            MyEventsTrack.SetDMXEventsTrackColors();
            MyEventsTrack.Dock = DockStyle.None;
            if (MyShowCtrlWaveForm != null)
            {
                MyEventsTrack.Width = MyShowCtrlWaveForm.Width;
            }
            MyEventsTrack.Top = 0;
            MyEventsTrack.Left = 0;
            MyEventsTrack.AllowDrop = true;
            MyEventsTrack.MouseDown += new MouseEventHandler(EventTrack_MouseDown3);
            MyEventsTrack.DragEnter += new DragEventHandler(EventTrack_DragEnter3);
            MyEventsTrack.DragDrop += new DragEventHandler(EventTrack_DragDrop3);
            MyEventsTrack.GiveFeedback += new GiveFeedbackEventHandler(EventTrack_GiveFeedback3);
            MyEventsTrack.DragOver += new DragEventHandler(EventTrack_DragOver3);
            MyEventsTrack.QueryContinueDrag += new QueryContinueDragEventHandler(EventTrack_QueryContinueDrag);
            // When auto-hide is checked, the track starts without showing its data.
            MyEventsTrack.ShowData = !autoHideTrackToolStripMenuItem.Checked;
            aParent.Controls.Add(MyEventsTrack);
            // Moving the new control to child index 0 puts it at the front of aParent's z-order.
            aParent.Controls.SetChildIndex(MyEventsTrack, 0);
            // The grid is drawn at once from the current horizontal scroll offset and zoom, so the
            // new track matches the tracks already on screen without waiting for a redraw.
            MyEventsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (Int32)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
        }

        /// <summary>
        /// Splits a duration in seconds into hours, minutes, seconds and milliseconds, returns them
        /// through the ref arguments and also as "hh:mm:ss,mmm". Example: 3725.5 gives IntDuration
        /// 3725, ms 3725500 - 3725000 = 500, hours 1, remainder 125, minutes 2, seconds 5, so
        /// "01:02:05,500". The cast cuts off fractions below a millisecond rather than rounding
        /// them. D2 is only a minimum width, so 100 hours prints as "100".
        /// </summary>
        private string RetrunFormatedAudioDuration(double aDuration, ref Int32 aHours, ref Int32 aMinutes, ref Int32 aSeconds, ref Int32 aMilliseconds)
        {
            Int32 IntDuration = (Int32)aDuration;
            // Subtracts the whole seconds, in milliseconds, from the full value in milliseconds,
            // which leaves only the fractional part.
            double ms = (double)(aDuration * (double)1000) - (double)((Int32)IntDuration * (Int32)1000);

            aMilliseconds = (Int32)ms;
            aHours = IntDuration / 3600;
            IntDuration -= aHours * 3600;
            aMinutes = IntDuration / 60;
            aSeconds = IntDuration - aMinutes * 60;
            return string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}", (Int32)aHours, (Int32)aMinutes, (Int32)aSeconds, (Int32)aMilliseconds);
        }

        /// <summary>
        /// Steps back one entry in UndoRedoList. UndoRedoIndex holds the current ClassHisto itself,
        /// not a number, so its position is looked up with IndexOf each time. Example: with three
        /// entries and the current one at position 2, undo makes position 1 current and restores
        /// that snapshot. Nothing happens at position 0, or when the current entry is not in the
        /// list (IndexOf gives -1).
        /// </summary>
        private void UndoStripButton_Click(object sender, EventArgs e)
        {
            if ((UndoRedoList.IndexOf(UndoRedoIndex) > 0))
            {
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) - 1];
                if (UndoRedoList.IndexOf(UndoRedoIndex) >= 0)
                {
                    UndoRedoStepX6(UndoRedoIndex);
                }
                // The interface state is refreshed because the current entry has changed.
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Steps forward one entry and does nothing when the current entry is already last. If
        /// UndoRedoIndex is not found in a non-empty list, IndexOf gives -1, so the first entry
        /// becomes current.
        /// </summary>
        private void RedoStripButton_Click(object sender, EventArgs e)
        {
            if ((UndoRedoList.IndexOf(UndoRedoIndex) < (UndoRedoList.Count - 1)))
            {
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1];
                if (UndoRedoList.IndexOf(UndoRedoIndex) >= 0)
                {
                    UndoRedoStepX6(UndoRedoIndex);
                }
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Called after edits: records MyProject under the given action name and refreshes the
        /// interface. It returns AddHisto's result, which is true when the project matched the
        /// current entry and no entry was added.
        /// </summary>
        public bool AddStepHisto(System.String aActionStr)
        {
            bool Result = AddHisto(MyProject, aActionStr);
            AffectStateOfInterface();
            return Result;
        }

        /// <summary>
        /// Appends a snapshot of SourceProject to UndoRedoList unless CompareProject reports it
        /// equal to the current entry's project. With a null project, or while LockHistoOption is
        /// set, nothing is recorded and the result is false.
        /// </summary>
        private bool AddHisto(ClassProject SourceProject, string aName)
        {
            bool Result = false;
            if ((SourceProject != null) && (!LockHistoOption))
            {
                if (UndoRedoIndex != null)
                {
                    // With a current entry, CompareProject decides whether anything changed.
                    // Without one, the project is always recorded.
                    Result = CompareProject(SourceProject, UndoRedoIndex.Project);
                }
                else
                {
                    Result = false;
                }
                if (!Result)
                {
                    // DeleteHisto receives the current entry before the new snapshot is built. The
                    // snapshot is then appended and made current, so the newest recording is
                    // always the last item in the list.
                    DeleteHisto(UndoRedoIndex);
                    ClassHisto NewHisto = new ClassHisto();
                    ClassProject x =  NewHisto.Project;
                    // The copy goes through a ref local and is stored back, because
                    // CopyClassProjectToAnOther takes its target by reference and may replace the
                    // instance.
                    CopyClassProjectToAnOther(SourceProject, ref x, true);
                    NewHisto.Project = x;
                    NewHisto.Name = aName;

                    // Scroll positions are saved only from enabled bars. A disabled bar leaves the
                    // entry's default value, and UndoRedoStepX6 applies a value only to a bar that
                    // is enabled.
                    if (hScrollBarEventsTrack.Enabled)
                    {
                        NewHisto.HScrollBar_Value = hScrollBarEventsTrack.Value;
                    }
                    if (vScrollBar1.Enabled)
                    {
                        NewHisto.VScrollBar_Value = vScrollBar1.Value;
                    }

                    UndoRedoList.Add(NewHisto);
                    UndoRedoIndex = UndoRedoList[UndoRedoList.Count - 1];
                }
                // Forces a full garbage collection after every call that reaches this block,
                // whether or not an entry was added.
                System.GC.Collect();
            }
            return Result;
        }

        /// <summary>
        /// Marks a whole track as selected or not. Selecting sets the selection zone to start at
        /// step 1 and span MaxNumOfStep + 1 steps; deselecting sets both values to 0.
        /// ForceDeselectedEventsTrack clears the track's own Selected flag first, independently of
        /// aSelectionState. SelectOrUnselectAllEventsOfTrack then applies the state to the events
        /// themselves.
        /// </summary>
        private void Select_Or_Deselect_One_Track_Data(ClassDevice aDevice, System.Boolean ForceDeselectedEventsTrack, System.Boolean aSelectionState)
        {
            if (aDevice != null)
            {
                if (ForceDeselectedEventsTrack) aDevice.Selected = false;

                if (aDevice != null)
                {
                    if (!aSelectionState)
                    {
                        aDevice.SelectZoneFirstStep = 0;
                        aDevice.SelectZoneNumberOfStep = 0;
                    }
                    else
                    {
                        aDevice.SelectZoneFirstStep = 1;
                        aDevice.SelectZoneNumberOfStep = (MaxNumOfStep + 1);
                    }
                }

                SelectOrUnselectAllEventsOfTrack(aDevice, aSelectionState);
            }
        }

        /// <summary>
        /// Checks that two simple-device lists have the same layout: both non-null, the same count,
        /// and at each position the second list holds the same kind of item for each of the four
        /// checked device classes. The check runs one way only: an item in the first list that is
        /// none of those classes matches anything. A null item on either side fails the check, and
        /// two empty lists match. Every position is visited even after a mismatch.
        /// </summary>
        private bool CompareTypeOfSimpleDeviceList(List<Object> aSimpleDeviceListA, List<Object> aSimpleDeviceListB)
        {
            bool result = true;
            if (((aSimpleDeviceListA != null) && (aSimpleDeviceListB != null)))
            {
                if (aSimpleDeviceListA.Count == aSimpleDeviceListB.Count)
                {
                    int Index = 0;
                    foreach (Object mySimpleDevice in aSimpleDeviceListA)
                    {
                        if ((mySimpleDevice == null) || (aSimpleDeviceListB[Index] == null))
                        {
                            result = false;
                        }
                        if (mySimpleDevice is ClassDeviceDimmer)
                        {
                            if (!(aSimpleDeviceListB[Index] is ClassDeviceDimmer))
                            {
                                result = false;
                            }
                        }
                        if (mySimpleDevice is ClassDeviceRGB)
                        {
                            if (!(aSimpleDeviceListB[Index] is ClassDeviceRGB))
                            {
                                result = false;
                            }
                        }
                        if (mySimpleDevice is ClassDeviceRelay)
                        {
                            if (!(aSimpleDeviceListB[Index] is ClassDeviceRelay))
                            {
                                result = false;
                            }
                        }
                        if (mySimpleDevice is ClassDeviceSerial)
                        {
                            if (!(aSimpleDeviceListB[Index] is ClassDeviceSerial))
                            {
                                result = false;
                            }
                        }
                        Index++;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Restores the project from a history entry and rebuilds the view around it. The order
        /// matters: playback stops, every track control drops its device link, the old project data
        /// is freed, the snapshot is copied into MyProject, the controls are linked to the new
        /// devices, and then selection, the property panel, the drawing and the scroll positions
        /// are restored.
        /// </summary>
        private void UndoRedoStepX6(ClassHisto SourceHisto)
        {
            if ((SourceHisto != null))
            {

                ChangePlayerState(TypesOfPlayerState.PS_STOP, false);

                Int32 Index = 0;
                //----------> remove link beetween track and project device
                foreach (Control myControl in OutputContactsTrackEventCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = null;
                    }
                }
                foreach (Control myControl in SerialTrackEventCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = null;
                    }
                }
                foreach (Control myControl in ListOfTrackHeadersCtrl.Controls)
                {
                    if (myControl is TrackHeader)
                    {
                        ((TrackHeader)myControl).LinkDMXDevice = null;
                    }
                }
                foreach (Control myControl in ListOfTrackEventsCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = null;
                    }
                }
                //----------------------------------------
                if (!CompareDMXTrackType(MyProject, SourceHisto.Project))
                {
                    FreeHeaderListControl();
                    FreeTrackPropertiesControl();
                    FreeDMXEventsTrackListControl();
                    AddNewVisualDMXdevice(SourceHisto.Project);
                }
                //----------> Copy of element that we need to keep before deleting project
                string TempPropertieString = string.Empty;
                // The property panel's device is freed along with the project, so its
                // simple-device list is serialized now and compared with the newly selected device
                // afterwards.
                if ((ListOfGeneralControlCtrl.Controls.Count > 0) && ((ListOfGeneralControlCtrl.Controls[0]) is GeneralControl) && (((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice != null))
                {
                    TempPropertieString = Serialize(((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice.SimpleDevicesList);
                }

                FreeFullInternalProjectData(ref MyProject);
                ClassProject x = MyProject;
                CopyClassProjectToAnOther(SourceHisto.Project, ref x, true);
                MyProject = x;

                //----------> We have to link again track and project device
                Index = (MyProject.DMXDevicesList.Count - 1);
                foreach (Control myControl in ListOfTrackHeadersCtrl.Controls)
                {
                    if (myControl is TrackHeader)
                    {
                        ((TrackHeader)myControl).LinkDMXDevice = MyProject.DMXDevicesList[Index];
                        Index--;
                    }
                }
                Index = (MyProject.DMXDevicesList.Count - 1);
                foreach (Control myControl in ListOfTrackEventsCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = MyProject.DMXDevicesList[Index];
                        Index--;
                    }
                }
                // The output contacts and serial panels each have a single device, so every events
                // track in those panels gets that device.
                foreach (Control myControl in OutputContactsTrackEventCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = MyProject.OutputContacts;
                    }
                }     
                foreach (Control myControl in SerialTrackEventCtrl.Controls)
                {
                    if (myControl is EventsTrack)
                    {
                        ((EventsTrack)myControl).LinkDevice = MyProject.Serial;
                    }
                }
                //----------------------------------------
                ClassDevice tmpDevice = null;
                if (MyProject.OutputContacts.Selected)
                {
                    tmpDevice = MyProject.OutputContacts;
                }
                if (MyProject.Serial.Selected)
                {
                    tmpDevice = MyProject.Serial;
                }
                foreach (ClassDevice myDevice in MyProject.DMXDevicesList)
                {
                    if (myDevice.Selected) tmpDevice = myDevice;
                }
                LastSelectedEvent = null;
                ReturnGlobalDataOfSelection(MyProject);
                // LastSelectedDevice is cleared so that SelectATrack3_B below does not skip
                // tmpDevice as already selected.
                LastSelectedDevice = null;
                DeSelectOutputContactsHeader(MyProject, true);
                DeSelectSerialHeader(MyProject, true);
                DeSelectAllDMXHeader(MyProject, true);

                bool FindTheSameTrack = false;
                // The property panel is kept only if it existed, was linked to a device, and a
                // selected device was found. The selected device must also match the saved list,
                // either by serialized values or by device types; otherwise the panel is freed.
                if (((ListOfGeneralControlCtrl.Controls.Count > 0) && ((ListOfGeneralControlCtrl.Controls[0]) is GeneralControl) && (((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice != null) && (tmpDevice != null)))
                {
                    //==> with devices simples values
                    if (Serialize(tmpDevice.SimpleDevicesList).CompareTo(TempPropertieString) == 0)
                    {
                        FindTheSameTrack = true;
                    }
                    else
                    {
                        //==> wwith device simples types
                        List<Object> SimpleDevicesList = new List<Object>();
                        SimpleDevicesList = (List<Object>)DeSerialize(TempPropertieString);
                        CompareTypeOfSimpleDeviceList(SimpleDevicesList, tmpDevice.SimpleDevicesList);
                        if (CompareTypeOfSimpleDeviceList(SimpleDevicesList, tmpDevice.SimpleDevicesList))
                        {
                            FindTheSameTrack = true;
                        }
                    }
                }
                if (FindTheSameTrack)
                {
                    foreach (Control myControl in ListOfGeneralControlCtrl.Controls)
                    {
                        if (myControl is GeneralControl)
                        {
                            ((GeneralControl)myControl).LinkDevice = tmpDevice;
                        }
                    }
                }
                else
                {
                    FreeTrackPropertiesControl();
                }
                // Every child of ListOfTrackEventsCtrl is cast to EventsTrack, so that panel must
                // contain only EventsTrack controls.
                foreach (Object myControl in ListOfTrackEventsCtrl.Controls)
                {
                    ((EventsTrack)myControl).SetDMXEventsTrackColors();
                }
                FullReorderEventsTrack();
                RefreshSelectionData();
                SelectATrack3_B(tmpDevice);
                ActualizeEventProperties3();
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                // Scroll positions from the entry are applied only to enabled bars and only when
                // they differ from the current value, which avoids needless ValueChanged handling.
                if (hScrollBarEventsTrack.Enabled && (hScrollBarEventsTrack.Value != SourceHisto.HScrollBar_Value))
                {
                    hScrollBarEventsTrack.Value = SourceHisto.HScrollBar_Value;
                }
                if (vScrollBar1.Enabled && (vScrollBar1.Value != SourceHisto.VScrollBar_Value))
                {
                    vScrollBar1.Value = SourceHisto.VScrollBar_Value;
                    // Setting ActiveControl and calling the explicit refresh keep the headers and
                    // events aligned at the restored vertical position.
                    this.ActiveControl = ListOfTrackEventsCtrl;
                    RefreshEventsTrackSectionVPos();
                }
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Makes aDevice the only selected track: every device is deselected and repainted, then
        /// aDevice is flagged and repainted, and its properties are shown. When aDevice or
        /// MyProject is null, or aDevice is already LastSelectedDevice, only the interface refresh
        /// runs.
        /// </summary>
        public void SelectATrack3_B(ClassDevice aDevice)
        {
            if ((aDevice != null) && (MyProject != null) && ((LastSelectedDevice != aDevice)))
            {
                MyProject.OutputContacts.Selected = false;
                AffectVisualOfOutputContactsDeviceTrack(MyProject.OutputContacts);
                MyProject.Serial.Selected = false;
                AffectVisualOfSerialDeviceTrack(MyProject.Serial);
                foreach (ClassDevice myDevice in MyProject.DMXDevicesList)
                {
                    myDevice.Selected = false;
                    AffectVisualOfDMXDeviceTrack(myDevice);
                }
                aDevice.Selected = true;
                // The repaint method depends on the kind of track, found by comparing references
                // with the project's OutputContacts and Serial devices. Any other device is
                // treated as a DMX device.
                if (aDevice == MyProject.OutputContacts)
                {
                    AffectVisualOfOutputContactsDeviceTrack(MyProject.OutputContacts);
                }
                else if (aDevice == MyProject.Serial)
                {
                    AffectVisualOfSerialDeviceTrack(MyProject.Serial);
                }
                else
                {
                    AffectVisualOfDMXDeviceTrack(aDevice);
                }
                LastSelectedDevice = aDevice;
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                ShowEventsPropertiesOfDevice3(LastSelectedDevice);
            }
            AffectStateOfInterface();
        }

        /// <summary>
        /// Shows the property panel for aDMXDevice. The existing GeneralControl is kept and
        /// relinked when its device's simple devices serialize to the same string, or failing that,
        /// have the same types position by position. Otherwise the panel is emptied and a new
        /// control is built. With a null device the panel is emptied and nothing is created.
        /// </summary>
        private void ShowEventsPropertiesOfDevice3(ClassDevice aDMXDevice)
        {
            //==> NOTE: Pour permettre de ne pas recreer les proprietes d'une track si on selectionne une autre de meme type
            bool FindTheSameTrack = false;
            bool NeedToCreateAGeneralControl = false;
            string tempStr = string.Empty;

            if (aDMXDevice != null)
            {
                NeedToCreateAGeneralControl = true;

                if (ListOfGeneralControlCtrl.Controls.Count > 0 && (ListOfGeneralControlCtrl.Controls[0]) is GeneralControl && ((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice != null)
                {
                    tempStr = Serialize(((GeneralControl)ListOfGeneralControlCtrl.Controls[0]).LinkDevice.SimpleDevicesList);
                    //==> with devices simples values
                    if (aDMXDevice != null)
                    {
                        if (Serialize(aDMXDevice.SimpleDevicesList).CompareTo(tempStr) == 0)
                        {
                            FindTheSameTrack = true;
                            NeedToCreateAGeneralControl = false;
                        }
                        else
                        {
                            //==> wwith device simples types
                            List<Object> mySimpleDevicesList = new List<Object>();
                            mySimpleDevicesList = (List<Object>)(DeSerialize(tempStr));
                            CompareTypeOfSimpleDeviceList(mySimpleDevicesList, ((ClassDevice)aDMXDevice).SimpleDevicesList);
                            if (CompareTypeOfSimpleDeviceList(mySimpleDevicesList, ((ClassDevice)aDMXDevice).SimpleDevicesList))
                            {
                                FindTheSameTrack = true;
                                NeedToCreateAGeneralControl = false;
                            }
                        }
                    }
                }
            }

            if (FindTheSameTrack)
            {
                foreach (Control myControl in ListOfGeneralControlCtrl.Controls)
                {
                    if (myControl is GeneralControl)
                    {
                        ((GeneralControl)myControl).LinkDevice = aDMXDevice;
                    }
                }
                AffectDMXDeviceVisualEventsProperties(aDMXDevice);
            }
            else
            {
                FreeTrackPropertiesControl();
            }
            // This runs after FreeTrackPropertiesControl, so the panel ends up holding only the
            // new control.
            if (NeedToCreateAGeneralControl)
            {
                AddGeneralControlToTrackProperties(aDMXDevice);
            }
        }

        /// <summary>
        /// Disposes and removes every control in the property panel, hiding the panel meanwhile so
        /// it is not repainted once per control. Does nothing while MyProject is null.
        /// </summary>
        private void FreeTrackPropertiesControl()
        {
            if (MyProject != null)
            {
                ListOfGeneralControlCtrl.Visible = false;
                foreach (Object myControl in ListOfGeneralControlCtrl.Controls)
                {
                    ((Control)myControl).Dispose();
                }
                ListOfGeneralControlCtrl.Controls.Clear();
                ListOfGeneralControlCtrl.Visible = true;
            }
        }

        /// <summary>
        /// Creates the GeneralControl for aDMXDevice and fills it in. The panel stays hidden during
        /// the work and is shown again at the end.
        /// </summary>
        private void AddGeneralControlToTrackProperties(ClassDevice aDMXDevice)
        {
            ListOfGeneralControlCtrl.Visible = false;
            CreateVisualGeneralControl(aDMXDevice, ListOfGeneralControlCtrl);
            AffectDMXDeviceVisualEventsProperties(aDMXDevice);
            ListOfGeneralControlCtrl.Visible = true;
        }

        /// <summary>
        /// Repaints a DMX track header from its device: colour, title, selected shade and height.
        /// The header is found by reference through LinkDMXDevice, and if several match, the last
        /// one is used. A minimized track takes Minimal_Track_Height, otherwise 64 pixels. The loop
        /// casts every child of ListOfTrackHeadersCtrl to TrackHeader. The property panel is
        /// refreshed afterwards as well.
        /// </summary>
        public void AffectVisualOfDMXDeviceTrack(ClassDevice aDMXDevice)
        {
            if ((MyProject != null) && (aDMXDevice != null))
            {
                TrackHeader MyHeader = null;
                foreach (TrackHeader myheader in ListOfTrackHeadersCtrl.Controls)
                {
                    if (myheader.LinkDMXDevice == aDMXDevice)
                    {
                        MyHeader = myheader;
                    }
                }
                if (MyHeader != null)
                {
                    MyHeader.MainTableLayoutPanel.BackColor = ((ClassDevice)aDMXDevice).Color2;
                    MyHeader.TitleTextBox.Text = ((ClassDevice)aDMXDevice).DeviceName;
                    if (((ClassDevice)aDMXDevice).Selected)
                    {
                        MyHeader.BodyLableLayoutPanel.BackColor = SystemColors.ControlDark;
                    }
                    else
                    {
                        MyHeader.BodyLableLayoutPanel.BackColor = SystemColors.Control;
                    }
                    if (((ClassDevice)aDMXDevice).Minimize)
                    {
                        MyHeader.MinimizeButton.Image = pictureBox9.Image;
                        MyHeader.Height = Minimal_Track_Height;
                    }
                    else
                    {
                        MyHeader.MinimizeButton.Image = pictureBox10.Image;
                        MyHeader.Height = 64;
                    }
                }
                AffectDMXDeviceVisualEventsProperties(aDMXDevice);
            }
        }     

        /// <summary>
        /// The output contacts header shows selection only through its background shade; the
        /// property panel is then refreshed.
        /// </summary>
        public void AffectVisualOfOutputContactsDeviceTrack(ClassDevice aDevice)
        {
            if ((MyProject != null) && (aDevice != null))
            {
                if (aDevice.Selected)
                {
                    tableLayoutPanelIOHeader.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    tableLayoutPanelIOHeader.BackColor = SystemColors.Control;
                }
                AffectDMXDeviceVisualEventsProperties(aDevice);
            }
        }

        /// <summary>
        /// The serial header shows selection only through its background shade; the property panel
        /// is then refreshed.
        /// </summary>
        public void AffectVisualOfSerialDeviceTrack(ClassDevice aDevice)
        {
            if ((MyProject != null) && (aDevice != null))
            {
                if (aDevice.Selected)
                {
                    tableLayoutPanelRS232Header.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    tableLayoutPanelRS232Header.BackColor = SystemColors.Control;
                }
                AffectDMXDeviceVisualEventsProperties(aDevice);
            }
        }

        /// <summary>
        /// Fills in the property panel's GeneralControl when one is linked to aDevice; otherwise
        /// nothing changes. OutputContacts and Serial get an icon header with no title or number.
        /// DMX devices get their colour, name and a three-digit number.
        /// </summary>
        public void AffectDMXDeviceVisualEventsProperties(ClassDevice aDevice)
        {
            if ((MyProject != null) && (aDevice != null))
            {
                GeneralControl MyGeneralControlConcerned = null;
                foreach (Control myControl in ListOfGeneralControlCtrl.Controls)
                {
                    if (((myControl != null)) && (myControl is GeneralControl) && (((GeneralControl)myControl).LinkDevice == aDevice))
                    {
                        MyGeneralControlConcerned = (GeneralControl)myControl;
                    }
                }
                // tmpint ends as the 1-based position of aDevice in DMXDevicesList, or 0 when
                // aDevice is not a DMX device. Example: the seventh device shows "007".
                int tmpint = 0;
                int DMXDeviceNumber = 0;
                foreach (ClassDevice myDevice in MyProject.DMXDevicesList)
                {
                    DMXDeviceNumber++;
                    if (myDevice == aDevice)
                    {
                        tmpint = DMXDeviceNumber;
                    }
                }
                if (MyGeneralControlConcerned != null)
                {
                    //setting General section
                    if (aDevice == MyProject.OutputContacts)
                    {
                        MyGeneralControlConcerned.HeaderPanel.BackColor = SystemColors.ControlDark;
                        MyGeneralControlConcerned.TitleTextBox.Text = string.Empty;
                        MyGeneralControlConcerned.TitleTextBox.Visible = false;
                        MyGeneralControlConcerned.NumberLabel.Visible = false;
                        MyGeneralControlConcerned.NumberLabel.Text = string.Empty;
                        MyGeneralControlConcerned.IconTableLayoutPanel.Visible = true;
                        MyGeneralControlConcerned.IconPictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.Output_Contacts_Track_C;
                    }
                    else if (aDevice == MyProject.Serial)
                    {
                        MyGeneralControlConcerned.HeaderPanel.BackColor = SystemColors.ControlDark;
                        MyGeneralControlConcerned.TitleTextBox.Text = string.Empty;
                        MyGeneralControlConcerned.TitleTextBox.Visible = false;
                        MyGeneralControlConcerned.NumberLabel.Visible = false;
                        MyGeneralControlConcerned.NumberLabel.Text = string.Empty;
                        MyGeneralControlConcerned.IconTableLayoutPanel.Visible = true;
                        MyGeneralControlConcerned.IconPictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.Serial_Track;
                    }
                    else
                    {
                        MyGeneralControlConcerned.IconTableLayoutPanel.Visible = false;
                        MyGeneralControlConcerned.HeaderPanel.BackColor = aDevice.Color2;
                        MyGeneralControlConcerned.TitleTextBox.Text = aDevice.DeviceName;
                        MyGeneralControlConcerned.TitleTextBox.Visible = true;
                        MyGeneralControlConcerned.NumberLabel.Visible = true;
                        MyGeneralControlConcerned.NumberLabel.Text = string.Format("{0:D3}", tmpint);
                    }

                    //setting Simple Control Part
                    for (int x = 1; x <= aDevice.SimpleDevicesList.Count; x++)
                    {
                        Control tmpControl = MyGeneralControlConcerned.SimpleControlsPanel.Controls[x - 1];
                        if (aDevice.SimpleDevicesList[x - 1] is ClassDeviceRGB)
                            if (tmpControl is RGBControl)
                                ((RGBControl)tmpControl).LinkDeviceRGB = (ClassDeviceRGB)aDevice.SimpleDevicesList[x - 1];
                    }

                    ShowSelectedSimpleDeviceInGC(ReturnSimpleDeviceDrawedIndex(aDevice), aDevice);

                    RefreshSimpleDeviceRGBColorPresets(aDevice);
                    RefreshSimpleDeviceSerialCommandLists(aDevice);
                }
            }
        }

        /// <summary>
        /// Each value menu command changes the selected events through ManualChangeValueOfEvent,
        /// then records a history step under the same action name.
        /// </summary>
        private void maxValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualChangeValueOfEvent(UpDateValueTypes.MAX);
            AddStepHisto(TextStrings.StringUndoRedo10);
        }

        private void minValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualChangeValueOfEvent(UpDateValueTypes.MIN);
            AddStepHisto(TextStrings.StringUndoRedo10);
        }

        private void valueUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualChangeValueOfEvent(UpDateValueTypes.INC);
            AddStepHisto(TextStrings.StringUndoRedo10);
        }

        private void valueDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualChangeValueOfEvent(UpDateValueTypes.DEC);
            AddStepHisto(TextStrings.StringUndoRedo10);
        }

        private void changeProgressionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualChangeValueOfEvent(UpDateValueTypes.PROGRESS);
            AddStepHisto(TextStrings.StringUndoRedo10);
        }

        /// <summary>
        /// Scans all events of the device and returns the last one whose Position equals aStepPos.
        /// Returns null when nothing matches or the device is null.
        /// </summary>
        private ClassEvent ReturnEventAtStepX(Int32 aStepPos, ClassDevice aDevice)
        {
            ClassEvent MyEvent = null;
            if (aDevice != null)
            {
                foreach (ClassEvent myEvent in aDevice.ListOfEvents)
                {
                    if (aStepPos == myEvent.Position)
                    {
                        MyEvent = myEvent;
                    }
                }
            }
            return MyEvent;
        }

        /// <summary>
        /// Converts a pixel position in the visible area to a 1-based step number, and returns 0
        /// when there is no project or no MainPlaybackVLC. The scroll offset is added to get the
        /// absolute pixel, which is scaled by the duration over the pixel span computed from
        /// PeakData.Length and HorizontalViewZoom to give seconds, then milliseconds. That result
        /// is divided by StepDuration with integer division. Example: span 10000, duration 100 s,
        /// position plus offset 500 gives 5 s, or 5000 ms; with StepDuration 40 that is 125, so
        /// step 126.
        /// </summary>
        private Int32 ReturnStep(Int32 aPos)
        {
            if (MyProject != null)
            {
                if (MainPlaybackVLC != null)
                {
                    return (Int32)((((Double)(aPos + hScrollBarEventsTrack.Value) * GetCurrentDurationInSeconds()) / ((PeakData.Length - 34) / 2 / HorizontalViewZoom)) * 1000) / ((Int32)StepDuration) + 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Scrolls so the playback cursor sits in the middle of the visible area, clamped to the
        /// bar's Minimum and Maximum. Example: a cursor at pixel 1500 with a bar 800 pixels wide
        /// gives a scroll value of 1100.
        /// </summary>
        private void GoToCusorPosition()
        {
            if ((MyShowCtrlWaveForm != null) && (MainPlaybackVLC != null))
            {
                Int32 IntPos = (Int32)ReturnTheVisualCursorPosFromThePlaybcakPos() - hScrollBarEventsTrack.Width / 2;
                if (IntPos > hScrollBarEventsTrack.Minimum)
                {
                    if (IntPos <= hScrollBarEventsTrack.Maximum)
                    {
                        hScrollBarEventsTrack.Value = IntPos;
                    }
                    else
                    {
                        hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Maximum;
                    }
                }
                else
                {
                    hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Minimum;
                }
            }
        }

        /// <summary>
        /// Makes the view follow playback. The bar moves only once the cursor is more than half the
        /// bar's width to the right of PlayCursorPos, and then centres on the cursor, clamped to
        /// Maximum. While the centred value would be zero or less, the bar is held at Minimum.
        /// Nothing happens while the bar is disabled.
        /// </summary>
        private void DoAudioTracking()
        {
            if ((MyShowCtrlWaveForm != null) && (hScrollBarEventsTrack.Enabled))
            {
                Int32 MyNewValue = (Int32)ReturnTheVisualCursorPosFromThePlaybcakPos();
                Int32 MyHalfPosNum = hScrollBarEventsTrack.Width / 2;
                if (MyNewValue - MyHalfPosNum > 0)
                {
                    if ((panelCursor.Left - PlayCursorPos.X) > MyHalfPosNum)
                    {
                        if ((MyNewValue - MyHalfPosNum) <= hScrollBarEventsTrack.Maximum)
                        {
                            hScrollBarEventsTrack.Value = (MyNewValue - MyHalfPosNum);
                        }
                        else
                        {
                            hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Maximum;
                        }
                    }
                }
                else
                {
                    hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Minimum;
                }
            }
        }

        /// <summary>
        /// Cutting changes the project, so the view is redrawn and a history step is recorded.
        /// Copying below leaves the project unchanged and records nothing.
        /// </summary>
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CutEventsData3(null);
            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            AffectStateOfInterface();
            AddStepHisto(TextStrings.StringUndoRedo06);
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CopyEventsData3(null);
        }

        /// <summary>
        /// Shared by toolbar buttons and menu items. The sender's Tag holds the numeric value of
        /// the requested TypesOfPlayerState and is converted through Convert.ToByte; a Tag that
        /// cannot be converted throws.
        /// </summary>
        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((sender is ToolStripButton))
            {
                ChangePlayerState((TypesOfPlayerState)System.Convert.ToByte((((ToolStripButton)sender).Tag)), true);
            }
            if ((sender is ToolStripMenuItem))
            {
                ChangePlayerState((TypesOfPlayerState)System.Convert.ToByte((((ToolStripMenuItem)sender).Tag)), true);
            }
        }

        /// <summary>
        /// The history step is recorded whether or not the dialog was accepted. AddHisto adds an
        /// entry only when CompareProject does not report a match.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            ShowPropertiesBox();
            AddStepHisto(TextStrings.StringUndoRedo12);
        }

        private void aboutIDALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            // The dialog is disposed explicitly because a form shown with ShowDialog is not
            // disposed when it closes.
            AboutBox1 aboutDialogBox = new AboutBox1();
            aboutDialogBox.ShowDialog(this);
            aboutDialogBox.Dispose();
        }

        /// <summary>
        /// Edits the project's metadata through a modal dialog. Fields are copied into the dialog,
        /// and copied back only on OK. ModificationDate is only displayed and is never written
        /// back. Track panel sizes are refreshed in both cases.
        /// </summary>
        private void ShowPropertiesBox()
        {
            if (MyProject != null)
            {
                ProjectPropertiesBox ProjectPropertiesDialogBox = new ProjectPropertiesBox();
                ProjectPropertiesDialogBox.Output_Contacts_Option = MyProject.Output_Contacts_Track_Option;
                ProjectPropertiesDialogBox.Serial_Link_Option = MyProject.Serial_Link_Track_Option;
                ProjectPropertiesDialogBox.ProjectName = MyProject.Name;
                ProjectPropertiesDialogBox.DeviceName = MyProject.TargetDevice;
                ProjectPropertiesDialogBox.Author = MyProject.Author;
                ProjectPropertiesDialogBox.Client = MyProject.Client;
                ProjectPropertiesDialogBox.ModifyDate = MyProject.ModificationDate;
                ProjectPropertiesDialogBox.Comments = MyProject.Comments;
                if (ProjectPropertiesDialogBox.ShowDialog(this) == DialogResult.OK)
                {
                    MyProject.Output_Contacts_Track_Option = ProjectPropertiesDialogBox.Output_Contacts_Option;
                    MyProject.Serial_Link_Track_Option = ProjectPropertiesDialogBox.Serial_Link_Option;
                    MyProject.Name = ProjectPropertiesDialogBox.ProjectName;
                    MyProject.TargetDevice = ProjectPropertiesDialogBox.DeviceName;
                    MyProject.Author = ProjectPropertiesDialogBox.Author;
                    MyProject.Client = ProjectPropertiesDialogBox.Client;
                    MyProject.Comments = ProjectPropertiesDialogBox.Comments;
                }
                ProjectPropertiesDialogBox.Dispose();
                SetPanelIOAndRS232TrackSize();
            }
        }

        /// <summary>
        /// Stops playback and asks where to save the show file, proposing the last used path with
        /// the v2 extension. On OK the file is created and the path is remembered for next time.
        /// </summary>
        private void AskToBuildSC2ShowFile()
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);

            saveFileDialog1.FileName = System.IO.Path.ChangeExtension(DefaultShowControlFilePath, ShowControlFile_extension_v2);
            saveFileDialog1.Filter = TextStrings.StringFilterSC2File;

            if ((saveFileDialog1.ShowDialog(this) == DialogResult.OK))
            {
                CreateSC2File_RevC(saveFileDialog1.FileName);
                DefaultShowControlFilePath = saveFileDialog1.FileName;
            }
        }

        private void AskToBuildSC3ShowFile()
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);

            saveFileDialog1.FileName = System.IO.Path.ChangeExtension(DefaultShowControlFilePath, ShowControlFile_extension_v3);
            saveFileDialog1.Filter = TextStrings.StringFilterSC3File;

            if ((saveFileDialog1.ShowDialog(this) == DialogResult.OK))
            {
                // FilterIndex is 1-based, so choosing the first filter of StringFilterSC3File
                // passes true to CreateSC3File and any other filter passes false.
                if (saveFileDialog1.FilterIndex == 1)
                {
                    CreateSC3File(saveFileDialog1.FileName, true);
                }
                else
                {
                    CreateSC3File(saveFileDialog1.FileName, false);                
                }
                DefaultShowControlFilePath = saveFileDialog1.FileName;
            }
        }
 
        /// <summary>
        /// Opens the address with the shell's default handler. Any exception, such as no handler
        /// being registered, is ignored so the menu command cannot stop the application.
        /// </summary>
        private void onTheWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            try
            {
                System.Diagnostics.Process.Start(IDALWebAdress);
            }
            catch { }
        }

        /// <summary>
        /// Opens a mailto link the same way, with the subject taken from TextStrings; failures are
        /// ignored.
        /// </summary>
        private void contactIDALTechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            try
            {
                System.Diagnostics.Process.Start("mailto:<support@vendor.example>?subject=" + TextStrings.StringIDALEmailTechSupportSubject);
            }
            catch { }
        }

        private void vScrollBar1_MouseEnter(object sender, EventArgs e)
        {
            this.ActiveControl = ListOfTrackEventsCtrl;
        }

        private void hScrollBar1_MouseEnter(object sender, EventArgs e)
        {
            this.ActiveControl = TrackOfAudioVisual;
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            RefreshEventsTrackSectionVPos();
        }

        /// <summary>
        /// Sets the header list and the events list to the same vertical value, so both follow the
        /// single external vertical bar and their rows stay aligned.
        /// </summary>
        private void RefreshEventsTrackSectionVPos()
        {
            ListOfTrackHeadersCtrl.VerticalScroll.Value = vScrollBar1.Value;
            ListOfTrackEventsCtrl.VerticalScroll.Value = vScrollBar1.Value;
        }

        /// <summary>
        /// Shutdown runs in a set order: the DMX output is closed first, the user may save the
        /// project, playback resources are freed, and then settings are written and temporary files
        /// removed.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseDMXOutput();
            AskToSaveProject();
            FreePlaybackManager();

            // The ini file goes one folder above LocalUserAppDataPath and is named after the
            // executable; for example, "App.exe" gives "App" plus ini_extension.
            SaveAppConfigIniFile(Path.Combine(Application.LocalUserAppDataPath + @"\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + ini_extension);

            // To Delete File
            string TmpDurationFileNameStr = Path.Combine(Application.LocalUserAppDataPath, TmpDurationWaveFileName);
            // The peak file shares the temporary wave file's name but uses peak_extension, so the
            // two are deleted together.
            string peakFile = Path.ChangeExtension(TmpDurationFileNameStr, peak_extension);

            if (File.Exists(TmpDurationFileNameStr))
            {
                File.Delete(TmpDurationFileNameStr);
            }
            if (File.Exists(peakFile))
            {
                File.Delete(peakFile);
            }

            string ConvertFile = Path.Combine(Application.LocalUserAppDataPath, ConvertFileName);
            if (File.Exists(ConvertFile))
            {
                File.Delete(ConvertFile);
            }
        }
    }
}
