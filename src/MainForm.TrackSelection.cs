/*
 * Handles track selection and track-level editing on the main form. Clicked header controls are
 * mapped to the project device they stand for: the output-contacts track, the serial track or a
 * DMX device. Event selection flags and selection zones are kept in step, and the track header
 * context menu is driven from here. Devices store zones as a 1-based first step plus a step count,
 * while events store 0-based positions, so ±1 conversions appear throughout. Context-menu handlers
 * read their device from the menu's Tag, set when the menu opens; main-menu handlers act on
 * LastSelectedDevice instead.
 */
using System;
using System.IO.Ports;
using System.Xml.XPath;

using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices; // For DLL Import
using System.ComponentModel; // for Background Worker
using Microsoft.Win32;


using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    #region Class : MainForm

    public partial class MainForm : Form
    {

        #region Manage_Track_Selection

        /// <summary>
        /// Rewrites the Selected flag of every event of the device from its selection zone, so
        /// earlier per-event selection is discarded; a null device is a no-op.
        /// </summary>
        private void RefreshEventsSelectionOfATrack(ClassDevice aDevice)
        {
            if (aDevice != null)
            {
                foreach (ClassEvent ce in aDevice.ListOfEvents)
                {
                    // Select zone steps are 1-based while event positions are 0-based, hence the
                    // +1 on both sides. With SelectZoneFirstStep = 3 and
                    // SelectZoneNumberOfStep = 2, positions 2 and 3 are selected (steps 3 and 4).
                    // Every event outside the zone is explicitly deselected, so the flags always
                    // mirror the zone.
                    if ((ce.Position + 1 >= aDevice.SelectZoneFirstStep) && ce.Position + 1 < (aDevice.SelectZoneFirstStep + aDevice.SelectZoneNumberOfStep))
                    {
                        ce.Selected = true;
                    }
                    else
                    {
                        ce.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last selected event met while walking ListOfEvents in list order, or null
        /// when nothing is selected or the device is null.
        /// </summary>
        private ClassEvent RetrunLastSelectedEventOfaDevice(ClassDevice aDevice)
        {
            // aPos stays -1 throughout, so the position test accepts any event with a non-negative
            // position and the last selected one in list order wins.
            int aPos = -1;
            ClassEvent ReturnedEvent =null;
            if (aDevice != null){
                 foreach (ClassEvent ce in aDevice.ListOfEvents)
                 {
                     if (ce.Selected && ce.Position > aPos)
                     {
                         ReturnedEvent = ce;
                     }
                 }
            }
            return ReturnedEvent;
        }
        #endregion



        /// <summary>
        /// Loads every GeneralControl linked to a device with the properties of that device's last
        /// selected event, leaving controls untouched when their device has no selected event.
        /// </summary>
        private void ActualizeEventProperties3()
        {

          foreach (Control aCtrl in ListOfGeneralControlCtrl.Controls)
          {
              if (aCtrl is GeneralControl)
              {
                 if (((GeneralControl)aCtrl).LinkDevice != null)
                 {
                     ClassEvent Last_Selected_Event = null;

                     // The linked device is compared against the output-contacts track, the serial
                     // track and each DMX device in turn; a control whose device is none of these
                     // keeps a null event and is skipped.
                     if (((GeneralControl)aCtrl).LinkDevice == MyProject.OutputContacts)
                     {
                         // FindLast takes the last selected event in list order; AddNewEvent3
                         // sorts ListOfEvents by position after each insert, which makes that the
                         // highest selected step when lists were built that way.
                         Last_Selected_Event = MyProject.OutputContacts.ListOfEvents.FindLast(x => x.Selected);
                     }

                     if (((GeneralControl)aCtrl).LinkDevice == MyProject.Serial)
                     {
                         Last_Selected_Event = MyProject.Serial.ListOfEvents.FindLast(x => x.Selected);
                     }

                     foreach (ClassDevice aDevice in MyProject.DMXDevicesList)
                     {
                         if (((GeneralControl)aCtrl).LinkDevice == aDevice)
                         {
                             Last_Selected_Event = aDevice.ListOfEvents.FindLast(x => x.Selected);                           
                         }
                     }

                     // CallChangeFormControl is false only while the control is loaded from the
                     // event and is set to true afterwards, so it is true on exit whatever its
                     // value was before.
                     if (Last_Selected_Event != null)
                     {
                         ((GeneralControl)aCtrl).CallChangeFormControl = false;
                         ((GeneralControl)aCtrl).ActualizeControlsPropertiesFromEvent(Last_Selected_Event);
                         ((GeneralControl)aCtrl).CallChangeFormControl = true;
                     }
                 }
              }
          }
        }

        /// <summary>
        /// Mouse handler for track headers: any click makes the clicked track the active one, and a
        /// right click also opens the header context menu at the cursor.
        /// </summary>
        public void SelectedHeaderOfTrack_Click(object sender, MouseEventArgs e)
        {
            if (MyProject != null)
            {
                //La track devient active et l'utilisateur peut préparer du nouveau contenu
                ClassDevice aDevice = SelectTrackFromItsHeader(sender, true);
                //Affiche le menu contextuel à la position du curseur quand c'est le bouton droit qui est cliqué
                if (e.Button == MouseButtons.Right)
                {
                    // The contextual menu handlers read the target device back from this Tag; it
                    // is null when the click was not on a device track, which puts the menu in its
                    // general-header mode.
                    contextMenuStripHeaderEventsTrack.Tag = aDevice;
                    AffectStateOfTrackHeaderContextualMenu(aDevice);
                    contextMenuStripHeaderEventsTrack.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Maps a clicked control to its device and, when ForceSelection is true and the device
        /// differs from LastSelectedDevice, clears the project selection and selects the track.
        /// Returns null when the sender belongs to no track.
        /// </summary>
        private ClassDevice SelectTrackFromItsHeader(object sender, bool ForceSelection)
        {
            ClassDevice ReturnDevice = null;

            // The checks run in sequence and each match overwrites ReturnDevice, so the
            // enclosing-TrackHeader check below takes precedence over the earlier ones.
            if (SenderIsTheOutputContactsTrackHeader(sender))
            {
                ReturnDevice = MyProject.OutputContacts;
            }

            if (SenderIsTheSerialTrackHeader(sender))
            {
                ReturnDevice = MyProject.Serial;
            }

            if (sender is TrackHeader)
            {
                // Only headers placed directly in ListOfTrackHeadersCtrl count as DMX device
                // tracks.
                if (((Control)sender).Parent == ListOfTrackHeadersCtrl)
                {
                    ReturnDevice = ((TrackHeader)sender).LinkDMXDevice;
                }
            }

            // Covers clicks on child controls of a DMX TrackHeader, such as its text box or
            // buttons, by finding the enclosing header.
            TrackHeader aParent = (TrackHeader)ReturnTypedParent3(sender, typeof(TrackHeader));
            if (aParent != null)
            {
                if (aParent.Parent == ListOfTrackHeadersCtrl)
                {
                    ReturnDevice = aParent.LinkDMXDevice;
                }
            }

            // Selection work runs only when the resolved device changes, so repeated clicks on the
            // already active track do not clear and rebuild the selection.
            if (LastSelectedDevice != ReturnDevice)
            {
                if (ForceSelection)
                {
                    // Existing selection data is cleared before the new track is selected, so only
                    // one track is selected at a time.
                    Select_Or_Deselect_Track_Data_On_Current_Project(false);
                    SelectATrack3(sender);
                    // The cast needs sender to be a Control; focus moves to the clicked control.
                    this.ActiveControl = (Control)sender;
                }
            }
            return ReturnDevice;
        }

        /// <summary>
        /// The output-contacts header is made of three fixed controls; a click on any of them
        /// stands for that track.
        /// </summary>
        private bool SenderIsTheOutputContactsTrackHeader(object sender)
        {
            if (sender == tableLayoutPanelIOHeader || sender == tableLayoutPanelIOToolBar || sender == pictureBoxIOIcon)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as for output contacts, against the three controls forming the serial track
        /// header.
        /// </summary>
        private bool SenderIsTheSerialTrackHeader(object sender)
        {
            if (sender == tableLayoutPanelRS232Header || sender == tableLayoutPanelRS232ToolBar || sender == pictureBoxRS232Icon)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Walks up the parent chain from sender and returns the first ancestor whose exact runtime
        /// type equals aTypeOfClass, stopping when the parent reaches the form; subclasses do not
        /// match and the form itself is never tested.
        /// </summary>
        private object ReturnTypedParent3(object sender, System.Type aTypeOfClass)
        {
            if (sender is Control)
            {
                Control aControl = (Control)sender;
                // aParent is always aControl.Parent; each step moves both one level up. For a text
                // box inside a TrackHeader, the first pass tests the header and returns it.
                for (Control aParent = aControl.Parent; aParent != aControl.FindForm(); aControl = aControl.Parent, aParent = aControl.Parent)
                {
                    if (aParent.GetType() == aTypeOfClass)
                    {
                        return aControl.Parent;
                    }
                }
            }
            // Also returned for non-Control senders.
            return null;
        }

        /// <summary>
        /// Resolves the device behind a control nested in either a TrackHeader or a GeneralControl;
        /// the TrackHeader lookup runs first and wins when both enclose the sender.
        /// </summary>
        private ClassDevice Return_LinkDMXDevice_Of_Object(object sender)
        {
          TrackHeader aTrackHeader = (TrackHeader)ReturnTypedParent3(sender, typeof(TrackHeader));
          if (aTrackHeader!=null)
          {
              return aTrackHeader.LinkDMXDevice;
          }

          GeneralControl aGC = (GeneralControl)ReturnTypedParent3(sender, typeof(GeneralControl));
          if (aGC != null)
          {
              return aGC.LinkDevice;
          }
          return null;
        }

        /// <summary>
        /// Renames the linked device on every text change, so the track visuals follow each
        /// keystroke; the cast requires sender to be a TextBox.
        /// </summary>
        public void TextBox_TextChanged(object sender,EventArgs e)
        {
            ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
            if (aDevice != null)
            {
                aDevice.DeviceName = ((TextBox)sender).Text;
                AffectVisualOfDMXDeviceTrack(aDevice);
            }
        }

        /// <summary>
        /// The rename gets one undo entry when the text box is left, rather than one per keystroke.
        /// </summary>
        public void TextBox_LeaveTextChanged(object sender, EventArgs e)
        {
            AddStepHisto(TextStrings.StringUndoRedo11);
        }

        /// <summary>
        /// Toggles the collapsed state of the device whose header holds the clicked button, then
        /// rebuilds the layout.
        /// </summary>
        public void Button_Minimize_Click(object sender, EventArgs e)
        {
            ClassDevice aDevice = Return_LinkDMXDevice_Of_Object(sender);
            aDevice.Minimize =! aDevice.Minimize;
            MinimizeMaximizeDevice(aDevice);
        }

        /// <summary>
        /// Redraws the track, reorders all event tracks for the new height, then scrolls the
        /// device's header and events track into view.
        /// </summary>
        private void MinimizeMaximizeDevice(ClassDevice aDevice)
        {
            if (aDevice != null)
            {
                AffectVisualOfDMXDeviceTrack(aDevice);
                FullReorderEventsTrack();
                // The explicit Refresh runs only when the events panel shows no vertical scroll
                // bar.
                if (!ListOfTrackEventsCtrl.VerticalScroll.Visible)
                {
                    ListOfTrackEventsCtrl.Refresh();
                }

                // The header and events panels are scrolled separately; the first matching control
                // in each is used.
                foreach (TrackHeader aHeader in ListOfTrackHeadersCtrl.Controls)
                {
                  if (aHeader.LinkDMXDevice == aDevice)
                  {
                      ListOfTrackHeadersCtrl.ScrollControlIntoView(aHeader);
                      break;
                  }
                }

                foreach (EventsTrack aEventTrack in ListOfTrackEventsCtrl.Controls)
                {
                    if (aEventTrack.LinkDevice == aDevice)
                    {
                        ListOfTrackEventsCtrl.ScrollControlIntoView(aEventTrack);
                        break;
                    }
                }
                // Copies the header panel's scroll offset to vScrollBar1 so the separate scroll
                // bar matches the panel after ScrollControlIntoView moved it.
                vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
            }
        }

        /// <summary>
        /// Rebuilds the visual selection from the devices' stored zones: it finds the first and
        /// last devices with a zone, frees all track selections, then passes both events tracks and
        /// step bounds to SetASelectionData3.
        /// </summary>
        private void RefreshSelectionData()
        {
            if (MyProject != null)
            {
                ClassDevice aFirstDevice = null;
                ClassDevice aLastDevice = null;
                int FirstPos = 0;
                int LastPos = 0;

                // Devices are scanned in display order: output contacts, serial, then the DMX
                // list. A later match always replaces aLastDevice, FirstPos and LastPos, so both
                // step bounds come from the last device that has a zone.
                if (DoThisDeviceHaveASelection(MyProject.OutputContacts))
                {
                    aFirstDevice = MyProject.OutputContacts;
                    aLastDevice = MyProject.OutputContacts;
                    FirstPos = MyProject.OutputContacts.SelectZoneFirstStep;
                    // LastPos is inclusive and 1-based: SelectZoneFirstStep = 3 with
                    // SelectZoneNumberOfStep = 2 gives LastPos = 4, covering steps 3 and 4.
                    LastPos = MyProject.OutputContacts.SelectZoneFirstStep + MyProject.OutputContacts.SelectZoneNumberOfStep - 1;//C'est parti compter de 0 (aFirstPos=3,aNumberOfStep=2 recolle le 3 et le 4!!)
                }

                if (DoThisDeviceHaveASelection(MyProject.Serial))
                {
                    // aFirstDevice is overwritten here too, so when both fixed tracks have a zone
                    // the serial track is taken as the first device.
                    aFirstDevice = MyProject.Serial;
                    aLastDevice = MyProject.Serial;
                    FirstPos = MyProject.Serial.SelectZoneFirstStep;
                    LastPos = MyProject.Serial.SelectZoneFirstStep + MyProject.Serial.SelectZoneNumberOfStep - 1;//C'est parti compter de 0 (aFirstPos=3,aNumberOfStep=2 recolle le 3 et le 4!!)
                }

                foreach (ClassDevice aDevice in MyProject.DMXDevicesList)
                {
                    if (DoThisDeviceHaveASelection(aDevice))
                    {
                        aLastDevice = aDevice;
                        // A DMX device becomes the first device only when neither fixed track had
                        // a zone.
                        if (aFirstDevice == null)
                        {
                            aFirstDevice = aDevice;
                        }
                        FirstPos = aDevice.SelectZoneFirstStep ;
                        LastPos = aDevice.SelectZoneFirstStep + aDevice.SelectZoneNumberOfStep -1;//C'est parti compter de 0 (aFirstPos=3,aNumberOfStep=2 recolle le 3 et le 4!!)
                    }
                }

                // With no zone anywhere, both devices stay null and FirstPos and LastPos stay 0
                // when passed on.
                FreeSelectionForAllTrack3();
                SetASelectionData3(ReturnEventTrackLinkedToADevice(aFirstDevice), FirstPos, ReturnEventTrackLinkedToADevice(aLastDevice), LastPos);
            }
        }

        /// <summary>
        /// A zone exists only when both the first step and the step count are strictly positive,
        /// since first steps are 1-based and 0 means no zone.
        /// </summary>
        private bool DoThisDeviceHaveASelection(ClassDevice aDevice)
        {
            if (aDevice != null)
            {
                if (aDevice.SelectZoneFirstStep > 0 && aDevice.SelectZoneNumberOfStep > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        #region Track_Header_Contextual_Menu

        /// <summary>
        /// Main-menu move handlers act on the active track, while the context-menu versions below
        /// act on the device stored in the menu Tag.
        /// </summary>
        private void mainUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TrackIsSelected() && LastSelectedDevice != null)
            {
                MoveVisualDMXEventsTrack(LastSelectedDevice, TypesOfMove.MOVE_UP);
            }
        }

        private void mainDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TrackIsSelected() && LastSelectedDevice != null)
            {
                MoveVisualDMXEventsTrack(LastSelectedDevice, TypesOfMove.MOVE_DOWN);
            }
        }

        private void TrackHeaderContextualMenuUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (contextMenuStripHeaderEventsTrack.Tag is ClassDevice)
            {
                ClassDevice aDevice = (ClassDevice)contextMenuStripHeaderEventsTrack.Tag;
                // The is test above already excludes null, so this check always passes here.
                if ((ClassDevice)contextMenuStripHeaderEventsTrack.Tag != null)
                {
                    MoveVisualDMXEventsTrack(aDevice, TypesOfMove.MOVE_UP);
                }
            }
        }

        private void TrackHeaderContextualMenuDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (contextMenuStripHeaderEventsTrack.Tag is ClassDevice)
            {
                ClassDevice aDevice = (ClassDevice)contextMenuStripHeaderEventsTrack.Tag;
                if ((ClassDevice)contextMenuStripHeaderEventsTrack.Tag != null)
                {
                    MoveVisualDMXEventsTrack(aDevice, TypesOfMove.MOVE_DOWN);
                }
            }
        }

        /// <summary>
        /// Appends one entry per reference color row to both the header context menu and the main
        /// color menu, without clearing existing entries.
        /// </summary>
        private void CreateColorMenu()
        {
            TrackColorRefs aRefColors = new TrackColorRefs();

            // RefColors is a two-dimensional table with six columns per row, so Length / 6 is the
            // row count; 8 rows give Length 48 and 8 entries.
            for (int i = 1; i <= aRefColors.RefColors.Length / 6; i++)
            {
                Header_ToolStripMenuItem_Color.DropDownItems.Add(TextStrings.StringTrackHeaderPopMenu01 + " " + i.ToString(), null, TrackHeaderContextualMenu_ColorOfTheTrack);
                // Each entry is painted with its row's column 3 as background and column 0 as text
                // color.
                Header_ToolStripMenuItem_Color.DropDownItems[(Header_ToolStripMenuItem_Color.DropDownItems.Count - 1)].BackColor = aRefColors.RefColors[i - 1, 3];
                Header_ToolStripMenuItem_Color.DropDownItems[(Header_ToolStripMenuItem_Color.DropDownItems.Count - 1)].ForeColor = aRefColors.RefColors[i - 1, 0];
                // The Tag holds the 0-based row index that ChangeColorOftheTrack reads; entry "1"
                // has Tag 0.
                Header_ToolStripMenuItem_Color.DropDownItems[(Header_ToolStripMenuItem_Color.DropDownItems.Count - 1)].Tag = i - 1;

                mainColorToolStripMenuItem.DropDownItems.Add(TextStrings.StringTrackHeaderPopMenu01 + " " + i.ToString(), null, MainMenu_ColorTrack);
                mainColorToolStripMenuItem.DropDownItems[(mainColorToolStripMenuItem.DropDownItems.Count - 1)].BackColor = aRefColors.RefColors[i - 1, 3];
                mainColorToolStripMenuItem.DropDownItems[(mainColorToolStripMenuItem.DropDownItems.Count - 1)].ForeColor = aRefColors.RefColors[i - 1, 0];
                mainColorToolStripMenuItem.DropDownItems[(mainColorToolStripMenuItem.DropDownItems.Count - 1)].Tag = i - 1;
            }
        }

        /// <summary>
        /// Applies the clicked entry's color row to the active track; the Tag must be the boxed int
        /// set by CreateColorMenu.
        /// </summary>
        private void MainMenu_ColorTrack(object sender, EventArgs e)
        {
            if (TrackIsSelected() && LastSelectedDevice != null)
            {
                ChangeColorOftheTrack(LastSelectedDevice, (int)((ToolStripItem)sender).Tag);
            }
        }

        private void TrackHeaderContextualMenu_ColorOfTheTrack(object sender, EventArgs e)
        {
            if (contextMenuStripHeaderEventsTrack.Tag is ClassDevice)
            {
                ClassDevice aDevice = (ClassDevice)contextMenuStripHeaderEventsTrack.Tag;
                if ((ClassDevice)contextMenuStripHeaderEventsTrack.Tag != null)
                {
                    ChangeColorOftheTrack(aDevice, (int)((ToolStripItem)sender).Tag);
                }
            }
        }

        /// <summary>
        /// Copies all six columns of the chosen reference row into the device's Color1 to Color6,
        /// repaints its events track and header, then records one undo step.
        /// </summary>
        private void ChangeColorOftheTrack(ClassDevice aDevice, int aIndexOfRefColor)
        {
            if (MyProject != null && aDevice != null)
            {
                TrackColorRefs aRefColors = new TrackColorRefs();
                aDevice.Color1 = aRefColors.RefColors[aIndexOfRefColor, 0];
                aDevice.Color2 = aRefColors.RefColors[aIndexOfRefColor, 1];
                aDevice.Color3 = aRefColors.RefColors[aIndexOfRefColor, 2];
                aDevice.Color4 = aRefColors.RefColors[aIndexOfRefColor, 3];
                aDevice.Color5 = aRefColors.RefColors[aIndexOfRefColor, 4];
                aDevice.Color6 = aRefColors.RefColors[aIndexOfRefColor, 5];

                EventsTrack aEventTrack = ReturnEventTrackLinkedToADevice(aDevice);
                if (aEventTrack != null)
                {
                    aEventTrack.SetDMXEventsTrackColors();
                }
                AffectVisualOfDMXDeviceTrack(aDevice);
                AddStepHisto(TextStrings.StringUndoRedo09);
            }
        }

        /// <summary>
        /// Every item is first hidden and disabled and separators hidden, then only the items
        /// fitting the clicked target are turned back on, so no state carries over from a previous
        /// opening.
        /// </summary>
        private void AffectStateOfTrackHeaderContextualMenu(ClassDevice aDevice)
        {
            Header_ToolStripSeparator1.Visible = false;
            Header_ToolStripSeparator2.Visible = false;
            Header_ToolStripSeparator3.Visible = false;
            // The chained assignment sets Enabled first and then gives Visible the same value.
            Header_ToolStripMenuItem_MoveUp.Visible = Header_ToolStripMenuItem_MoveUp.Enabled = false;
            Header_ToolStripMenuItem_MoveDown.Visible = Header_ToolStripMenuItem_MoveDown.Enabled = false;
            Header_ToolStripMenuItem_Color.Visible = Header_ToolStripMenuItem_Color.Enabled = false;
            Header_ToolStripMenuItem_DeleteTrack.Visible = Header_ToolStripMenuItem_DeleteTrack.Enabled = false;
            Header_ToolStripMenuItem_DMXPatch.Visible = Header_ToolStripMenuItem_DMXPatch.Enabled = false;
            Header_ToolStripMenuItem_EnlargeAllTracks.Visible = Header_ToolStripMenuItem_EnlargeAllTracks.Enabled = false;
            Header_ToolStripMenuItem_EnlargeSelectedTrack.Visible = Header_ToolStripMenuItem_EnlargeSelectedTrack.Enabled = false;
            Header_toolStripMenuItem_ReduceAllTracks.Visible = Header_toolStripMenuItem_ReduceAllTracks.Enabled = false;
            Header_ToolStripMenuItem_ReduceSelectedTrack.Visible = Header_ToolStripMenuItem_ReduceSelectedTrack.Enabled = false;

            // With no project loaded the menu stays fully hidden.
            if (MyProject != null)
            {
                if (aDevice != null)
                {
                    Header_ToolStripMenuItem_Color.Visible = Header_ToolStripMenuItem_Color.Enabled = true;

                    // The output-contacts and serial tracks get only the color item; the remaining
                    // items are for DMX device tracks.
                    if (aDevice != MyProject.OutputContacts && aDevice != MyProject.Serial)
                    {
                        //Sur le click droit dans le header de la track active, affiche le menu contextuel adapté du panel
                        Header_ToolStripMenuItem_DMXPatch.Visible = Header_ToolStripMenuItem_DMXPatch.Enabled = true;
                        Header_ToolStripSeparator3.Visible = true;
                        Header_ToolStripMenuItem_EnlargeAllTracks.Visible = Header_ToolStripMenuItem_EnlargeAllTracks.Enabled = true;
                        Header_toolStripMenuItem_ReduceAllTracks.Visible = Header_toolStripMenuItem_ReduceAllTracks.Enabled = true;
                        Header_ToolStripSeparator1.Visible = true;
                        Header_ToolStripSeparator2.Visible = true;
                        // These four items are made visible here, but their Enabled state is
                        // decided below.
                        Header_ToolStripMenuItem_MoveUp.Visible = true;
                        Header_ToolStripMenuItem_MoveDown.Visible = true;
                        Header_ToolStripMenuItem_EnlargeSelectedTrack.Visible = true;
                        Header_ToolStripMenuItem_ReduceSelectedTrack.Visible = true;

                        // Move up is enabled only when the device is not the first in
                        // DMXDevicesList, and move down only when it is not the last; a device
                        // absent from the list (index -1) gets neither.
                        int IndexOfDevice = MyProject.DMXDevicesList.IndexOf(aDevice);
                        if (IndexOfDevice > 0)
                        {
                            Header_ToolStripMenuItem_MoveUp.Enabled = true;
                        }
                        if (IndexOfDevice >= 0 && IndexOfDevice < MyProject.DMXDevicesList.Count - 1)
                        {
                            Header_ToolStripMenuItem_MoveDown.Enabled = true;
                        }
                        // Exactly one of enlarge or reduce for this track is enabled, chosen by
                        // the device's collapsed state.
                        if (aDevice.Minimize)
                        {
                            Header_ToolStripMenuItem_EnlargeSelectedTrack.Enabled = true;
                            Header_ToolStripMenuItem_ReduceSelectedTrack.Enabled = false;
                        }
                        else
                        {
                            Header_ToolStripMenuItem_EnlargeSelectedTrack.Enabled = false;
                            Header_ToolStripMenuItem_ReduceSelectedTrack.Enabled = true;
                        }
                    }
                }
                else
                {
                    //Sur le click droit dans le header général
                    Header_ToolStripMenuItem_DMXPatch.Visible = Header_ToolStripMenuItem_DMXPatch.Enabled = true;
                    Header_ToolStripSeparator3.Visible = true;
                    Header_ToolStripMenuItem_EnlargeAllTracks.Visible = Header_ToolStripMenuItem_EnlargeAllTracks.Enabled = true;
                    Header_toolStripMenuItem_ReduceAllTracks.Visible = Header_toolStripMenuItem_ReduceAllTracks.Enabled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Finds the events track control bound to a device by scanning the DMX, output-contacts
        /// and serial panels; later matches overwrite earlier ones, and null is returned when none
        /// matches or no project is loaded.
        /// </summary>
        private EventsTrack ReturnEventTrackLinkedToADevice(ClassDevice aDevice)
        {
            EventsTrack aEventsTrack = null;

            if (MyProject != null)
            {
                foreach (Control aCtrl in ListOfTrackEventsCtrl.Controls)
                {
                    if (aCtrl is EventsTrack)
                    {
                        if (aCtrl != null)
                        {
                            if (((EventsTrack)aCtrl).LinkDevice == aDevice)
                            {
                                aEventsTrack = (EventsTrack)aCtrl;
                            }
                        }
                    }
                }
                foreach (Control aCtrl in OutputContactsTrackEventCtrl.Controls)
                {
                    if (aCtrl is EventsTrack)
                    {
                        if (aCtrl != null)
                        {
                            if (((EventsTrack)aCtrl).LinkDevice == aDevice)
                            {
                                aEventsTrack = (EventsTrack)aCtrl;
                            }
                        }
                    }
                }
                foreach (Control aCtrl in SerialTrackEventCtrl.Controls)
                {
                    if (aCtrl is EventsTrack)
                    {
                        if (aCtrl != null)
                        {
                            if (((EventsTrack)aCtrl).LinkDevice == aDevice)
                            {
                                aEventsTrack = (EventsTrack)aCtrl;
                            }
                        }
                    }
                }

            }
            return aEventsTrack;

        }

        /// <summary>
        /// Handler for the per-channel entries of the events-track context menu: the clicked item's
        /// int Tag becomes the simple device drawn on that track, which is then redrawn and shown
        /// in the general control.
        /// </summary>
        public void MenuItem_DMXChannel_Click3(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                if (contextMenuStripEventsTrack.Tag is ClassDevice)
                {
                    ClassDevice aDevice = (ClassDevice)contextMenuStripEventsTrack.Tag;
                    if (aDevice != null)
                    {
                        if (((ToolStripMenuItem)sender).Tag is int)
                        {
                            EventsTrack aEvtsTrack = ReturnEventTrackLinkedToADevice(aDevice);
                                if (aEvtsTrack != null)
                                {
                                    aEvtsTrack.DrawedSimpleDevice = (int)((ToolStripMenuItem)sender).Tag;
                                    // The grid is redrawn from the current horizontal scroll value
                                    // and zoom before Refresh paints the result.
                                    aEvtsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
                                    //Since the event bitmap may have changed, except in resize situation
                                    aEvtsTrack.Refresh();
                                    
                                    ShowSelectedSimpleDeviceInGC((int)((ToolStripMenuItem)sender).Tag, aDevice);
                                    
                                }
                            
                        }
                    }
                }
            }
        }

  
        /// <summary>
        /// Adds an event at the step stored in the menu item's Tag; the Tag is a 1-based step, so
        /// Tag 5 creates an event at position 4.
        /// </summary>
        private void addEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyProject != null &&  contextMenuStripEventsTrack.Tag is ClassDevice)
            {
                ClassDevice aDevice = (ClassDevice)contextMenuStripEventsTrack.Tag;
                if (aDevice != null && EventsTrack_ToolStripMenuItem_AddEvent.Tag is int)
                {
                    int aPos = (int)EventsTrack_ToolStripMenuItem_AddEvent.Tag;
                    AddAndSetNewEvent3(aPos - 1, aDevice);
                    AddStepHisto(TextStrings.StringUndoRedo04);
                }
            }
        }

        /// <summary>
        /// Adds an event to the active track at the playback step; a non-positive step adds
        /// nothing, and it is converted to a 0-based position the same way.
        /// </summary>
        private void addEventToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MyProject != null && LastSelectedDevice != null && TrackIsSelected())
            {
                int aPos = ReturnStepPositionOfThePlayback();
                if (aPos > 0)
                {
                    AddAndSetNewEvent3(aPos - 1, LastSelectedDevice);
                    AddStepHisto(TextStrings.StringUndoRedo04);
                }
            }
        }

        /// <summary>
        /// AddNewEvent3 runs as part of the condition, so the event is created there and the
        /// follow-up steps run only when it succeeded.
        /// </summary>
        private void AddAndSetNewEvent3(int aPos, ClassDevice aDevice)
        {
            if (MyProject != null && aDevice != null && AddNewEvent3(aPos, aDevice) != null)
            {
                EventsTrack aEvtTrk = ReturnEventTrackLinkedToADevice(aDevice);
                // aPos + 1 converts back to the 1-based step, so the new event becomes the single
                // selected step before the property panel reads the selection.
                Do_One_Step_Selection_On_EventsTrack(aEvtTrk, (aPos + 1));
                SetPropertiesToEvents();
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Creates an empty event at a 0-based position in the range 0 to MaxNumOfStep - 1, only
        /// when the step has no event yet. Returns null for a null project or device, an
        /// out-of-range position or an occupied step.
        /// </summary>
        private ClassEvent AddNewEvent3(int aPos, ClassDevice aDevice)
        {
            if (MyProject != null && aDevice != null)
            {
                if (aPos >= 0 && aPos < MaxNumOfStep)
                {
                    if (ReturnEventAtStepX(aPos, aDevice) == null)
                    {
                        aDevice.ListOfEvents.Add(new ClassEvent());

                        // Add appends, so the new event is the last entry until the sort below.
                        ClassEvent aEvent = aDevice.ListOfEvents[aDevice.ListOfEvents.Count - 1];

                        // One state object is added per dimmer, RGB, relay or serial simple
                        // device, in SimpleDevicesList order;
                        // ChangeValueOfSelectedEventsOfAEventsTrack relies on this order when it
                        // indexes ListOfDeviceState with the drawn simple device.
                        foreach (Object aSimpleDevice in aDevice.SimpleDevicesList)
                        {
                            if (aSimpleDevice is ClassDeviceDimmer)
                            {
                                aEvent.ListOfDeviceState.Add(new ClassEventDimmer());
                            }
                            if (aSimpleDevice is ClassDeviceRGB)
                            {
                                aEvent.ListOfDeviceState.Add(new ClassEventRGB());
                            }
                            if (aSimpleDevice is ClassDeviceRelay)
                            {
                                aEvent.ListOfDeviceState.Add(new ClassEventRelay());
                            }
                            if (aSimpleDevice is ClassDeviceSerial)
                            {
                                aEvent.ListOfDeviceState.Add(new ClassEventSerial());
                            }
                        }

                        aEvent.Position = aPos;

                        // Sorting restores position order, so the returned reference may now sit
                        // anywhere in the list.
                        aDevice.ListOfEvents.Sort(CompareEventsByPos);

                        return aEvent;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Pastes at the step held in the paste item's Tag after making that step the only
        /// selection; steps outside 0 to MaxNumOfStep are ignored.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyProject != null && contextMenuStripEventsTrack.Tag is ClassDevice)
            {
                ClassDevice aDevice = (ClassDevice)contextMenuStripEventsTrack.Tag;
                if (aDevice != null && EventsTrack_ToolStripMenuItem_Paste.Tag is int)
                {
                    int NewPos = (int)EventsTrack_ToolStripMenuItem_Paste.Tag;
                    if (NewPos >= 0 && NewPos <= MaxNumOfStep)
                    {
                        EventsTrack aEvtTrk = ReturnEventTrackLinkedToADevice(aDevice);
                        Do_One_Step_Selection_On_EventsTrack(aEvtTrk, NewPos);

                        PasteEventsData3(NewPos, aDevice);
                        AddStepHisto(TextStrings.StringUndoRedo07);
                    }
                }
            }
        }

        /// <summary>
        /// Reports the first selection zone found, checking output contacts, serial and then DMX
        /// devices in list order. Both outputs are reset to 0 first, so on false they read 0 and 0.
        /// </summary>
        private bool AreaIsSelected(ref int aFirstStep, ref int aNumberOfStep)
        {
            //Deafault values
            aFirstStep = 0;
            aNumberOfStep = 0;

            if (MyProject != null)
            {
                
                    if (MyProject.OutputContacts != null && MyProject.OutputContacts.SelectZoneFirstStep > 0 && MyProject.OutputContacts.SelectZoneNumberOfStep > 0)
                    {
                        aFirstStep = MyProject.OutputContacts.SelectZoneFirstStep;
                        aNumberOfStep = MyProject.OutputContacts.SelectZoneNumberOfStep;
                        return true;
                    }

                    if (MyProject.Serial != null && MyProject.Serial.SelectZoneFirstStep > 0 && MyProject.Serial.SelectZoneNumberOfStep > 0)
                    {
                        aFirstStep = MyProject.Serial.SelectZoneFirstStep;
                        aNumberOfStep = MyProject.Serial.SelectZoneNumberOfStep;
                        return true;
                    }
                    
                    foreach (ClassDevice aDevice in MyProject.DMXDevicesList)
                    {
                        if (aDevice != null && aDevice.SelectZoneFirstStep > 0 && aDevice.SelectZoneNumberOfStep > 0)
                        {
                            aFirstStep = aDevice.SelectZoneFirstStep;
                            aNumberOfStep = aDevice.SelectZoneNumberOfStep;
                            return true;
                        }
                    }
                }
            return false;
        }

        /// <summary>
        /// Applies one editing action (MIN, MAX, INC, DEC or PROGRESS) to every selected event of
        /// the device, touching only the state of the simple device currently drawn on its track.
        /// </summary>
        private void ChangeValueOfSelectedEventsOfAEventsTrack(UpDateValueTypes aValue, ClassDevice aDevice)
        {

            if (aDevice != null)
            {

                // The drawn index is 1-based, hence the - 1 when indexing ListOfDeviceState.
                int DrawedSimpleDevice = ReturnSimpleDeviceDrawedIndex(aDevice);
                
                    foreach (ClassEvent cEvent in aDevice.ListOfEvents)
                    {
                        if (cEvent.Selected)
                        {
                            Object aSimpleDeviceEvent = cEvent.ListOfDeviceState[DrawedSimpleDevice - 1];

                            if (aSimpleDeviceEvent is ClassEventDimmer)
                            {
                                // Dimmer values stay within 0 to 255: INC stops at 255 and DEC at
                                // 0, so the byte casts never wrap. PROGRESS toggles between linear
                                // and none, and any other progress mode becomes linear.
                                switch (aValue)
                            {
                                case UpDateValueTypes.MIN:
                                    {
                                        ((ClassEventDimmer)aSimpleDeviceEvent).Value = 0;
                                        break;
                                    }
                                case UpDateValueTypes.MAX:
                                    {
                                        ((ClassEventDimmer)aSimpleDeviceEvent).Value = 255;
                                        break;
                                    }
                                case UpDateValueTypes.INC:
                                    {
                                        if (((ClassEventDimmer)aSimpleDeviceEvent).Value < 255)
                                        {
                                            ((ClassEventDimmer)aSimpleDeviceEvent).Value = (byte)(((ClassEventDimmer)aSimpleDeviceEvent).Value + 1);
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.DEC:
                                    {
                                        if (((ClassEventDimmer)aSimpleDeviceEvent).Value > 0)
                                        {
                                            ((ClassEventDimmer)aSimpleDeviceEvent).Value = (byte)(((ClassEventDimmer)aSimpleDeviceEvent).Value - 1);
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.PROGRESS:
                                    {
                                        if (((ClassEventDimmer)aSimpleDeviceEvent).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                        {
                                            ((ClassEventDimmer)aSimpleDeviceEvent).EventProgress = TypesOfEventProgress.EP_NONE;
                                        }
                                        else
                                        {
                                            ((ClassEventDimmer)aSimpleDeviceEvent).EventProgress = TypesOfEventProgress.EP_LINEAR;
                                        }
                                        break;
                                    }
                            }
                            }

                            if (aSimpleDeviceEvent is ClassEventRGB)
                            {
                                switch (aValue)
                            {
                                // MIN and MAX set all three channels at once; INC and DEC clamp
                                // each channel separately, so (255, 10, 0) after INC becomes (255,
                                // 11, 1).
                                case UpDateValueTypes.MIN:
                                    {
                                        ((ClassEventRGB)aSimpleDeviceEvent).RValue = ((ClassEventRGB)aSimpleDeviceEvent).GValue = ((ClassEventRGB)aSimpleDeviceEvent).BValue = 0;
                                        break;
                                    }
                                case UpDateValueTypes.MAX:
                                    {
                                        ((ClassEventRGB)aSimpleDeviceEvent).RValue = ((ClassEventRGB)aSimpleDeviceEvent).GValue = ((ClassEventRGB)aSimpleDeviceEvent).BValue = 255;
                                        break;
                                    }
                                case UpDateValueTypes.INC:
                                    {
                                        if (((ClassEventRGB)aSimpleDeviceEvent).RValue < 255)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).RValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).RValue + 1);
                                        }
                                        if (((ClassEventRGB)aSimpleDeviceEvent).GValue < 255)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).GValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).GValue + 1);
                                        }
                                        if (((ClassEventRGB)aSimpleDeviceEvent).BValue < 255)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).BValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).BValue + 1);
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.DEC:
                                    {
                                        if (((ClassEventRGB)aSimpleDeviceEvent).RValue > 0)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).RValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).RValue - 1);
                                        }
                                        if (((ClassEventRGB)aSimpleDeviceEvent).GValue > 0)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).GValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).GValue - 1);
                                        }
                                        if (((ClassEventRGB)aSimpleDeviceEvent).BValue > 0)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).BValue = (byte)(((ClassEventRGB)aSimpleDeviceEvent).BValue - 1);
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.PROGRESS:
                                    {
                                        if (((ClassEventRGB)aSimpleDeviceEvent).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).EventProgress = TypesOfEventProgress.EP_NONE;
                                        }
                                        else
                                        {
                                            ((ClassEventRGB)aSimpleDeviceEvent).EventProgress = TypesOfEventProgress.EP_LINEAR;
                                        }
                                        break;
                                    }
                            }
                            }



                        if (aSimpleDeviceEvent is ClassEventRelay)
                        {
                            // The relay outputs are packed into one integer by adding the
                            // ValuesOfOctetsBit weight of each output that is on, with outputs
                            // numbered from 1.
                            int Value = 0;
                            for (int i = 1; i <= ValuesOfOctetsBit.Length; i++)
                            {
                                if (((ClassEventRelay)aSimpleDeviceEvent).GetOutputsState((byte)i))
                                {
                                    Value = Value + ValuesOfOctetsBit[i - 1];
                                }
                            }

                            // The action works on the packed value; PROGRESS has no case, so the
                            // value passes through unchanged.
                            switch (aValue)
                            {
                                case UpDateValueTypes.MIN:
                                    {
                                        Value = 0;
                                        break;
                                    }
                                case UpDateValueTypes.MAX:
                                    {
                                        Value = 255;
                                        break;
                                    }
                                case UpDateValueTypes.INC:
                                    {
                                        if (Value < 255)
                                        {
                                            Value++;
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.DEC:
                                    {
                                        if (Value > 0)
                                        {
                                            Value--;
                                        }
                                        break;
                                    }
                            }

                            // Unpacking clears each output and sets it back on only when its
                            // weight's bits are all present in Value; a matched weight is then
                            // subtracted from the remainder.
                            for (int i = 1; i <= ValuesOfOctetsBit.Length; i++)
                            {
                                ((ClassEventRelay)aSimpleDeviceEvent).SetOutputsState((byte)i, false); ;
                                if ((Value & ValuesOfOctetsBit[i - 1]) >= ValuesOfOctetsBit[i - 1])
                                {
                                    ((ClassEventRelay)aSimpleDeviceEvent).SetOutputsState((byte)i, true);
                                    Value = (int)(Value - (byte)ValuesOfOctetsBit[i - 1]);
                                }
                            }

                        }

                        if (aSimpleDeviceEvent is ClassEventSerial)
                        {
                            // Serial IDs run from 1 to 255: MIN sets 1 and DEC stops at 1.
                            // PROGRESS has no case here and leaves the ID unchanged.
                            switch (aValue)
                            {
                                case UpDateValueTypes.MIN:
                                    {
                                        ((ClassEventSerial)aSimpleDeviceEvent).ID = 1;
                                        break;
                                    }
                                case UpDateValueTypes.MAX:
                                    {
                                        ((ClassEventSerial)aSimpleDeviceEvent).ID = 255;
                                        break;
                                    }
                                case UpDateValueTypes.INC:
                                    {
                                        if (((ClassEventSerial)aSimpleDeviceEvent).ID < 255)
                                        {
                                            ((ClassEventSerial)aSimpleDeviceEvent).ID = (byte)(((ClassEventSerial)aSimpleDeviceEvent).ID + 1);
                                        }
                                        break;
                                    }
                                case UpDateValueTypes.DEC:
                                    {
                                        if (((ClassEventSerial)aSimpleDeviceEvent).ID > 1)
                                        {
                                            ((ClassEventSerial)aSimpleDeviceEvent).ID = (byte)(((ClassEventSerial)aSimpleDeviceEvent).ID - 1);
                                        }
                                        break;
                                    }
                            }
                        }
                    }

                }
            }


        }
        #endregion
    }
}
