/*
 * Turns the project's DMX devices and output contacts into an SC2 show control file holding one
 * fixed-size record per playback step. Per-step values are first worked out in memory: each dimmer
 * or RGB channel is filled event by event, either ramped linearly or held, and relay events become
 * one bitmask byte per step. These tables are then packed behind a 512-byte header that carries a
 * marker, the text "1.00" and the step count, and the whole buffer is written in one call.
 * MaxNumOfStep must already hold the step count; with no project or zero steps no file is written.
 */
using System;
using System.Windows.Forms;
using Be.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

//.................................... Add 2015-04-10 ..........................
//..............................................................................

//...................................... Add 2015-05-05 ..........................
using System.Net.Sockets;
using Vlc.DotNet.Core;
using Vlc.DotNet.Forms;
using Be.Windows.Forms;
using NAudio.Wave;
using Vlc.DotNet.Core.Interops;
//...............................................................................
using ArtNet;
using ArtNet.Sockets;
using ArtNet.Packets;

namespace WindowsFormsApplication1
    {
        public partial class MainForm
        {
            //................ Add 2014-09-01 .............
            private void CreateSC2File_RevC(string aFileName)
                {
                // Do it only if contain data
                if (MyProject != null && MaxNumOfStep > 0)
                    {
                    // Indexed as [channel - 1, step]; a channel that no device uses stays 0 for
                    // every step. A device channel outside 1..512 throws IndexOutOfRangeException.
                    byte[,] DataBlock = new byte[512, MaxNumOfStep];
                    // One byte per step for the eight output contacts, left at 0 for every step
                    // when the contacts track option is off.
                    byte[] RelaysDataBlock = new byte[MaxNumOfStep];
                    // Copied as 32 bytes per step into each record, right after the relay byte.
                    byte[,] I2C_ExtBlock = new byte[32, MaxNumOfStep];

                    // For each devices ...
                    int CurrentDevice = 1;
                    int i, j;
                    foreach (ClassDevice MyDevice in MyProject.DMXDevicesList)
                        {
                        // CurrentDevice is the 1-based position of the simple device inside its
                        // parent, and CurrentDevice - 1 picks that device's state out of each
                        // event's ListOfDeviceState, so the two lists must line up.
                        CurrentDevice = 1;
                        foreach(Object MyObject in MyDevice.SimpleDevicesList)
                            {
                            // Look for a Dimmer device
                            if (MyObject is ClassDeviceDimmer)
                                {
                                byte TmpDimmerValue = 0;
                                // First step index not yet written. Events are read in list order,
                                // so their positions must ascend for the segments to follow one
                                // another.
                                int i_after_of_last_found = 0;

                                // For each event ...
                                foreach (ClassEvent MyEventD in MyDevice.ListOfEvents)
                                    {
                                    // Number of steps between the previous event and this one,
                                    // used as the ramp length; event positions are 1-based, so an
                                    // event at Position p lands at index p - 1.
                                    int TmpDimmerPosition = MyEventD.Position - 1 - i_after_of_last_found;
                                    float DeltaDimmerValue = 0;
                                    // Only linear events get a slope; any other progress leaves
                                    // the delta at 0, so the old value is held through index p - 1
                                    // and the new value first appears at index p.
                                    if (((ClassEventDimmer)MyEventD.ListOfDeviceState[CurrentDevice - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                        DeltaDimmerValue = ((float)(((ClassEventDimmer)MyEventD.ListOfDeviceState[CurrentDevice - 1]).Value - TmpDimmerValue)) / TmpDimmerPosition;

                                    // Build a virtual playback device against Horizontal View Zoom.
                                    int n = 1;
                                    byte TmpCurrentState = TmpDimmerValue;
                                    // Worked example: previous value 0, target 100, last index 0
                                    // and an event at position 5 give a length of 4 and a delta of
                                    // 25, so indexes 0 to 4 receive 0, 25, 50, 75 and 100. Each
                                    // float result is truncated when cast to byte.
                                    for (i = i_after_of_last_found; i <= MyEventD.Position - 1; i++)
                                        {
                                        DataBlock[((ClassDeviceDimmer)MyObject).Channel - 1, i] = TmpCurrentState;
                                        TmpCurrentState = (byte)(TmpDimmerValue + DeltaDimmerValue * n);
                                        n++;
                                        }
                                    // The event's value becomes the start of the next segment and,
                                    // after the last event, the value held to the end of the
                                    // sequence.
                                    TmpDimmerValue = ((ClassEventDimmer)MyEventD.ListOfDeviceState[CurrentDevice - 1]).Value;
                                    i_after_of_last_found = MyEventD.Position;
                                    }
                                // repeat the last value until the end of the sequence
                                for (i = i_after_of_last_found; i <= MaxNumOfStep - 1; i++)
                                    {
                                    DataBlock[((ClassDeviceDimmer)MyObject).Channel - 1, i] = TmpDimmerValue;
                                    }

                                }

                            // Look for a RGB device ...
                            if (MyObject is ClassDeviceRGB)
                                {

                                byte TmpRValue = 0;
                                byte TmpGValue = 0;
                                byte TmpBValue = 0;

                                // The RGB branch repeats the dimmer logic for each of the R, G and
                                // B channel numbers, each with its own slope and running value.
                                int i_after_of_last_found = 0;

                                // For each event ...
                                foreach(ClassEvent MyEvent in MyDevice.ListOfEvents)
                                    {
                                    int TmpRPosition = MyEvent.Position - 1 - i_after_of_last_found;
                                    int TmpGPosition = MyEvent.Position - 1 - i_after_of_last_found;
                                    int TmpBPosition = MyEvent.Position - 1 - i_after_of_last_found;

                                    float DeltaRValue = 0;
                                    float DeltaGValue = 0;
                                    float DeltaBValue = 0;
                                    if (((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).EventProgress == TypesOfEventProgress.EP_LINEAR)
                                        {
                                        DeltaRValue = ((float)(((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).RValue - TmpRValue)) / TmpRPosition;
                                        DeltaGValue = ((float)(((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).GValue - TmpGValue)) / TmpGPosition;
                                        DeltaBValue = ((float)(((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).BValue - TmpBValue)) / TmpBPosition;
                                        }

                                    // Build a virtual playback device against Horizontal View Zoom.
                                    int n = 1;
                                    byte TmpCurrentRState = TmpRValue;
                                    byte TmpCurrentGState = TmpGValue;
                                    byte TmpCurrentBState = TmpBValue;
                                    for (i = i_after_of_last_found; i <= MyEvent.Position - 1; i++)
                                        {
                                        DataBlock[((ClassDeviceRGB)MyObject).R - 1, i] = TmpCurrentRState;
                                        DataBlock[((ClassDeviceRGB)MyObject).G - 1, i] = TmpCurrentGState;
                                        DataBlock[((ClassDeviceRGB)MyObject).B - 1, i] = TmpCurrentBState;
                                        // Each colour is truncated to byte on its own, so a slope
                                        // of 12.5 starting from 0 gives 12, 25, 37 and 50.
                                        TmpCurrentRState = (byte)(TmpRValue + (DeltaRValue * n));
                                        TmpCurrentGState = (byte)(TmpGValue + (DeltaGValue * n));
                                        TmpCurrentBState = (byte)(TmpBValue + (DeltaBValue * n));
                                        n++;
                                        }
                                    TmpRValue = ((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).RValue;
                                    TmpGValue = ((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).GValue;
                                    TmpBValue = ((ClassEventRGB)MyEvent.ListOfDeviceState[CurrentDevice - 1]).BValue;
                                    i_after_of_last_found = MyEvent.Position;
                                    }
                                // repeat the last value until the end of the sequence
                                for (i = i_after_of_last_found; i <= MaxNumOfStep - 1; i++)
                                    {
                                    DataBlock[((ClassDeviceRGB)MyObject).R - 1, i] = TmpRValue;
                                    DataBlock[((ClassDeviceRGB)MyObject).G - 1, i] = TmpGValue;
                                    DataBlock[((ClassDeviceRGB)MyObject).B - 1, i] = TmpBValue;
                                    }
                                }

                            // Advanced for every simple device, whether it is a dimmer, an RGB
                            // device or neither, so the index stays aligned with
                            // ListOfDeviceState.
                            CurrentDevice++;
                            }
                        }

                    //..................... Recovery Track -- Add 2017-09-27 ..............................
                    if (MyProject.Output_Contacts_Track_Option == true)
                        {
                        // i is 1-based here and i - 1 picks the relay's state out of each contact
                        // event. Each relay device found rewrites every step of RelaysDataBlock,
                        // so the last relay in the list sets the final bytes.
                        for (i = 1; i <= MyProject.OutputContacts.SimpleDevicesList.Count; i++)
                            {
                            if (MyProject.OutputContacts.SimpleDevicesList[i-1] is ClassDeviceRelay)
                                {
                                byte TmpRelaysValue = 0;
                                int i_after_of_last_found = 0;

                                // For each event ...
                                foreach (ClassEvent MyEvent in MyProject.OutputContacts.ListOfEvents)
                                    {
                                    // Build a virtual playback device against Horizontal View Zoom.
                                    // Base on the last state for all the next step.
                                    for (j = i_after_of_last_found; j <= MyEvent.Position - 1; j++)
                                        {
                                        // Steps before the event keep the previous mask, so a new
                                        // relay state takes effect from index Position, one step
                                        // later than a linear ramp reaches its target.
                                        RelaysDataBlock[j] = TmpRelaysValue;
                                        }

                                    // Output n sets bit n - 1: outputs 1 and 3 on give 0x01 | 0x04
                                    // = 0x05, and all eight on give 0xFF.
                                    TmpRelaysValue = 0;
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(1) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x01);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(2) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x02);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(3) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x04);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(4) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x08);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(5) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x10);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(6) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x20);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(7) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x40);
                                    if (((ClassEventRelay)MyEvent.ListOfDeviceState[i - 1]).GetOutputsState(8) == true)
                                        TmpRelaysValue = (byte)(TmpRelaysValue | 0x80);
                                    i_after_of_last_found = MyEvent.Position;
                                    }
                                // repeat the last value until the end of the sequence
                                for (j = i_after_of_last_found; j <= MaxNumOfStep - 1; j++)
                                    {
                                    // After the last event its mask is repeated up to MaxNumOfStep
                                    // - 1; with no events every step stays 0.
                                    RelaysDataBlock[j] = TmpRelaysValue;
                                    }

                                }
                            }
                        }
                    //................................................................................................


                    // Create the data for the file
                    byte[] ByteData = new byte[545 * MaxNumOfStep + 512];

                    // Create the header
                    ByteData[00] = (byte)ShowControlMarkHeader[0];
                    ByteData[01] = (byte)ShowControlMarkHeader[1];
                    ByteData[02] = (byte)ShowControlMarkHeader[2];
                    ByteData[03] = (byte)ShowControlMarkHeader[3];
                    // Bytes 4 to 7 carry the characters of "1.00" as single bytes, after the four
                    // marker bytes taken from ShowControlMarkHeader, which needs at least four
                    // characters.
                    ByteData[04] = (byte)"1.00"[0];
                    ByteData[05] = (byte)"1.00"[1];
                    ByteData[06] = (byte)"1.00"[2];
                    ByteData[07] = (byte)"1.00"[3];

                    //................... Add 2017-08-24 .............................................
                    TypeIntToWord MyDataConverter = new TypeIntToWord();
                    MyDataConverter.MyInteger = MaxNumOfStep;
                    // Bytes 508 to 511 hold the four bytes of MaxNumOfStep from the converter in
                    // the order LLSB, HLSB, LMSB, HMSB; header bytes 8 to 507 stay 0.
                    ByteData[508] = MyDataConverter.LLSB; ByteData[509] = MyDataConverter.HLSB; ByteData[510] = MyDataConverter.LMSB; ByteData[511] = MyDataConverter.HMSB;
                    //..............................................................................

                    // Save information : 512 bytes header, then for each step 512 channels, 1 relays byte and 32 I2C faders
                    for (i = 0; i < MaxNumOfStep; i++)
                        {
                        for (j = 0; j < 512; j++)
                            {
                            // Step i starts at 512 + i * 545 and channel j sits at that offset
                            // plus j, so step 2 starts at 1602, where its channel 1 value goes.
                            // The buffer holds 512 + 545 * MaxNumOfStep bytes, 55012 for 100
                            // steps.
                            ByteData[j + 512 + (i * 545)] = DataBlock[j, i];
                            }
                        // The relay byte follows the 512 channel bytes of the record, at offset
                        // 2114 for step 2.
                        ByteData[512 + 512 + (i * 545)] = RelaysDataBlock[i];
                        for (j = 0; j < 32; j++)
                            {
                            // The 32 extension bytes fill offsets 513 to 544 of the record, so the
                            // next step begins right after the last of them.
                            ByteData[j + 512 + 1 + 512 + (i * 545)] = I2C_ExtBlock[j, i];
                            }
                        }

                    // Save the datas
                    File.WriteAllBytes(aFileName, ByteData);

                    }
                }
            //..............................................
        }

    }
