/*
 * Keeps a panel of per-output editing controls in step with a device and its events, matching them
 * by position. Child control k in SimpleControlsPanel, LinkDevice.SimpleDevicesList[k] and an
 * event's ListOfDeviceState[k] are treated as the same output, and each branch acts only when all
 * three have matching dimmer, RGB, relay or serial types. ActualizeControlsPropertiesFromEvent
 * copies an event's values into the controls. ActualizePropertiesOfAEvent copies them back, either
 * into one event or, through ActualizePropertiesToSelectedEvents, into every selected event of
 * LinkDevice. After that write-back, ParentMainForm is asked to redraw the event track, and both
 * steps are skipped while CallChangeFormControl is false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class GeneralControl : UserControl
	{
		#region VARIABLES

		/// <summary>
		/// Background given to the child control of the chosen output by ShowSelectedSimpleDevice;
		/// the other children get SystemColors.Control.
		/// </summary>
		private Color SelectedColor = Color.LightCoral;
		/// <summary>
		/// Device whose SimpleDevicesList order must match the order of the children in
		/// SimpleControlsPanel, since every loop below pairs them by index.
		/// </summary>
		public ClassDevice LinkDevice;
		/// <summary>
		/// Gate for ActualizePropertiesToSelectedEvents and ActualizePropertiesToDrawnSimpleDevice:
		/// while false, neither writes to events nor asks the main form to redraw.
		/// </summary>
		public bool CallChangeFormControl;
		/// <summary>
		/// Receives track refresh and preset notifications; every use checks it for null first.
		/// </summary>
		public MainForm ParentMainForm;

		#endregion


		#region INIT

		public GeneralControl()
		{
			// The designer code adds no children to SimpleControlsPanel, so the SetLanguageToUI
			// call below has nothing to update at this point.
			InitializeComponent();
			CallChangeFormControl = true;
			SetLanguageToUI();
		}


        /// <summary>
        /// Passes the language update on to the RGB and serial children only; dimmer and relay
        /// children are left as they are.
        /// </summary>
        public void SetLanguageToUI()
        {
            foreach (Control c in SimpleControlsPanel.Controls)
            {
                if(c is RGBControl)
                {
                    ((RGBControl)c).SetLanguageToUI();
                }

                if (c is SerialControl)
                {
                    ((SerialControl)c).SetLanguageToUI();
                }
            }
        }
		#endregion
		#region DEVICE CONTROL

		/// <param name="aSimpleDevice"></param>
		public void ShowSelectedSimpleDevice(int aSimpleDevice)
		{ 
			//Mise à jour de l'apparence
			if (LinkDevice != null && LinkDevice.SimpleDevicesList.Count > 1)
			{
				// The loop counter i is 1-based to match aSimpleDevice, and i - 1 indexes both
				// lists. With three outputs and aSimpleDevice = 2, child 2 turns LightCoral and
				// children 1 and 3 reset to the default colour. When there is one output or none,
				// the outer check skips this loop and nothing is highlighted.
				for (int i = 1; i <= LinkDevice.SimpleDevicesList.Count; i++)
				{
					if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer && SimpleControlsPanel.Controls[i - 1] is DimmerControl)
					{
						if (aSimpleDevice == i) { ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor; }
						else { ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control; }
					}

					if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB && SimpleControlsPanel.Controls[i - 1] is RGBControl)
					{
						if (aSimpleDevice == i) { ((RGBControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor; }
						else { ((RGBControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control; }
					}

					if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay && SimpleControlsPanel.Controls[i - 1] is RelayControl)
					{
						if (aSimpleDevice == i) { ((RelayControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor; }
						else { ((RelayControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control; }
					}

					if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceSerial && SimpleControlsPanel.Controls[i - 1] is SerialControl)
					{
						if (aSimpleDevice == i) { ((SerialControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SelectedColor; }
						else { ((SerialControl)SimpleControlsPanel.Controls[i - 1]).BackColor = SystemColors.Control; }
					}
				}
			}
		}


		/// <param name="aEvent"></param>
		public void ActualizeControlsPropertiesFromEvent(ClassEvent aEvent)
		{
			if (LinkDevice != null)
			{
				// The loop count comes from the event's state list, so the device list and the
				// panel must hold at least as many entries as the event does.
				for (int i = 1; i <= aEvent.ListOfDeviceState.Count; i++)
				{
				    // The dimmer level goes straight into the trackbar, and the event's progress
				    // type is shown through button3.
				    if (aEvent.ListOfDeviceState[i - 1] is ClassEventDimmer && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer && SimpleControlsPanel.Controls[i - 1] is DimmerControl)
				    {
				      ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).trackBar1.Value = ((ClassEventDimmer)aEvent.ListOfDeviceState[i - 1]).Value;
				      ((DimmerControl)SimpleControlsPanel.Controls[i - 1]).SetProgessType(((DimmerControl)SimpleControlsPanel.Controls[i - 1]).button3, ((ClassEventDimmer)aEvent.ListOfDeviceState[i - 1]).EventProgress);
				    }
				    // Alpha is fixed at 255. The chooser is refreshed after the colour and
				    // progress are set so it redraws with the new colour.
				    if (aEvent.ListOfDeviceState[i - 1] is ClassEventRGB && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB && SimpleControlsPanel.Controls[i - 1] is RGBControl)
				    {
				      ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Color = Color.FromArgb(255, ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).RValue, ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).GValue, ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).BValue);
				      ((RGBControl)SimpleControlsPanel.Controls[i - 1]).SetProgessType(((RGBControl)SimpleControlsPanel.Controls[i - 1]).button3, ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).EventProgress);
				      ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Refresh();
				    }
				    // Relay outputs are numbered 1 to 8 on the event but 0 to 7 in RelayStates.
				    // For example, output 3 goes to RelayStates[2] and is shown on label3 through
				    // SetSelected.
				    if (aEvent.ListOfDeviceState[i - 1] is ClassEventRelay && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay && SimpleControlsPanel.Controls[i - 1] is RelayControl)
				    {
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[0] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(1);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label1, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[0]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[1] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(2);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label2, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[1]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[2] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(3);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label3, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[2]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[3] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(4);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label4, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[3]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[4] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(5);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label5, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[4]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[5] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(6);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label6, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[5]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[6] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(7);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label7, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[6]);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[7] = ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).GetOutputsState(8);
				      ((RelayControl)SimpleControlsPanel.Controls[i - 1]).SetSelected(((RelayControl)SimpleControlsPanel.Controls[i - 1]).label8, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[7]);
				    }
				    // A serial state holds only a command ID, which becomes the control's
				    // SerialCommandIndex; there is no progress to show.
				    if (aEvent.ListOfDeviceState[i - 1] is ClassEventSerial && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceSerial && SimpleControlsPanel.Controls[i - 1] is SerialControl)
				    {
				      ((SerialControl)SimpleControlsPanel.Controls[i - 1]).SerialCommandIndex = ((ClassEventSerial)aEvent.ListOfDeviceState[i - 1]).ID;
				    }
				}
			}
		}


		/// <param name="aEventRequest"></param>
		public void ActualizeControlPropertiesToAEvent(ClassEvent aEventRequest) 
		{ 
			// Writes back only when the event has exactly one state per simple device, so the
			// positional pairing in ActualizePropertiesOfAEvent lines up.
			if (aEventRequest != null && LinkDevice != null && aEventRequest.ListOfDeviceState.Count == LinkDevice.SimpleDevicesList.Count)
			{
				// -1 selects every output and ALL copies both values and progress types.
				ActualizePropertiesOfAEvent(aEventRequest, TypesOfEventChanges.ALL, -1);
			}
		}

		/// <summary>
		/// Used by FindAll below to collect the events of LinkDevice that are marked Selected.
		/// </summary>
		private static bool PredicateEventIsSelected(ClassEvent aEvent)
		{
			if (aEvent.Selected) { return true; }
			return false;
		}

		/// <param name="aIndexOfDevice"></param>
		/// <param name="AffectHistoric"></param>
		/// <param name="aTypeOfEventChange"></param>
		public void ActualizePropertiesToSelectedEvents(int aIndexOfDevice, bool AffectHistoric, TypesOfEventChanges aTypeOfEventChange)
		{
			//Recopie des paramètres de l'appareil dans les évènements séléctionnés
			if (CallChangeFormControl) 
			{
				// FindAll returns a new list, so this loop goes over a snapshot of the events that
				// were selected when it ran.
				if (LinkDevice != null)
				{
					List<ClassEvent> selectedEvents = LinkDevice.ListOfEvents.FindAll(PredicateEventIsSelected);
					foreach (ClassEvent e in selectedEvents)
					{
						// The same output index and change type are applied to each selected
						// event. Afterwards the track is redrawn through ParentMainForm whenever
						// it is set, even if LinkDevice was null.
						ActualizePropertiesOfAEvent(e, aTypeOfEventChange, aIndexOfDevice);
					}
				}

				//Mise ç jour de la piste déssinée
				if (ParentMainForm != null) { ParentMainForm.RefreshAssociedEventTrack(aIndexOfDevice, LinkDevice, AffectHistoric); }
			}
		}


		/// <param name="aEvent"></param>
		/// <param name="aTypeOfEventChange"></param>
		/// <param name="aIndexOfDevice"></param>
		public void ActualizePropertiesOfAEvent(ClassEvent aEvent, TypesOfEventChanges aTypeOfEventChange, int aIndexOfDevice)
		{
			// The loop count comes from LinkDevice.SimpleDevicesList, so LinkDevice must be set
			// and the event's state list must be at least that long. aIndexOfDevice is 1-based,
			// and -1 means every output.
			if (aEvent != null)
			{
				for (int i = 1; i <= LinkDevice.SimpleDevicesList.Count; i++)
				{
					if (aEvent.ListOfDeviceState[i - 1] is ClassEventDimmer && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer && SimpleControlsPanel.Controls[i - 1] is DimmerControl)
					{
						// When aIndexOfDevice is 2, only the second output is written. The type
						// checks above still have to pass first.
						if (aIndexOfDevice == -1 || aIndexOfDevice == i)
					   {
					   // The trackbar value is cast to byte, so it is stored modulo 256. Any value
					   // from 0 to 255 is stored unchanged.
					   if (aTypeOfEventChange == TypesOfEventChanges.VALUE || aTypeOfEventChange == TypesOfEventChanges.ALL) { ((ClassEventDimmer)aEvent.ListOfDeviceState[i - 1]).Value = (byte)((DimmerControl)SimpleControlsPanel.Controls[i - 1]).trackBar1.Value; }
					   // button3.Tag must hold a TypesOfEventProgress value, because it is unboxed
					   // straight to that enum.
					   if (aTypeOfEventChange == TypesOfEventChanges.PROGRESS || aTypeOfEventChange == TypesOfEventChanges.ALL) { ((ClassEventDimmer)aEvent.ListOfDeviceState[i - 1]).EventProgress = (TypesOfEventProgress)((DimmerControl)SimpleControlsPanel.Controls[i - 1]).button3.Tag; }
					   }
					}

					// The RGB case copies the chooser's three colour channels for VALUE or ALL,
					// and button3's progress tag for PROGRESS or ALL.
					if (aEvent.ListOfDeviceState[i - 1] is ClassEventRGB && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB && SimpleControlsPanel.Controls[i - 1] is RGBControl)
					{
						if (aIndexOfDevice == -1 || aIndexOfDevice == i)
					   {
					   if (aTypeOfEventChange == TypesOfEventChanges.VALUE || aTypeOfEventChange == TypesOfEventChanges.ALL)
					   {
					     ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).RValue = ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Color.R;
					     ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).GValue = ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Color.G;
					     ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).BValue = ((RGBControl)SimpleControlsPanel.Controls[i - 1]).colorChooser1.Color.B;
					   }
					   if (aTypeOfEventChange == TypesOfEventChanges.PROGRESS || aTypeOfEventChange == TypesOfEventChanges.ALL) { ((ClassEventRGB)aEvent.ListOfDeviceState[i - 1]).EventProgress = (TypesOfEventProgress)((RGBControl)SimpleControlsPanel.Controls[i - 1]).button3.Tag; }
					   }
					}

					// The relay case has no progress branch, so a PROGRESS-only change leaves
					// relay states untouched. VALUE or ALL writes RelayStates[0..7] to outputs 1
					// to 8.
					if (aEvent.ListOfDeviceState[i - 1] is ClassEventRelay && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay && SimpleControlsPanel.Controls[i - 1] is RelayControl)
					{
						if (aIndexOfDevice == -1 || aIndexOfDevice == i)
					   {
					   if (aTypeOfEventChange == TypesOfEventChanges.VALUE || aTypeOfEventChange == TypesOfEventChanges.ALL)
					   {
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(1, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[0]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(2, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[1]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(3, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[2]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(4, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[3]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(5, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[4]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(6, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[5]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(7, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[6]);
					     ((ClassEventRelay)aEvent.ListOfDeviceState[i - 1]).SetOutputsState(8, ((RelayControl)SimpleControlsPanel.Controls[i - 1]).RelayStates[7]);
					   }
					   }
					}

					// Serial states are written only on VALUE or ALL, and then only the selected
					// command index is copied into the event ID.
					if (aEvent.ListOfDeviceState[i - 1] is ClassEventSerial && LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceSerial && SimpleControlsPanel.Controls[i - 1] is SerialControl)
					{
						if (aIndexOfDevice == -1 || aIndexOfDevice == i)
					   {
					   if (aTypeOfEventChange == TypesOfEventChanges.VALUE || aTypeOfEventChange == TypesOfEventChanges.ALL) { ((ClassEventSerial)aEvent.ListOfDeviceState[i - 1]).ID = ((SerialControl)SimpleControlsPanel.Controls[i - 1]).SerialCommandIndex; }
					   }
					}
				}
			}
		}


		/// <param name="aIndexOfDevice"></param>
		/// <param name="AffectHistoric"></param>
		public void ActualizePropertiesToDrawnSimpleDevice(int aIndexOfDevice, bool AffectHistoric)
		{
			//Attribution des nouvealles valeurs à la piste d'évènements
			if (CallChangeFormControl && LinkDevice != null && ParentMainForm != null) { ParentMainForm.RefreshAssociedEventTrack(aIndexOfDevice, LinkDevice, AffectHistoric); }
		}


		/// <param name="aSimpleDeviceRGB"></param>
		public void PresetColorsChanged(ClassDeviceRGB aSimpleDeviceRGB)
		{
			// Forwards the changed RGB device to the main form and does nothing when no main form
			// is attached.
			if (ParentMainForm != null) { ParentMainForm.PresetColorsChanged(aSimpleDeviceRGB); }
		}

        /// <param name="aRGBControl"></param>
        /// <param name="aDeviceRGB"></param>
        public void SetRGBPresets(RGBControl aRGBControl, ClassDeviceRGB aDeviceRGB)
        {
            // Copies the device's eight stored preset colours into the matching preset slots of
            // the given RGB control, in slot order 1 to 8.
            aRGBControl.SetPresetColor1(aDeviceRGB.ColorPreset1);
            aRGBControl.SetPresetColor2(aDeviceRGB.ColorPreset2);
            aRGBControl.SetPresetColor3(aDeviceRGB.ColorPreset3);
            aRGBControl.SetPresetColor4(aDeviceRGB.ColorPreset4);
            aRGBControl.SetPresetColor5(aDeviceRGB.ColorPreset5);
            aRGBControl.SetPresetColor6(aDeviceRGB.ColorPreset6);
            aRGBControl.SetPresetColor7(aDeviceRGB.ColorPreset7);
            aRGBControl.SetPresetColor8(aDeviceRGB.ColorPreset8);
        }
		#endregion


		#region PROPERTY CONTROL

		/// <summary>
		/// Has each RGB child reload its colour presets. Children whose position does not hold an
		/// RGB device are skipped.
		/// </summary>
		public void RefreshSimpleDeviceRGBColorPresets()
		{
			if (LinkDevice != null && LinkDevice.SimpleDevicesList.Count >= 1)
			{
				for (int i = 1; i <= LinkDevice.SimpleDevicesList.Count; i++)
				{
					if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB && SimpleControlsPanel.Controls[i - 1] is RGBControl)
					{
						((RGBControl)SimpleControlsPanel.Controls[i - 1]).RefreshColorPresets();
					}
				}
			}
		}


		/// <summary>
		/// Rebinds every serial child to the serial device at the same position.
		/// </summary>
		public void RefreshSimpleDeviceSerialCommandLists()
        {
            if (LinkDevice != null && LinkDevice.SimpleDevicesList.Count >= 1)
            {
                for (int i = 1; i <= LinkDevice.SimpleDevicesList.Count; i++)
                {
                    // The command index is set back to 0 before the control is linked to its
                    // device again, so any earlier selection is dropped.
                    if (LinkDevice.SimpleDevicesList[i - 1] is ClassDeviceSerial && SimpleControlsPanel.Controls[i - 1] is SerialControl)
                    {
                        ((SerialControl)SimpleControlsPanel.Controls[i - 1]).SerialCommandIndex = 0;
                        ((SerialControl)SimpleControlsPanel.Controls[i - 1]).LinkedSerialDevice = ((ClassDeviceSerial)LinkDevice.SimpleDevicesList[i - 1]);
                    }
                }
            }
        }
		#endregion
	}
}
