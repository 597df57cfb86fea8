/*
 * Copies, cuts, pastes, deletes and selects timed events on the event tracks of the open project.
 * A project has one output-contacts track, one serial track and one track per DMX device.
 * ReturnAllEventsTrackOfTheProject rebuilds UnSelectedEventsTrackList in that track order, and the
 * paste and selection code turn list indices into track ranges, with SelectedEventsTrackList
 * taking the chosen range. Pasting reads serialized events from the clipboard, clears the
 * destination step range, rebuilds each event to fit the target device's simple-device layout
 * through the Convert*StateToX helpers, and then re-sorts by Position. Project serialization
 * writes a selection record followed by an events record for each track, in the same track order,
 * and DeSerializeProjectEventData3 depends on that exact order to know which device each record
 * belongs to.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Vlc.DotNet.Forms;
using Vlc.DotNet.Core;
using NAudio.Wave;
using NAudio.CoreAudioApi;
using System.Linq;



namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region PARENT MENU MULTI ACTION


        /// <summary>
        /// version de pasteDataToolStripMenuItem_Click 3
        /// </summary>
        /// <param name="aRefPos"></param>
        /// <param name="aToThisDevice"></param>
        private void PasteEventsData3(int aRefPos, ClassDevice aToThisDevice)
        {

            // Nothing is pasted without a project. When a project exists but aToThisDevice is
            // null, no paste happens, yet AffectStateOfInterface still runs at the end.
            if (MyProject != null)
            {
                // Every paste branch writes into aToThisDevice or uses its track as a fallback
                // destination, so it must be non-null.
                if (aToThisDevice != null)
                {
                    // The two clipboard formats are tested separately. CopyEventDataID holds a
                    // multi-track selection and CopyOnlyOneEventDataID holds a single event. If
                    // both are present, both pastes run, the multi-track one first.
                    if (System.Windows.Forms.Clipboard.ContainsData(CopyEventDataID))
                    {



                        #region variables locales
                        // The clipboard object is cast directly to List<byte>, so data of another
                        // type stored under this format would throw InvalidCastException.
                        List<byte> DeSerializeList = (List<byte>)System.Windows.Forms.Clipboard.GetData(CopyEventDataID);

                        int TmpNumberOfStepsSelected = 0;
                        #endregion

                        // A null byte list means nothing usable was stored, and the whole
                        // multi-track paste is skipped.
                        if (DeSerializeList != null)
                        {
                            // Each ClassEventsSelection describes one source track: its selection
                            // start step, its step count and that track's serialized events.
                            List<ClassEventsSelection> DeSerializedDataInfo = DeSerializeListOfEventsSelectionData(DeSerializeList);




                            // Rebuilds UnSelectedEventsTrackList with every project track in the
                            // order outputs, serial, DMX devices. IndexOfAPasteTrack is an index
                            // into this list.
                            ReturnAllEventsTrackOfTheProject(UnSelectedEventsTrackList);

                            // Track and IndexOfAPasteTrack stay null and -1 until a destination is
                            // found. -1 is the marker that triggers the fallbacks below.
                            EventsTrack Track = null;
                            int IndexOfAPasteTrack = -1;

                            #region Detection de la position du premier track destinataire de la liste des infos de selection
                            // When a selection already exists, its first track becomes the
                            // destination.
                            if (SelectedEventsTrackList.Count > 0)
                            {
                                Track = SelectedEventsTrackList[0];
                                if (Track != null)
                                {
                                    // The selected track counts only if it is still among the
                                    // project tracks just collected.
                                    IndexOfAPasteTrack = UnSelectedEventsTrackList.IndexOf(Track);
                                    if (IndexOfAPasteTrack != -1)
                                    {
                                        // The aRefPos argument is overridden here with one less
                                        // than the device's SelectZoneFirstStep. For example,
                                        // SelectZoneFirstStep 10 gives aRefPos 9, so the shift
                                        // below places the first pasted step back at step 10.
                                        aRefPos = Track.LinkDevice.SelectZoneFirstStep - 1;
                                    }
                                }
                            }
                            #endregion

                            if (IndexOfAPasteTrack == -1)
                            {
                                // With no usable selected track, the paste starts at the track of
                                // LastSelectedDevice. If that track is not in the list, it starts at
                                // the track of aToThisDevice.
                                IndexOfAPasteTrack = UnSelectedEventsTrackList.IndexOf(ReturnEventTrackLinkedToADevice(LastSelectedDevice));
                            }
                            if (IndexOfAPasteTrack == -1)
                            {
                                IndexOfAPasteTrack = UnSelectedEventsTrackList.IndexOf(ReturnEventTrackLinkedToADevice(aToThisDevice));
                            }
                            // The old selection is dropped here. It is rebuilt below from the
                            // destination track range.
                            SelectedEventsTrackList.Clear();

                            // Starts as the number of source tracks and is then shrunk so the
                            // destination range fits the track list.
                            int NumberOfTrack = 0;

                            /* on force le numero de step a copier (la sauvegarde(selection) a pu changer sur un track précédent ) */


                            TmpNumberOfStepsSelected = 0;

                            // Only source records with a positive step count are pasted. Their
                            // number sets how many consecutive destination tracks receive data,
                            // and the first record's step count is used as the step span for every
                            // track.
                            List<ClassEventsSelection> tmpDeSerializedDataInfo = DeSerializedDataInfo.FindAll(x => x.SelectionNumberOfSteps > 0 && x.SelectionNumberOfSteps > 0);
                            NumberOfTrack = tmpDeSerializedDataInfo.Count;
                            // With no qualifying record, both the track count and the step span
                            // stay 0, so the removal and paste loops below do nothing.
                            if (tmpDeSerializedDataInfo.Count > 0)
                            {
                                TmpNumberOfStepsSelected = tmpDeSerializedDataInfo[0].SelectionNumberOfSteps;
                            }

                            /* on adapte le numero de steps au track devant recevoir la selection */
                            if (IndexOfAPasteTrack + NumberOfTrack > UnSelectedEventsTrackList.Count)
                            {
                                // Keeps the destination range inside the track list. For example,
                                // with 5 tracks, a paste at index 3 and 4 source records,
                                // NumberOfTrack becomes 5 - 3 = 2, and the extra source records
                                // are ignored.
                                NumberOfTrack = UnSelectedEventsTrackList.Count - IndexOfAPasteTrack;
                            }

                            /* on adapte le numero de step suivant la step de depart et la fin de la liste de step a pasted*/

                            if (aRefPos - 1 + TmpNumberOfStepsSelected > MaxNumOfStep)
                            {
                                // Shortens the step span so it ends at MaxNumOfStep. For example,
                                // with MaxNumOfStep 100, aRefPos 95 and 10 steps: 94 + 10 = 104
                                // exceeds 100, so the span becomes 100 - 94 = 6.
                                TmpNumberOfStepsSelected = MaxNumOfStep - (aRefPos - 1);
                            }



                            //Nouvelle selection propre!
                            SelectedEventsTrackList = UnSelectedEventsTrackList.GetRange(IndexOfAPasteTrack, NumberOfTrack);

                            /* on efface les events de la destination de la selection */
                            foreach (EventsTrack Track2 in SelectedEventsTrackList)
                            {
                                // Removes destination events from aRefPos through aRefPos +
                                // TmpNumberOfStepsSelected - 1, the steps the paste covers.
                                Track2.LinkDevice.ListOfEvents.RemoveAll(x => x.Position >= (aRefPos) && x.Position < aRefPos + TmpNumberOfStepsSelected);
                            }

                            /* on colle les events de la source de la selection */
                            List<ClassEvent> tmpdeSerializeEvents = null;
                            // counter pairs the n-th destination track with the n-th record of
                            // tmpDeSerializedDataInfo. Both lists keep their order, so source
                            // tracks land on destination tracks in sequence.
                            int counter = 0;
                            ClassEventsSelection TmpEventSelection = null;
                            // Iterates only the destination range chosen above. It never holds
                            // more tracks than tmpDeSerializedDataInfo has records, so counter
                            // stays in range.
                            foreach (EventsTrack TrackFrom in SelectedEventsTrackList)
                            {
                                // The record carries both the original start step, used for the
                                // shift, and the events to paste.
                                TmpEventSelection = tmpDeSerializedDataInfo[counter];
                                // A null record skips the track, but counter still advances below
                                // so the pairing stays aligned.
                                if ((SelectedEventsTrackList != null) && (TmpEventSelection != null))
                                {
                                    /* les events dont le liste de serialize */
                                    tmpdeSerializeEvents = DeSerializeListOfEventData3(TmpEventSelection.ListOfSerializedEvents, true);/* force tous les events a etre selectionner */
                                    // DeSerializeListOfEventData3 returns null only for a null
                                    // byte list. An empty byte list gives an empty event list and
                                    // adds nothing.
                                    if (tmpdeSerializeEvents != null)
                                    {
                                        /* on decale tous les events suivant le nouvel emplacement de depart */
                                        foreach (ClassEvent Event in tmpdeSerializeEvents)
                                        {
                                            // Moves each event by the same offset from the source
                                            // start. For example, with SelectionStartStep 4,
                                            // aRefPos 9 and an event at 6, the new position is 9 +
                                            // 1 + (6 - 4) = 12.
                                            Event.Position = aRefPos + 1 + (Event.Position - TmpEventSelection.SelectionStartStep);
                                        }
                                        /* on enleve tous les events en debord de la fin de la table */
                                        tmpdeSerializeEvents.RemoveAll(x => x.Position >= MaxNumOfStep);
                                        /* on colle  les events au track */
                                        TrackFrom.LinkDevice.ListOfEvents.AddRange(PasteEventFromATrackToAOther(tmpdeSerializeEvents, TrackFrom.LinkDevice));

                                        // AddRange appends at the end, so the list is re-sorted to
                                        // keep events in ascending Position for the code that
                                        // scans tracks by step.
                                        TrackFrom.LinkDevice.ListOfEvents.Sort(CompareEventsByPos);
                                    }
                                }
                                // Advances even when a record or its events were skipped, so the
                                // next track reads the next record. After the loop the destination
                                // tracks leave UnSelectedEventsTrackList and AffectSelectionData3
                                // receives the start step and span.
                                counter++;
                            }



                            /* on m'a plus besoin des track suivants ceux en debord */
                            UnSelectedEventsTrackList.RemoveRange(IndexOfAPasteTrack, NumberOfTrack);

                            /* on affecte la selection en fonction de la liste precedente */
                            AffectSelectionData3(aRefPos + 1, TmpNumberOfStepsSelected);
                        }
                    }
                    // Single-event paste. It puts one event at step aRefPos - 1 of aToThisDevice
                    // and ignores any track selection.
                    if (System.Windows.Forms.Clipboard.ContainsData(CopyOnlyOneEventDataID))
                    {
                        // This uses the same direct cast as the multi-track format. The list holds
                        // the bytes of exactly one serialized event.
                        List<byte> DeSerializeList = (List<byte>)System.Windows.Forms.Clipboard.GetData(CopyOnlyOneEventDataID);
                        if (DeSerializeList != null)
                        {
                            #region supprimme les events en double

                            // Removes any event already at the destination step, so the step ends
                            // up holding only the pasted event.
                            ClassEvent DupplicatedEvent = ReturnEventAtStepX(aRefPos - 1, aToThisDevice);
                            if (DupplicatedEvent != null)
                            {
                                // Removes by reference the event that ReturnEventAtStepX returned.
                                aToThisDevice.ListOfEvents.Remove(DupplicatedEvent);
                            }
                            #endregion



                            // The one-element list exists because PasteEventFromATrackToAOther
                            // works on lists.
                            List<ClassEvent> TmpList = new List<ClassEvent>();
                            TmpList.Add(new ClassEvent());
                            // Reads from offset 0. The returned next offset is ignored, so only
                            // the first event in the bytes is used.
                            TmpList[TmpList.Count - 1].DeSerialize(DeSerializeList, 0);
                            // The stored position is replaced by the destination step, regardless
                            // of where the event was copied from.
                            TmpList[TmpList.Count - 1].Position = aRefPos - 1;

                            #region force l'event au premier step actuellement selectioner s'il y a l'on est dans sa zone de selection

                            // The event is marked selected only when aRefPos falls in
                            // [SelectZoneFirstStep, SelectZoneFirstStep + SelectZoneNumberOfStep).
                            // For example, first step 5 and count 3 match aRefPos 5, 6 and 7.
                            if (
                                    (aRefPos >= aToThisDevice.SelectZoneFirstStep)
                                    &&
                                    ((aRefPos) < (aToThisDevice.SelectZoneFirstStep + aToThisDevice.SelectZoneNumberOfStep))
                                )
                            {
                                TmpList[TmpList.Count - 1].Selected = true;
                            }
                            #endregion

                            // The copy is rebuilt so its device states match aToThisDevice's
                            // simple devices, converting each state type where the source differs.
                            aToThisDevice.ListOfEvents.AddRange(PasteEventFromATrackToAOther(TmpList, aToThisDevice));
                            // The pasted event was appended at the end, so the list is re-sorted
                            // by Position.
                            aToThisDevice.ListOfEvents.Sort(CompareEventsByPos);
                            // The temporary list is emptied after its contents have been copied
                            // into the device list.
                            TmpList.Clear();

                            // Only this branch redraws directly, from the current horizontal
                            // scroll position. The multi-track branch refreshes through
                            // AffectSelectionData3.
                            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                        }
                    }
                }

                // Refreshes interface state whenever a project exists, even if nothing was pasted.
                AffectStateOfInterface();

            }

        }

        /// <summary>
        /// Méthode de comparaison des events 
        /// Elle renvoi 0 si a=b
        /// Elle renvoi une valeur positive si a>b
        /// Elle renvoi une valeur negative si a<b
        /// </summary>
        /// <param name="EventA"></param>
        /// <param name="EventB"></param>
        /// <returns></returns>
        private static int CompareEventsByPos(ClassEvent EventA, ClassEvent EventB)
        {
            // Null events sort before non-null ones, and two nulls compare equal, so Sort never
            // dereferences a null.
            if (EventA == null)
            {
                if (EventB == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (EventB == null)
                {
                    return 1;
                }
                else
                {
                    // Only Position is compared. Events sharing a step compare equal, and
                    // List.Sort is unstable, so their order among themselves may change after each
                    // sort.
                    if (EventA.Position > EventB.Position)
                    {
                        return 1;
                    }
                    else if (EventA.Position < EventB.Position)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }

                }
            }
        }

        /// <summary>
        /// remplit la liste en parametre avec tous les track du projet
        /// </summary>
        private void ReturnAllEventsTrackOfTheProject(List<EventsTrack> aEventsList)
        {

            // A null list or missing project leaves the caller's list as it was. Otherwise the
            // list is cleared before refilling.
            if (MyProject != null
                &&
                aEventsList != null)
            {
                // Clearing first lets callers reuse the same list instance, such as
                // UnSelectedEventsTrackList, without keeping stale tracks.
                aEventsList.Clear();
                EventsTrack Track = null;

                if (MyProject.OutputContacts != null)
                {
                    // Outputs come first and serial second, then DMX devices in list order. Paste
                    // and selection ranges rely on this order being the same on every call.
                    Track = ReturnEventTrackLinkedToADevice(MyProject.OutputContacts);
                    if (Track != null)
                    {
                        aEventsList.Add(Track);
                    }
                }
                if (MyProject.Serial != null)
                {
                    Track = ReturnEventTrackLinkedToADevice(MyProject.Serial);
                    if (Track != null)
                    {
                        aEventsList.Add(Track);
                    }
                }
                // Devices with no linked track are skipped, so positions in the result need not
                // match positions in DMXDevicesList.
                foreach (ClassDevice Device in MyProject.DMXDevicesList)
                {

                    if (Device != null)
                    {
                        Track = ReturnEventTrackLinkedToADevice(Device);
                        if (Track != null)
                        {
                            aEventsList.Add(Track);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns new events shaped for TargetDevice. Each new event gets one default state for
        /// every recognized entry of TargetDevice.SimpleDevicesList. Each state is then filled from
        /// the source state at the same index, if the source has that many. For example, a target
        /// with 3 simple devices and a source event with 2 states leaves the third state at its
        /// defaults. The source events are not modified.
        /// </summary>
        private List<ClassEvent> PasteEventFromATrackToAOther(List<ClassEvent> aListOfEvents, ClassDevice TargetDevice)
        {
            List<ClassEvent> TmpEventList = new List<ClassEvent>();
            ClassEvent TheEvent = null;

            int counter = 0;


            // A null input gives an empty list rather than null, so callers can pass the result
            // straight to AddRange.
            if (aListOfEvents != null)
            {
                foreach (ClassEvent ev in aListOfEvents)
                {
                    TmpEventList.Add(new ClassEvent());
                    TheEvent = TmpEventList[TmpEventList.Count - 1];

                    // Position and the selection flag carry over unchanged. Only the device states
                    // are rebuilt.
                    TheEvent.Position = ev.Position;
                    TheEvent.Selected = ev.Selected;//force la select de l'event  progr
                    // counter indexes the source states in step with the target's simple devices,
                    // and is reset for each event.
                    counter = 0;
                    // An entry of none of the four handled types adds no state but still advances
                    // counter. The new event can then hold fewer states than SimpleDevicesList has
                    // entries.
                    foreach (object DevObj in TargetDevice.SimpleDevicesList)
                    {
                        if (DevObj is ClassDeviceSerial)
                        {
                            TheEvent.ListOfDeviceState.Add(new ClassEventSerial());
                            ClassEventSerial TmpEventSerial = ((ClassEventSerial)TheEvent.ListOfDeviceState[TheEvent.ListOfDeviceState.Count - 1]);
                            // Starts from ID 0, so a missing source state leaves the serial state
                            // at 0.
                            TmpEventSerial.ID = 0;
                            // The test counter + 1 <= Count is the same as counter < Count. It
                            // guards the index read on the next line.
                            if ((ev.ListOfDeviceState.Count > 0)
                                &&
                                (counter + 1 <= ev.ListOfDeviceState.Count))
                            {
                                ConvertSimpleSerialStateToX(ev.ListOfDeviceState[counter], TmpEventSerial);
                            }
                        }
                        if (DevObj is ClassDeviceRelay)
                        {
                            TheEvent.ListOfDeviceState.Add(new ClassEventRelay());
                            ClassEventRelay TmpEvent = ((ClassEventRelay)TheEvent.ListOfDeviceState[TheEvent.ListOfDeviceState.Count - 1]);
                            // All eight outputs are switched off first, because the conversion
                            // from dimmer, RGB or serial sources only ever switches outputs on.
                            for (byte index = 1; index <= 8; index++)
                            {
                                TmpEvent.SetOutputsState(index, false);
                            }
                            if ((ev.ListOfDeviceState.Count > 0)
                                &&
                                (counter + 1 <= ev.ListOfDeviceState.Count))
                            {
                                ConvertSimpleRelayStateToX(ev.ListOfDeviceState[counter], TmpEvent);
                            }
                        }
                        if (DevObj is ClassDeviceDimmer)
                        {
                            TheEvent.ListOfDeviceState.Add(new ClassEventDimmer());
                            ClassEventDimmer TmpEventDimmer =
                                    ((ClassEventDimmer)TheEvent.ListOfDeviceState[TheEvent.ListOfDeviceState.Count - 1]);
                            // Defaults to value 0 with no progression when the source has no state
                            // at this index.
                            TmpEventDimmer.Value = 0;
                            TmpEventDimmer.EventProgress = TypesOfEventProgress.EP_NONE;
                            if ((ev.ListOfDeviceState.Count > 0)
                                &&
                                (counter + 1 <= ev.ListOfDeviceState.Count))
                            {

                                ConvertSimpleDimmerStateToX(ev.ListOfDeviceState[counter], TmpEventDimmer);
                            }
                        }
                        if (DevObj is ClassDeviceRGB)
                        {
                            TheEvent.ListOfDeviceState.Add(new ClassEventRGB());
                            ClassEventRGB TmpEventRGB = ((ClassEventRGB)TheEvent.ListOfDeviceState[TheEvent.ListOfDeviceState.Count - 1]);
                            // All three channels start at 0 with no progression, for the same
                            // missing-state case.
                            TmpEventRGB.RValue = 0;
                            TmpEventRGB.GValue = 0;
                            TmpEventRGB.BValue = 0;
                            TmpEventRGB.EventProgress = TypesOfEventProgress.EP_NONE;
                            if ((ev.ListOfDeviceState.Count > 0)
                                &&
                                (counter + 1 <= ev.ListOfDeviceState.Count))
                            {
                                ConvertSimpleRGBStateToX(ev.ListOfDeviceState[counter], TmpEventRGB);
                            }
                        }

                        // Advances once per simple device whatever its type, keeping target and
                        // source indices aligned.
                        counter++;
                    }
                }
            }
            return TmpEventList;
        }

        /// <summary>
        /// Copie l'etat d'un device (relay, dimmer, rgb ou serial) vers un event de type relay
        /// </summary>
        /// <param name="aSourceSimpleDeviceState"></param>
        /// <param name="aTargetEventRelay"></param>
        private void ConvertSimpleRelayStateToX(object aSourceSimpleDeviceState, ClassEventRelay aTargetEventRelay)
        {
            // Relay to relay copies each of the eight outputs exactly.
            if (aSourceSimpleDeviceState is ClassEventRelay)
            {
                for (byte index = 1; index <= 8; index++)
                {
                    aTargetEventRelay.SetOutputsState(index, ((ClassEventRelay)aSourceSimpleDeviceState).GetOutputsState(index));
                }
            }
            if (aSourceSimpleDeviceState is ClassEventDimmer)
            {
                // A dimmer value is spread over outputs. Output i is switched on when the value
                // contains every bit of mask ValuesOfOctetsBit[i-1]. Outputs are never switched
                // off here, so the target must start cleared.
                int TmpValue = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if ((TmpValue & ValuesOfOctetsBit[index - 1]) >= ValuesOfOctetsBit[index - 1])
                    {
                        aTargetEventRelay.SetOutputsState((byte)(index), true);
                        TmpValue -= (byte)(ValuesOfOctetsBit[index - 1]);
                    }
                }
            }
            if (aSourceSimpleDeviceState is ClassEventRGB)
            {
                // The three channels are averaged with integer division before the bit mapping.
                // For example, (10 + 20 + 31) / 3 = 20.
                int TmpValue = (((ClassEventRGB)aSourceSimpleDeviceState).RValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).GValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).BValue) / 3;
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if ((TmpValue & ValuesOfOctetsBit[index - 1]) >= ValuesOfOctetsBit[index - 1])
                    {
                        aTargetEventRelay.SetOutputsState((byte)(index), true);
                        TmpValue -= (byte)(ValuesOfOctetsBit[index - 1]);
                    }
                }
            }
            if (aSourceSimpleDeviceState is ClassEventSerial)
            {
                int TmpValue = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
                // IDs above 255 are clamped first. For example, ID 300 is treated as 255.
                if (TmpValue > 255)
                {
                    TmpValue = 255;
                }
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if ((TmpValue & ValuesOfOctetsBit[index - 1]) >= ValuesOfOctetsBit[index - 1])
                    {
                        aTargetEventRelay.SetOutputsState((byte)(index), true);
                        TmpValue -= (byte)(ValuesOfOctetsBit[index - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Copie l'etat d'un device (relay, dimmer, rgb ou serial) vers un event de type serial
        /// </summary>
        /// <param name="aSourceSimpleDeviceState"></param>
        /// <param name="aTargetEventSerial"></param>
        private void ConvertSimpleSerialStateToX(object aSourceSimpleDeviceState, ClassEventSerial aTargetEventSerial)
        {
            // Relay outputs become a number by summing the mask of each output that is on, the
            // reverse of the relay mapping in ConvertSimpleRelayStateToX.
            if (aSourceSimpleDeviceState is ClassEventRelay)
            {
                int TmpID = 0;
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if (((ClassEventRelay)aSourceSimpleDeviceState).GetOutputsState((byte)(index)))
                    {
                        TmpID += ValuesOfOctetsBit[index - 1];
                    }
                }
                // The cast to byte keeps only the low 8 bits of the sum.
                aTargetEventSerial.ID = (byte)TmpID;
            }
            if (aSourceSimpleDeviceState is ClassEventDimmer)
            {
                // A dimmer value is copied as the ID without change.
                aTargetEventSerial.ID = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
            }
            if (aSourceSimpleDeviceState is ClassEventRGB)
            {
                // RGB becomes the integer average of its three channels, cast to byte.
                int TmpID = (((ClassEventRGB)aSourceSimpleDeviceState).RValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).GValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).BValue) / 3;
                aTargetEventSerial.ID = (byte)TmpID;
            }
            if (aSourceSimpleDeviceState is ClassEventSerial)
            {
                aTargetEventSerial.ID = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
            }
        }

        /// <summary>
        /// Copie l'etat d'un device (relay, dimmer, rgb ou serial) vers un event de type dimmer
        /// </summary>
        /// <param name="aSourceSimpleDeviceState"></param>
        /// <param name="aTargetEventDimmer"></param>
        private void ConvertSimpleDimmerStateToX(object aSourceSimpleDeviceState, ClassEventDimmer aTargetEventDimmer)
        {
            // Relay outputs are summed by mask into the dimmer value. Progression is set to none,
            // since relays carry none.
            if (aSourceSimpleDeviceState is ClassEventRelay)
            {
                int TmpID = 0;
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if (((ClassEventRelay)aSourceSimpleDeviceState).GetOutputsState((byte)(index)))
                    {
                        TmpID += ValuesOfOctetsBit[index - 1];
                    }
                }
                aTargetEventDimmer.Value = (byte)TmpID;
                aTargetEventDimmer.EventProgress = TypesOfEventProgress.EP_NONE;
            }
            // Dimmer to dimmer copies both the value and the progression.
            if (aSourceSimpleDeviceState is ClassEventDimmer)
            {
                aTargetEventDimmer.Value = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
                aTargetEventDimmer.EventProgress = ((ClassEventDimmer)aSourceSimpleDeviceState).EventProgress;
            }
            // RGB becomes the integer average of its channels. Its progression is kept.
            if (aSourceSimpleDeviceState is ClassEventRGB)
            {
                int TmpID = (((ClassEventRGB)aSourceSimpleDeviceState).RValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).GValue
                    + ((ClassEventRGB)aSourceSimpleDeviceState).BValue) / 3;
                aTargetEventDimmer.Value = (byte)TmpID;
                aTargetEventDimmer.EventProgress = ((ClassEventRGB)aSourceSimpleDeviceState).EventProgress;
            }
            // A serial ID becomes the dimmer value with no progression.
            if (aSourceSimpleDeviceState is ClassEventSerial)
            {
                aTargetEventDimmer.Value = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
                aTargetEventDimmer.EventProgress = TypesOfEventProgress.EP_NONE;
            }
        }

        /// <summary>
        /// Copie l'etat d'un device (relay, dimmer, rgb ou serial) vers un event de type rgb
        /// </summary>
        /// <param name="aSourceSimpleDeviceState"></param>
        /// <param name="aTargetDeviceState"></param>
        private void ConvertSimpleRGBStateToX(object aSourceSimpleDeviceState, ClassEventRGB aTargetDeviceState)
        {
            // The relay mask sum is written to all three channels, giving a grey level.
            // Progression is set to none.
            if (aSourceSimpleDeviceState is ClassEventRelay)
            {

                int TmpID = 0;
                for (int index = 1; index <= ValuesOfOctetsBit.Length; index++)
                {
                    if (((ClassEventRelay)aSourceSimpleDeviceState).GetOutputsState((byte)(index)))
                    {
                        TmpID += ValuesOfOctetsBit[index - 1];
                    }
                }
                aTargetDeviceState.RValue = (byte)TmpID;
                aTargetDeviceState.GValue = (byte)TmpID;
                aTargetDeviceState.BValue = (byte)TmpID;
                aTargetDeviceState.EventProgress = TypesOfEventProgress.EP_NONE;

            }
            // A dimmer value goes to all three channels, and its progression is kept.
            if (aSourceSimpleDeviceState is ClassEventDimmer)
            {
                aTargetDeviceState.RValue = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
                aTargetDeviceState.GValue = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
                aTargetDeviceState.BValue = ((ClassEventDimmer)aSourceSimpleDeviceState).Value;
                aTargetDeviceState.EventProgress = ((ClassEventDimmer)aSourceSimpleDeviceState).EventProgress;
            }
            // RGB to RGB copies every channel and the progression.
            if (aSourceSimpleDeviceState is ClassEventRGB)
            {
                aTargetDeviceState.RValue = ((ClassEventRGB)aSourceSimpleDeviceState).RValue;
                aTargetDeviceState.GValue = ((ClassEventRGB)aSourceSimpleDeviceState).GValue;
                aTargetDeviceState.BValue = ((ClassEventRGB)aSourceSimpleDeviceState).BValue;
                aTargetDeviceState.EventProgress = ((ClassEventRGB)aSourceSimpleDeviceState).EventProgress;
            }
            // A serial ID goes to all three channels with no progression.
            if (aSourceSimpleDeviceState is ClassEventSerial)
            {
                aTargetDeviceState.RValue = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
                aTargetDeviceState.GValue = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
                aTargetDeviceState.BValue = ((ClassEventSerial)aSourceSimpleDeviceState).ID;
                aTargetDeviceState.EventProgress = TypesOfEventProgress.EP_NONE;
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks every event in the project selected, then refreshes the interface so menu
            // items match the new state.
            Select_Or_Deselect_Track_Data_On_Current_Project(true);
            AffectStateOfInterface();

        }

        private void DeselectAllEventsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Clears the selected flag on every event in the project, then refreshes the
            // interface.
            Select_Or_Deselect_Track_Data_On_Current_Project(false);
            AffectStateOfInterface();
        }

        /// <summary>
        /// Without a project this does nothing. Otherwise it sets the flag, releases the track
        /// selection zones through FreeSelectionForAllTrack3, and redraws from the current scroll
        /// position.
        /// </summary>
        private void Select_Or_Deselect_Track_Data_On_Current_Project(bool aSelectionState)
        {

            if (MyProject != null)
            {
                Select_Or_Deselect_Track_Data_On_Any_Project(MyProject, false, aSelectionState);

                FreeSelectionForAllTrack3();

                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            }
        }

        /// <summary>
        /// A null device is ignored. Otherwise every event of that device gets the same Selected
        /// value.
        /// </summary>
        private void SelectOrUnselectAllEventsOfTrack(ClassDevice aDevice, bool aState)
        {
            if (aDevice != null)
            {
                if (aState)
                {
                    aDevice.ListOfEvents.ForEach(ActionSelectEvent);
                }
                else
                {
                    aDevice.ListOfEvents.ForEach(ActionUnSelectEvent);
                }
            }
        }
        /// <summary>
        /// Passed to List.ForEach to set the flag on each event.
        /// </summary>
        private void ActionSelectEvent(ClassEvent aEvent)
        {
            aEvent.Selected = true;
        }
        /// <summary>
        /// The deselecting counterpart passed to List.ForEach.
        /// </summary>
        private void ActionUnSelectEvent(ClassEvent aEvent)
        {
            aEvent.Selected = false;
        }
        /// <summary>
        /// Removes selected events from every DMX device, then outputs, then serial. It does not
        /// redraw, so callers must redraw and refresh afterwards.
        /// </summary>
        private void deleteAllSelectedEventOfProject3()
        {
            if (MyProject != null)
            {
                foreach (ClassDevice Device in MyProject.DMXDevicesList)
                {

                    if (Device != null)
                    {
                        DeleteSelectedEventsFromADevice(Device);
                    }
                }
                if (MyProject.OutputContacts != null)
                {
                    DeleteSelectedEventsFromADevice(MyProject.OutputContacts);
                }
                if (MyProject.Serial != null)
                {
                    DeleteSelectedEventsFromADevice(MyProject.Serial);
                }
            }

        }

        /// <summary>
        /// RemoveAll drops every event whose Selected flag is set. Unselected events keep their
        /// order.
        /// </summary>
        private void DeleteSelectedEventsFromADevice(ClassDevice aDevice)
        {
            if (aDevice != null)
            {
                aDevice.ListOfEvents.RemoveAll(x => x.Selected);
            }
        }

        /// <summary>
        /// cut events version 3
        /// </summary>
        /// <param name="aEvent"></param>
        private void CutEventsData3(ClassEvent aEvent)
        {
            // The copy runs before the delete, so the clipboard holds the data even though the
            // events are then removed.
            if (MyProject != null)
            {
                CopyEventsData3(aEvent);
                // A null event means cut the whole selection. Otherwise only that one event is
                // removed.
                if (aEvent == null)
                {
                    deleteAllSelectedEventOfProject3();
                }
                else
                {
                    deleteDesignatedEventOfProject(aEvent);
                }
            }
        }

        /// <summary>
        /// The event is removed from every track's list, one match per list, using the list's
        /// equality test. Tracks that do not hold it are left unchanged.
        /// </summary>
        private void deleteDesignatedEventOfProject(ClassEvent aEvent)
        {
            if ((MyProject != null) && (aEvent != null))
            {
                foreach (ClassDevice Device in MyProject.DMXDevicesList)
                {

                    if (Device != null)
                    {
                        Device.ListOfEvents.Remove(aEvent);
                    }
                }
                if (MyProject.OutputContacts != null)
                {
                    MyProject.OutputContacts.ListOfEvents.Remove(aEvent);
                }
                if (MyProject.Serial != null)
                {
                    MyProject.Serial.ListOfEvents.Remove(aEvent);
                }
            }
        }

        /// <summary>
        /// Deletes the selection, redraws, refreshes the interface, and then records an undo step
        /// labelled with StringUndoRedo05.
        /// </summary>
        private void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
        {

            deleteAllSelectedEventOfProject3();
            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            AffectStateOfInterface();

            AddStepHisto(TextStrings.StringUndoRedo05);

        }

        /// <summary>
        /// renvoi les donnés de selection du projet en parametre
        /// </summary>
        private void ReturnGlobalDataOfSelection(ClassProject aTmpProject)
        {
            // Resets the selection fields, then derives them from the selection zones stored on
            // each device. A device counts as selected only when both its first step and its step
            // count are positive.
            if (MyProject != null)
            {

                SelectZoneFirstPos = 0;
                BeginSelectedEventsTrack = null;
                EndSelectedEventsTrack = null;
                BeginSelectedStep = 0;
                EndSelectedStep = 0;

                bool EndDefined = false;

                #region recherche step droit

                // DMX devices are walked from last to first. The first hit, which is the last
                // selected device, fixes EndSelectedEventsTrack. Each later hit overwrites the
                // Begin fields, so Begin ends on the first selected device.
                for (int index = MyProject.DMXDevicesList.Count - 1; index >= 0; index--)
                {
                    /* on verifie si le dernier ( pour commencer a l'envers) contient une data de selection existente */
                    if ((MyProject.DMXDevicesList[index] != null)
                        && (MyProject.DMXDevicesList[index].SelectZoneFirstStep > 0)
                        && (MyProject.DMXDevicesList[index].SelectZoneNumberOfStep > 0))
                    {
                        {
                            BeginSelectedStep = MyProject.DMXDevicesList[index].SelectZoneFirstStep;
                            // EndSelectedStep is one past the last selected step. For example,
                            // first step 10 and count 4 give 14.
                            EndSelectedStep = MyProject.DMXDevicesList[index].SelectZoneFirstStep + MyProject.DMXDevicesList[index].SelectZoneNumberOfStep;
                            BeginSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.DMXDevicesList[index]);
                            if (EndDefined == false)
                            {
                                EndSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.DMXDevicesList[index]);
                                EndDefined = true;
                            }
                        }
                    }
                }
                #endregion

                #region recherche step outputs
                // Outputs and serial are checked after the DMX devices. When selected, they
                // overwrite Begin, and they set End only if no DMX device was selected. With DMX
                // device 2 and serial both selected, End is device 2's track and Begin is the
                // serial track.
                if ((MyProject.OutputContacts != null)
                    && (MyProject.OutputContacts.SelectZoneFirstStep > 0)
                    && (MyProject.OutputContacts.SelectZoneNumberOfStep > 0))
                {
                    {
                        BeginSelectedStep = MyProject.OutputContacts.SelectZoneFirstStep;
                        EndSelectedStep = MyProject.OutputContacts.SelectZoneFirstStep + MyProject.OutputContacts.SelectZoneNumberOfStep;
                        BeginSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.OutputContacts);
                        if (EndDefined == false)
                        {
                            EndSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.OutputContacts);
                            EndDefined = true;
                        }
                    }
                }
                #endregion

                #region recherche step serial
                if ((MyProject.Serial != null)
                    && (MyProject.Serial.SelectZoneFirstStep > 0)
                    && (MyProject.Serial.SelectZoneNumberOfStep > 0))
                {
                    {
                        BeginSelectedStep = MyProject.Serial.SelectZoneFirstStep;
                        EndSelectedStep = MyProject.Serial.SelectZoneFirstStep + MyProject.Serial.SelectZoneNumberOfStep;
                        BeginSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.Serial);
                        if (EndDefined == false)
                        {
                            EndSelectedEventsTrack = ReturnEventTrackLinkedToADevice(MyProject.Serial);
                            EndDefined = true;
                        }
                    }
                }
                #endregion

                if (BeginSelectedEventsTrack != null)
                {
                    // DragSelection is set to the screen position of the begin track's top-left
                    // corner.
                    DragSelection = BeginSelectedEventsTrack.PointToScreen(new Point(0, 0));
                }
                // Converts the begin step to a pixel x. With nothing selected, BeginSelectedStep
                // is 0 and the step passed is -1.
                SelectZoneFirstPos = ReturnXPos(BeginSelectedStep - 1);
            }

        }


        /// <summary>
        /// retourne la serialization d'un projet pour les eventtrack( de type list<list<byte>>
        /// </summary>
        /// <param name="aProject"></param>
        /// <returns></returns>
        private List<List<byte>> SerializeProjectEventData3(ClassProject aProject)
        {
            // Builds a list of byte lists with two entries per track: a selection record holding
            // start step and step count, then the serialized events of that track. Every event is
            // included, selected or not. The order is outputs, serial, then each DMX device, so 3
            // DMX devices give 10 entries. OutputContacts, Serial and every DMX device are
            // dereferenced directly and must be non-null.
            ClassEventsSelection TmpEventsSelection = null;
            if (aProject != null)
            {
                List<List<byte>> TmpDeviceSelectionList = new List<List<byte>>();

                // The selection record carries only start and count here. Its
                // ListOfSerializedEvents is left as created.
                TmpDeviceSelectionList.Add(new List<byte>());
                TmpEventsSelection = new ClassEventsSelection();
                TmpEventsSelection.SelectionStartStep = aProject.OutputContacts.SelectZoneFirstStep;
                TmpEventsSelection.SelectionNumberOfSteps = aProject.OutputContacts.SelectZoneNumberOfStep;
                TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(TmpEventsSelection.Serialize());

                // Events are concatenated with no separators. Reading them back relies on each
                // ClassEvent.DeSerialize returning the offset of the next event.
                TmpDeviceSelectionList.Add(new List<byte>());
                /* ici j'aurai deja du implementer la methode serialize de typeEvent , mais pour gagner un peu de temps je l'ai fait ici */
                foreach (ClassEvent tmpEvent in aProject.OutputContacts.ListOfEvents)
                {
                    TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(tmpEvent.Serialize());
                }

                TmpDeviceSelectionList.Add(new List<byte>());
                TmpEventsSelection = new ClassEventsSelection();
                TmpEventsSelection.SelectionStartStep = aProject.Serial.SelectZoneFirstStep;
                TmpEventsSelection.SelectionNumberOfSteps = aProject.Serial.SelectZoneNumberOfStep;
                TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(TmpEventsSelection.Serialize());

                TmpDeviceSelectionList.Add(new List<byte>());
                /* ici j'aurai deja du implementer la methode serialize de typeEvent , mais pour gagner un peu de temps je l'ai fait ici */
                foreach (ClassEvent tmpEvent in aProject.Serial.ListOfEvents)
                {
                    TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(tmpEvent.Serialize());
                }

                // Each DMX device adds its own selection record and events record, in
                // DMXDevicesList order.
                foreach (ClassDevice Device in aProject.DMXDevicesList)
                {
                    TmpDeviceSelectionList.Add(new List<byte>());
                    TmpEventsSelection = new ClassEventsSelection();
                    TmpEventsSelection.SelectionStartStep = Device.SelectZoneFirstStep;
                    TmpEventsSelection.SelectionNumberOfSteps = Device.SelectZoneNumberOfStep;
                    TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(TmpEventsSelection.Serialize());

                    TmpDeviceSelectionList.Add(new List<byte>());
                    /* ici j'aurai deja du implementer la methode serialize de typeEvent , mais pour gagner un peu de temps je l'ai fait ici */
                    foreach (ClassEvent tmpEvent in Device.ListOfEvents)
                    {
                        TmpDeviceSelectionList[TmpDeviceSelectionList.Count - 1].AddRange(tmpEvent.Serialize());
                    }
                }



                // A null project returns null instead of an empty list.
                return TmpDeviceSelectionList;
            }
            return null;
        }

        /// <summary>
        /// reconstitue les evenements a partire de le liste en parametre
        /// </summary>
        /// <param name="DeSerializeList"></param>
        /// <param name="aProject"></param>
        private void DeSerializeProjectEventData3(List<List<byte>> DeSerializeList, ClassProject aProject)
        {
            /* reconstitution des events*/
            ClassEventsSelection TmpEventsSelection = new ClassEventsSelection();
            // The flag alternates between record kinds. It is true when the next byte list is a
            // selection record and false when it is an events record, matching the order
            // SerializeProjectEventData3 writes.
            bool EventsSelectionDetected = true;


            // Events are appended to the existing ListOfEvents of each device, so the target
            // project's lists should be empty beforehand to avoid duplicates.
            if (DeSerializeList != null && aProject != null)
            {
                // index starts at -2 for outputs, moves to -1 for serial, then counts DMX devices
                // from 0. It advances only after an events record.
                int PosFlag = 0;
                int NumberOfStepsRead = 0;
                /* on serialize et implemente devices + events */
                int index = -2;/* -1 pour serial and -2 pour outputs and >= 0 pour les devices dmx*/
                /* 
                 * on scanne le fichier qui est en mémoire 
                 * les differents events de selection correspondents aux devices (nb d'events selectionnés si pas de selection mis a 0)
                 * les differents events correspondents aux devices
                 */
                foreach (List<byte> TmpList in DeSerializeList)
                {


                    // One TmpEventsSelection is reused for every track. When Deserialize throws,
                    // the exception is caught and the values left from the previous track are
                    // applied.
                    if (EventsSelectionDetected)
                    {
                        #region Detections des events qui definissent la selection
                        /*lit les events de selection par track*/
                        TmpEventsSelection.ListOfSerializedEvents.Clear();
                        // Any exception from Deserialize is swallowed, so a damaged selection
                        // record does not stop the rest of the project from loading.
                        try
                        {
                            PosFlag = TmpEventsSelection.Deserialize(TmpList, 0);
                            // A negative return from Deserialize resets the start step to 0 before
                            // the values are assigned below.
                            if (PosFlag < 0)
                            {
                                TmpEventsSelection.SelectionStartStep = 0;
                                aProject.OutputContacts.SelectZoneNumberOfStep = 0;
                            }
                        }
                        catch
                        {

                        }

                        /* met le nombre de steps de la selection dans le bonds device */
                        if (index == -2)
                        {
                            aProject.OutputContacts.SelectZoneFirstStep = TmpEventsSelection.SelectionStartStep;
                            aProject.OutputContacts.SelectZoneNumberOfStep = TmpEventsSelection.SelectionNumberOfSteps;
                        }
                        else if (index == -1)
                        {
                            aProject.Serial.SelectZoneFirstStep = TmpEventsSelection.SelectionStartStep;
                            aProject.Serial.SelectZoneNumberOfStep = TmpEventsSelection.SelectionNumberOfSteps;
                        }
                        else
                        {
                            aProject.DMXDevicesList[index].SelectZoneFirstStep = TmpEventsSelection.SelectionStartStep;
                            aProject.DMXDevicesList[index].SelectZoneNumberOfStep = TmpEventsSelection.SelectionNumberOfSteps;
                        }
                        #endregion

                        EventsSelectionDetected = false;
                    }
                    else
                    {
                        #region Detections des events liés au device
                        /* lit les events associés au track */
                        PosFlag = 0;
                        NumberOfStepsRead = 0;
                        // Reads events one after another. Each DeSerialize returns the offset
                        // where the next event starts, until the whole byte list is consumed.
                        while (PosFlag < TmpList.Count)
                        {
                            /* on reprogramme un event  vide en fonction du parent */
                            if (index == -2)
                            {
                                aProject.OutputContacts.ListOfEvents.Add(new ClassEvent());
                                PosFlag = aProject.OutputContacts.ListOfEvents[aProject.OutputContacts.ListOfEvents.Count - 1].DeSerialize(TmpList, PosFlag);
                            }
                            else if (index == -1)
                            {
                                aProject.Serial.ListOfEvents.Add(new ClassEvent());
                                PosFlag = aProject.Serial.ListOfEvents[aProject.Serial.ListOfEvents.Count - 1].DeSerialize(TmpList, PosFlag);
                            }
                            else
                            {
                                aProject.DMXDevicesList[index].ListOfEvents.Add(new ClassEvent());
                                PosFlag = aProject.DMXDevicesList[index].ListOfEvents[aProject.DMXDevicesList[index].ListOfEvents.Count - 1].DeSerialize(TmpList, PosFlag);
                            }

                            /* on verifie si on a pas depassé le nombre de steps max du projet */
                            NumberOfStepsRead++;
                            // Stops after MaxNumOfStep + 1 events on one track, even if bytes
                            // remain. For example, MaxNumOfStep 100 allows 101 events.
                            if (NumberOfStepsRead > MaxNumOfStep)
                            {
                                break;
                            }
                        }

                        // The next pair of records belongs to the next track in the order outputs,
                        // serial, DMX devices.
                        index++;//on bascule sur l'index suivant de track des DMX

                        // Counters are reset and the flag is switched, so the next byte list is
                        // read as the following track's selection record.
                        NumberOfStepsRead = 0;
                        PosFlag = 0;


                        EventsSelectionDetected = true;
                        #endregion
                    }
                }





            }
        }


        /// <summary>
        /// retourne la serialization d'une liste d'events
        /// </summary>
        /// <param name="aListOfEvent"></param>
        /// <returns></returns>
        private List<byte> SerializeListOfEventData3(List<ClassEvent> aListOfEvent, bool SelectedOnly)
        {
            // Only selected events are written when SelectedOnly is true. Otherwise every event is
            // written, in list order. A null list returns null and an empty list returns an empty
            // byte list.
            if (aListOfEvent != null)
            {
                List<byte> TmpListOfEvents = new List<byte>();
                foreach (ClassEvent ev in aListOfEvent)
                {
                    if (ev.Selected == true)
                    {
                        TmpListOfEvents.AddRange(ev.Serialize());
                    }
                    else if (SelectedOnly == false)
                    {
                        TmpListOfEvents.AddRange(ev.Serialize());
                    }
                }
                return TmpListOfEvents;
            }
            return null;
        }

        /// <summary>
        /// deserialize une liste de byte en liste d'events
        /// </summary>
        /// <param name="DeSerializeList"></param>
        /// <returns></returns>
        private List<ClassEvent> DeSerializeListOfEventData3(List<byte> DeSerializeList, bool ForceSelection)
        {
            // A null input returns null and an empty input returns an empty list. Paste passes
            // ForceSelection true so pasted events arrive selected.
            List<ClassEvent> TmpListOfEvents = null;
            if (DeSerializeList != null)
            {
                TmpListOfEvents = new List<ClassEvent>();
                int PosFlag = 0;
                int NumberOfStepsRead = 0;
                // Each DeSerialize returns the offset of the next event, so the loop ends when the
                // whole byte list has been read.
                while (PosFlag < DeSerializeList.Count)
                {
                    TmpListOfEvents.Add(new ClassEvent());
                    PosFlag = TmpListOfEvents[TmpListOfEvents.Count - 1].DeSerialize(DeSerializeList, PosFlag);
                    if (ForceSelection)
                    {
                        TmpListOfEvents[TmpListOfEvents.Count - 1].Selected = true;
                    }
                    /* on verifie si on a pas depassé le nombre de steps max du projet */
                    NumberOfStepsRead++;
                    // Stops after MaxNumOfStep + 1 events, the same cap as the project loader
                    // uses.
                    if (NumberOfStepsRead > MaxNumOfStep)
                    {
                        break;
                    }

                }
            }
            return TmpListOfEvents;
        }


        #endregion

        #region PARENT MENU SELECTION
        /// <summary>
        /// renvoi la pos de selection courante d'apres les infos 
        /// </summary>
        /// <returns></returns>
        private int ReturnXPos(int aStep)
        {

            // Converts a step to a horizontal pixel position. The step is divided by the zoomed
            // samples-per-pixel reference, then scaled by StepRef and the sample rate truncated to
            // an integer. A larger SamplePerPixelMinRef times HorizontalViewZoom therefore gives a
            // smaller x for the same step.
            double TmpStep = aStep / (SamplePerPixelMinRef * HorizontalViewZoom);
            return (int)(StepRef * (TmpStep * (int)MySampleRate));
        }


        private void SetASelectionData3(EventsTrack aBeginEventsTrack, int aBeginStep, EventsTrack aEndEventTrack, int aEndStep)
        {

            // Does nothing unless both a project and the waveform control exist.
            if ((MyProject != null) && (MyShowCtrlWaveForm != null))
            {
                // The track lists and selection are rebuilt only when one of the four values
                // changed. The LastDroppedDevice update below runs on every call.
                if (
                        (aBeginEventsTrack != BeginSelectedEventsTrack)
                        || (aBeginStep != BeginSelectedStep)
                        || (aEndEventTrack != EndSelectedEventsTrack)
                        || (aEndStep != EndSelectedStep)
                    )
                {

                    // UnSelectedEventsTrackList is refilled with all tracks before the chosen
                    // range is moved into SelectedEventsTrackList, so each track ends up in
                    // exactly one of the two lists.
                    ReturnAllEventsTrackOfTheProject(UnSelectedEventsTrackList);
                    SelectedEventsTrackList.Clear();

                    int ProjectNumberOfSteps = 0;
                    int NumberOfTrackSelected = 0;

                    if (aBeginEventsTrack != null
                        && aEndEventTrack != null)
                    {
                        // A zero begin or end step leaves both values at 0. Otherwise the begin
                        // step and the inclusive step span are passed on. For example, begin 12
                        // and end 8 give 12 and |12 - 8| + 1 = 5.
                        if (aBeginStep != 0
                            && aEndStep != 0)
                        {
                            ProjectNumberOfSteps = aBeginStep;
                            NumberOfTrackSelected = Math.Abs(aBeginStep - aEndStep) + 1;
                        }
                        // The tracks may be given in either order. For example, indices 4 and 1
                        // give first track 1 and a count of 4.
                        int Track1 = UnSelectedEventsTrackList.IndexOf(aBeginEventsTrack);
                        int Track2 = UnSelectedEventsTrackList.IndexOf(aEndEventTrack);

                        int FirstTrackSelected = Track1;
                        int NumberOfTrack = Math.Abs(Track2 - Track1) + 1;
                        if (Track2 < FirstTrackSelected)
                        {
                            FirstTrackSelected = Track2;
                        }

                        // GetRange returns a new list, so removing the same range from
                        // UnSelectedEventsTrackList afterwards leaves the selected tracks intact.
                        SelectedEventsTrackList = UnSelectedEventsTrackList.GetRange(FirstTrackSelected, NumberOfTrack);
                        UnSelectedEventsTrackList.RemoveRange(FirstTrackSelected, NumberOfTrack);
                    }

                    // The four fields are stored after the comparison above, so the next call with
                    // the same values skips the rebuild.
                    BeginSelectedEventsTrack = aBeginEventsTrack;
                    BeginSelectedStep = aBeginStep;
                    EndSelectedEventsTrack = aEndEventTrack;
                    EndSelectedStep = aEndStep;

                    // The begin step and span computed above are passed on, and stay 0 and 0 when
                    // either track or either step is missing.
                    AffectSelectionData3(ProjectNumberOfSteps, NumberOfTrackSelected);

                }
                // LastDroppedDevice follows the end track's device and becomes null when there is
                // no end track.
                if (aEndEventTrack != null)
                {
                    if (aEndEventTrack.LinkDevice != LastDroppedDevice)
                    {
                        LastDroppedDevice = aEndEventTrack.LinkDevice;
                    }
                }
                else
                {
                    LastDroppedDevice = null;
                }
            }


        }


        #endregion


    }

}
