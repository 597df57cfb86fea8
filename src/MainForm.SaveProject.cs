/*
 * Writes a show project to a line-oriented text file, pre-scans such a file to find how many steps
 * it needs, and builds or tears down the Output Contacts and Serial tracks with their on-screen
 * event tracks. SaveProject writes a header, then each DMX device track with its channels and
 * events, then the single Output Contacts track, then the single Serial track. EvaluateProjetSize
 * walks the same layout line by line and returns the highest event position plus one. It skips
 * lines whose presence depends on the file's version. The writer and the scanner must stay in
 * lockstep: a line added to one needs a matching read, gated by a version check, in the other.
 * Building a track runs Free..., then Create...Object, then creates the visual EventsTrack only
 * when the project is MyProject, and finally resyncs the vertical scroll bar.
 */
#region

using System;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using NAudio.Wave;
using Be.Windows.Forms;
using WindowsFormsApplication1;

#endregion

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region Events and Tracks

        /// <summary>
        /// Serializes aProject into NameOfProjectFile, one value per line, in a fixed order that
        /// EvaluateProjetSize (and any loader) counts line by line. Most single-line fields must
        /// therefore never contain a line break. The comments field is the exception, because its
        /// line count is stored first. The call also stamps aProject.ModificationDate with the
        /// current time, so saving changes the in-memory project.
        /// </summary>
        private void SaveProject(ClassProject aProject, string NameOfProjectFile)
        {

            // Nothing is written, and no file is created or truncated, when the project is null or
            // MaxNumOfStep is not positive.
            if (aProject != null && MaxNumOfStep > 0)
            {
                // File.CreateText creates the file or overwrites an existing one and writes UTF-8.
                // The using block flushes and closes it even if a write throws partway, which can
                // leave a truncated file.
                using (StreamWriter outputFile
                    = File.CreateText(NameOfProjectFile))
                {
                    // The first line is the marker followed directly by the format version,
                    // "SCP21.05". EvaluateProjetSize finds ProjectFileMarker in this line and
                    // treats everything after it as the version string, so nothing may separate
                    // the two.
                    outputFile.WriteLine("SCP2" + "1.05");

                    //id
                    outputFile.WriteLine(ProjectFileIdentify);

                    //soft ver
                    Version aAppVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    // Version.ToString gives the four-part assembly version. It is written for
                    // information only; the size scan skips it.
                    outputFile.WriteLine(aAppVersion.ToString());

                    //separator
                    outputFile.WriteLine("************");
                    // Three-line banner, then the project duration as HH:MM:SS,mmm. For example, 1
                    // h 2 min 3.045 s becomes "01:02:03,045". TimeSpan.Hours is only the hours
                    // component, so any whole days in Duration are not written.
                    outputFile.WriteLine("Project Data");
                    outputFile.WriteLine("************");

                    //Duration Info
                    outputFile.WriteLine(string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}",
                        aProject.Duration.Hours,
                        aProject.Duration.Minutes,
                        aProject.Duration.Seconds,
                        aProject.Duration.Milliseconds));

                    // When a media file is attached and the VLC player exists, the file path is
                    // written and then its length, formatted from the player's current duration.
                    // Otherwise the else branch writes an empty line and a zero time. Either way
                    // exactly two lines are written here, which the scanner relies on.
                    if (aProject.AudioVideoFileName != string.Empty && MainPlaybackVLC != null)
                    {
                        //audio file name?
                        outputFile.WriteLine(aProject.AudioVideoFileName);

                        //length of the audio file in seconds
                        int TheHours = 0;
                        int TheMinutes = 0;
                        int TheSeconds = 0;
                        int TheMS = 0;
                        // The four ref integers receive the split-out hours, minutes, seconds and
                        // milliseconds, but only the returned string is written to the file.
                        string aLengthInString = RetrunFormatedAudioDuration(GetCurrentDurationInSeconds(),
                            ref TheHours, ref TheMinutes, ref TheSeconds, ref TheMS);

                        //Just for Info
                        outputFile.WriteLine(aLengthInString);

                    }
                    else
                    {
                        // An empty line stands for "no media file", followed by the placeholder
                        // length "00:00:00,000".
                        outputFile.WriteLine(string.Empty);
                        outputFile.WriteLine(string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}",0,0,0,0));
                    }

                    //Video Proxy Option
                    outputFile.WriteLine((uint)aProject.VideoProxy_Setting);

                    //Output Contacts Track Number
                    outputFile.WriteLine(aProject.Output_Contacts_Track_Option);

                    //Serial Link Track
                    outputFile.WriteLine(aProject.Serial_Link_Track_Option);

                    //Project Name
                    outputFile.WriteLine(aProject.Name);

                    //Project Target
                    outputFile.WriteLine(aProject.TargetDevice);

                    // Author and Client each take exactly one line. The scanner counts them among
                    // the six lines skipped before the comment count.
                    outputFile.WriteLine(aProject.Author);

                    outputFile.WriteLine(aProject.Client);

                    //Modification Date
                    aProject.ModificationDate = DateTime.Now;
                    // Written as day/month/four-digit year, a dash, then hour:minute:second, all
                    // zero-padded. Day comes before month, so a reader must parse it in that
                    // order.
                    outputFile.WriteLine(string.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}",
                        aProject.ModificationDate.Day,
                        aProject.ModificationDate.Month,
                        aProject.ModificationDate.Year,
                        aProject.ModificationDate.Hour,
                        aProject.ModificationDate.Minute,
                        aProject.ModificationDate.Second));

                    //Comments 
                    //Comments - Count Line
                    var Lines = aProject.Comments.Split('\n');
                    // The number of comment lines comes from Split('\n'). An empty comment gives
                    // one element, matching the single empty line WriteLine produces next. A
                    // trailing "\n" adds one empty element, matching the extra blank line in the
                    // file. This count tells the scanner how many lines the comment text occupies.
                    outputFile.WriteLine(Lines.Length);
                    //Comment - Text
                    outputFile.WriteLine(aProject.Comments);
                    //Sofversion
                    outputFile.WriteLine(aProject.SoftVersion);

                    //Device list
                    //Device Track Number
                    outputFile.WriteLine(aProject.DMXDevicesList.Count);
                    // Each DMX device block has 17 header lines: three banner lines, six colors,
                    // name, four flags, Selected, Minimize and the channel count. These are
                    // followed by the channels and then the events.
                    foreach (ClassDevice aDevice in aProject.DMXDevicesList)
                    {
                        //separator
                        outputFile.WriteLine("************");
                        // The track number is the 1-based position found by IndexOf, zero-padded
                        // to three digits, so the third device gives "DMX Device Track : 003".
                        // IndexOf returns the first match, so the same device object listed twice
                        // gets the same number both times.
                        outputFile.WriteLine("DMX Device Track : " + string.Format("{0:D3}", 
                            (aProject.DMXDevicesList.IndexOf(aDevice) + 1)));
                        outputFile.WriteLine("************");

                        //TrackData
                        //Track Color
                        outputFile.WriteLine(aDevice.Color1.ToArgb());
                        // The six track colors are each written as the 32-bit ARGB integer from
                        // ToArgb, in order Color1 to Color6.
                        outputFile.WriteLine(aDevice.Color2.ToArgb());
                        outputFile.WriteLine(aDevice.Color3.ToArgb());
                        outputFile.WriteLine(aDevice.Color4.ToArgb());
                        outputFile.WriteLine(aDevice.Color5.ToArgb());
                        outputFile.WriteLine(aDevice.Color6.ToArgb());

                        //Track Name
                        outputFile.WriteLine(aDevice.DeviceName);

                        //No Mouse
                        outputFile.WriteLine(false);

                        //No Keyboard
                        outputFile.WriteLine(false);

                        //No Control
                        outputFile.WriteLine(false);

                        //No Record
                        outputFile.WriteLine(false);

                        // The four flags above are always false. Selected and Minimize follow as
                        // "True"/"False" text, as bool.ToString produces.
                        outputFile.WriteLine(aDevice.Selected);
                        outputFile.WriteLine(aDevice.Minimize);

                        //Device Channel Number
                        outputFile.WriteLine(aDevice.SimpleDevicesList.Count);
                        // Each channel begins with its runtime type's full name, from
                        // Type.ToString. The scanner matches this exact text against new
                        // ClassDeviceDimmer().GetType() and new ClassDeviceRGB().GetType().
                        // Renaming or moving those classes changes the text and stops older files
                        // from matching.
                        foreach (object aVirtualDMXDMXDirectChannelStr in aDevice.SimpleDevicesList)
                        {
                            //Kind
                            outputFile.WriteLine(aVirtualDMXDMXDirectChannelStr.GetType());
                            // A dimmer channel adds two lines: its name and its channel number.
                            if (aVirtualDMXDMXDirectChannelStr is ClassDeviceDimmer)
                            {
                                //Sub Device Name
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceDimmer).Name);
                                //Channel Number
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceDimmer).Channel);
                            }
                            // An RGB channel adds twelve lines: name, the R, G and B channel
                            // numbers, then eight color presets. The scanner only expects the
                            // presets when the file version passes the FileProjectVersion03 check.
                            if (aVirtualDMXDMXDirectChannelStr is ClassDeviceRGB)
                            {
                                //Sub Device Name
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).Name);
                                //Channel Number
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).R);
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).G);
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).B);

                                // ColorPreset1 to ColorPreset8 are written as ARGB integers in
                                // fixed order.
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset1.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset2.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset3.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset4.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset5.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset6.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset7.ToArgb());
                                outputFile.WriteLine((aVirtualDMXDMXDirectChannelStr as ClassDeviceRGB).ColorPreset8.ToArgb());
                            }
                        }

                        //Step Number
                        outputFile.WriteLine(aDevice.ListOfEvents.Count);
                        //Events Data
                        foreach (ClassEvent aEvent in aDevice.ListOfEvents)
                        {
                            //Event Location
                            outputFile.WriteLine(aEvent.Position);
                            //Selected
                            outputFile.WriteLine(aEvent.Selected);

                            //Device Channel Number
                            outputFile.WriteLine(aEvent.ListOfDeviceState.Count);
                            // Each event has its position, its Selected flag and a count of
                            // per-channel states. Each state then begins with its type name,
                            // followed by 2 lines for a dimmer or 4 lines for RGB.
                            foreach (var aEventDeviceIndividual in aEvent.ListOfDeviceState)
                            {
                                //Kind
                                outputFile.WriteLine(aEventDeviceIndividual.GetType());
                                // The dimmer level, then EventProgress cast to int, so the
                                // progress mode is stored as its numeric value.
                                if (aEventDeviceIndividual is ClassEventDimmer)
                                {
                                    outputFile.WriteLine((aEventDeviceIndividual as ClassEventDimmer).Value);
                                    //Progress View
                                    outputFile.WriteLine((int)(aEventDeviceIndividual as ClassEventDimmer).EventProgress);
                                }
                                // The R, G and B levels, then EventProgress as an int, four lines
                                // in total.
                                if (aEventDeviceIndividual is ClassEventRGB)
                                {
                                    outputFile.WriteLine((aEventDeviceIndividual as ClassEventRGB).RValue);
                                    outputFile.WriteLine((aEventDeviceIndividual as ClassEventRGB).GValue);
                                    outputFile.WriteLine((aEventDeviceIndividual as ClassEventRGB).BValue);
                                    //Progress View
                                    outputFile.WriteLine((int)(aEventDeviceIndividual as ClassEventRGB).EventProgress);
                                }
                            }
                        }
                    }


                    //Output Contacts Track
                    //separator
                    outputFile.WriteLine("************");
                    // The Output Contacts track follows the DMX devices with no count of its own,
                    // because there is exactly one such track. Its header layout matches a DMX
                    // device block up to Minimize.
                    outputFile.WriteLine("Output Contacts Track");
                    outputFile.WriteLine("************");

                    //TrackData
                    //Track Color
                    outputFile.WriteLine(aProject.OutputContacts.Color1.ToArgb());
                    outputFile.WriteLine(aProject.OutputContacts.Color2.ToArgb());
                    outputFile.WriteLine(aProject.OutputContacts.Color3.ToArgb());
                    outputFile.WriteLine(aProject.OutputContacts.Color4.ToArgb());
                    outputFile.WriteLine(aProject.OutputContacts.Color5.ToArgb());
                    outputFile.WriteLine(aProject.OutputContacts.Color6.ToArgb());

                    //Track Name
                    outputFile.WriteLine(aProject.OutputContacts.DeviceName);

                    //No Mouse
                    outputFile.WriteLine(false);

                    //No Keyboard
                    outputFile.WriteLine(false);

                    //No Control
                    outputFile.WriteLine(false);

                    //No Record
                    outputFile.WriteLine(false);

                    // Index 0 of SimpleDevicesList is read without a count check.
                    // CreateNewOutputContactsDeviceObject always adds exactly one ClassDeviceRelay
                    // there, so this needs a track built by that method or loaded to the same
                    // shape.
                    outputFile.WriteLine(aProject.OutputContacts.Selected);
                    outputFile.WriteLine(aProject.OutputContacts.Minimize);
                    outputFile.WriteLine(aProject.OutputContacts.SimpleDevicesList[0].GetType());
                    // The relay's name is written only when index 0 really is a relay. The scanner
                    // likewise reads the name only after matching the relay type line.
                    if (aProject.OutputContacts.SimpleDevicesList[0] is ClassDeviceRelay)
                    {
                        outputFile.WriteLine(((ClassDeviceRelay)aProject.OutputContacts.SimpleDevicesList[0]).Name);
                    }

                    //Step Number
                    outputFile.WriteLine(aProject.OutputContacts.ListOfEvents.Count);
                    //Events Data
                    foreach (ClassEvent aEvent in aProject.OutputContacts.ListOfEvents)
                    {
                        //Event Location
                        outputFile.WriteLine(aEvent.Position);
                        //Selected
                        outputFile.WriteLine(aEvent.Selected);

                        //Kind
                        outputFile.WriteLine(aEvent.ListOfDeviceState[0].GetType());
                        // Each contacts event is expected to hold its relay state at index 0 of
                        // ListOfDeviceState. Only the type line is written when that element is
                        // something else.
                        if (aEvent.ListOfDeviceState[0] is ClassEventRelay)
                        {
                            // Outputs are queried by number 1 through 8, giving eight lines per
                            // relay event that the scanner skips as a block.
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(1));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(2));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(3));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(4));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(5));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(6));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(7));
                            outputFile.WriteLine(((ClassEventRelay)(aEvent.ListOfDeviceState[0])).GetOutputsState(8));
                        }
                    }


                    //Serial Link Track
                    //separator
                    outputFile.WriteLine("************");
                    // The Serial track comes last, with the same header layout as the contacts
                    // track. The scanner only reads it for files passing the FileProjectVersion05
                    // check.
                    outputFile.WriteLine("Serial Link Track");
                    outputFile.WriteLine("************");

                    //TrackData
                    //Track Color
                    outputFile.WriteLine(aProject.Serial.Color1.ToArgb());
                    outputFile.WriteLine(aProject.Serial.Color2.ToArgb());
                    outputFile.WriteLine(aProject.Serial.Color3.ToArgb());
                    outputFile.WriteLine(aProject.Serial.Color4.ToArgb());
                    outputFile.WriteLine(aProject.Serial.Color5.ToArgb());
                    outputFile.WriteLine(aProject.Serial.Color6.ToArgb());

                    //Track Name
                    outputFile.WriteLine(aProject.Serial.DeviceName);

                    //No Mouse
                    outputFile.WriteLine(false);

                    //No Keyboard
                    outputFile.WriteLine(false);

                    //No Control
                    outputFile.WriteLine(false);

                    //No Record
                    outputFile.WriteLine(false);

                    outputFile.WriteLine(aProject.Serial.Selected);
                    outputFile.WriteLine(aProject.Serial.Minimize);
                    // As with the contacts track, element 0 is the ClassDeviceSerial added by
                    // CreateNewSerialDeviceObject.
                    outputFile.WriteLine(aProject.Serial.SimpleDevicesList[0].GetType());
                    if (aProject.Serial.SimpleDevicesList[0] is ClassDeviceSerial)
                    {
                        outputFile.WriteLine(((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Name);

                        // The command count is followed by seven lines per command: color, ID,
                        // bytes, comments, HexMode, CR and LF. The scanner skips exactly seven
                        // lines per command.
                        outputFile.WriteLine(((ClassDeviceSerial) aProject.Serial.SimpleDevicesList[0]).Commands.Count);
                        foreach (ClassSerialCommand aCommand in ((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Commands)
                        {
                            outputFile.WriteLine(aCommand.Color.ToArgb());

                            outputFile.WriteLine(aCommand.ID);
                            // The command bytes are copied into an array sized from Command.Count,
                            // then joined with ";". Bytes 1, 2 and 255 become "1;2;255", and an
                            // empty command gives an empty line.
                            Byte[] MyArray = new Byte[aCommand.Command.Count];
                            int aI = 0;
                            foreach (Byte aByte in aCommand.Command)
                            {
                                MyArray[aI] = aByte;
                                aI++;
                            }
                            outputFile.WriteLine(String.Join(";", MyArray));

                            // Comments takes one line, then the HexMode, CR and LF flags each take
                            // one line as bool text.
                            outputFile.WriteLine(aCommand.Comments);
                            outputFile.WriteLine(aCommand.HexMode);
                            outputFile.WriteLine(aCommand.CR);
                            outputFile.WriteLine(aCommand.LF);
                        }
                    }

                    //Step Number
                    outputFile.WriteLine(aProject.Serial.ListOfEvents.Count);
                    //Events Data
                    foreach (ClassEvent aEvent in aProject.Serial.ListOfEvents)
                    {
                        //Event Location
                        outputFile.WriteLine(aEvent.Position);
                        //Selected
                        outputFile.WriteLine(aEvent.Selected);

                        //Kind
                        outputFile.WriteLine(aEvent.ListOfDeviceState[0].GetType());
                        // A serial event stores only the ID of the command it triggers, after its
                        // position, Selected flag and type line.
                        if (aEvent.ListOfDeviceState[0] is ClassEventSerial)
                        {
                            outputFile.WriteLine(((ClassEventSerial)(aEvent.ListOfDeviceState[0])).ID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a saved project without building it and returns the number of steps needed to hold
        /// every event, which is the highest event Position plus one. It returns 0 in four cases:
        /// the name is empty, the file is missing, the marker is absent, or the version is
        /// rejected. It mirrors SaveProject line by line. Counts are parsed with Convert.ToInt32,
        /// so a line that is not a number throws FormatException instead of being skipped.
        /// </summary>
        private int EvaluateProjetSize(string NameOfProjectFile)
        {
            //project file must be reinterpreted?
            string CurrentVersion = FileProjectVersion05;
            // This stays 0 for a valid file with no events in any track.
            int ProjectStepsToOpen = 0;

            // The file exists at this moment, but File.OpenText below can still throw if the file
            // is locked or removed in between.
            if (NameOfProjectFile != string.Empty && File.Exists(NameOfProjectFile))
            {

                //search optimization
                //read the device and step to do a rapid count
                string UDLine = string.Empty;
                string MarkerCheck = string.Empty;
                string VersionCheck = string.Empty;

                using (StreamReader FileToCheck = File.OpenText(NameOfProjectFile))
                {
                    //marker SCP2
                    MarkerCheck = FileToCheck.ReadLine();
                    // A missing first line (empty file) gives null and is rejected here, as is a
                    // first line without the marker anywhere in it.
                    if (MarkerCheck != null && MarkerCheck.IndexOf(ProjectFileMarker) != -1)
                    {
                        // Everything after the first ProjectFileMarker-length characters is taken
                        // as the version. This assumes the marker starts the line, as SaveProject
                        // writes it.
                        VersionCheck = MarkerCheck.Substring(ProjectFileMarker.Length);

                        // IsAllowedVersion decides, from "1.00", CurrentVersion and the file's
                        // version, whether the file is scanned at all. It also decides which
                        // optional lines below exist. A file it rejects here yields 0.
                        if (IsAllowedVersion("1.00", CurrentVersion, VersionCheck))
                        {
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            // The five plain skips above cover the identifier, application version
                            // and three-line banner. For a file in the current layout, this gated
                            // line is the duration.
                            if (IsAllowedVersion(FileProjectVersion02, CurrentVersion, VersionCheck))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            // The plain skip before this one is the media file name. This gated
                            // skip is the media length.
                            if (IsAllowedVersion(FileProjectVersion02, CurrentVersion, VersionCheck))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            // For the current layout this is the numeric video proxy setting.
                            if (IsAllowedVersion(FileProjectVersion04, CurrentVersion, VersionCheck))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            // Reused below as the event count of each track in turn.
                            int MyNumberOfLine = 0;
                            // For the current layout these two lines are the Output Contacts and
                            // Serial track options. The six skips that follow cover name, target,
                            // author, client and modification date, and they stop on the comment
                            // count. The loop after them reads that many comment lines. The next
                            // two reads are SoftVersion and the DMX device count, which drives the
                            // device loop.
                            if (IsAllowedVersion(FileProjectVersion05, CurrentVersion, VersionCheck))
                            {
                                //skip 2 lines
                                UDLine = FileToCheck.ReadLine();
                                UDLine = FileToCheck.ReadLine();
                            }

                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //number of comment lines
                            for (int MyCount = Convert.ToInt32(UDLine) - 1; MyCount >= 0; MyCount--)
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //for every DMX device
                            for (int MyTrackCount = Convert.ToInt32(UDLine); MyTrackCount >= 1; MyTrackCount--)
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //Colors
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                // Including this gated line, the device header reads total
                                // seventeen lines. This matches the writer's three banner lines,
                                // six colors, name, four flags, Selected, Minimize and channel
                                // count, so the next read lands on the channel count.
                                if (IsAllowedVersion(FileProjectVersion02, CurrentVersion, VersionCheck))
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                }

                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //for each DMX channel
                                for (int MyCount = Convert.ToInt32(UDLine); MyCount >= 1; MyCount--)
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    // Type lines are compared as full type names from a fresh
                                    // instance. A dimmer channel is followed by its name and
                                    // channel number.
                                    if (UDLine.Equals(Convert.ToString(new ClassDeviceDimmer().GetType())))
                                    {
                                        //skip 2 lines
                                        UDLine = FileToCheck.ReadLine();
                                        //skip 2 lines
                                        UDLine = FileToCheck.ReadLine();
                                    }
                                    // An RGB channel is followed by its name and its R, G and B
                                    // channel numbers.
                                    if (UDLine.Equals(Convert.ToString(new ClassDeviceRGB().GetType())))
                                    {
                                        //skip 3 lines
                                        UDLine = FileToCheck.ReadLine();
                                        //skip 3 line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip 3 line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip 3 line
                                        UDLine = FileToCheck.ReadLine();
                                        // The eight ARGB color presets are present only in files
                                        // passing the FileProjectVersion03 check.
                                        if (IsAllowedVersion(FileProjectVersion03, CurrentVersion, VersionCheck))
                                        {
                                            //skip 8 line
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                            UDLine = FileToCheck.ReadLine();
                                        }
                                    }
                                }

                                //count number of step
                                UDLine = FileToCheck.ReadLine();
                                // After the channels comes this device's event count. Each event
                                // starts with its Position line.
                                MyNumberOfLine = Convert.ToInt32(UDLine);
                                for (int MyCount = 1; MyCount <= MyNumberOfLine; MyCount++)
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    // The running maximum holds position plus one. Events at
                                    // positions 0, 120 and 45 leave ProjectStepsToOpen at 121.
                                    // Positions from all tracks feed the same maximum.
                                    if (Convert.ToInt32(UDLine) + 1 > ProjectStepsToOpen)
                                    {
                                        ProjectStepsToOpen = Convert.ToInt32(UDLine) + 1;
                                    }

                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();

                                    // The two reads above skip the Selected flag and land on the
                                    // event's state count. Each state is then a type line followed
                                    // by 2 or 4 value lines.
                                    for (int MyCount2 = Convert.ToInt32(UDLine);
                                        MyCount2 >= 1; MyCount2--)
                                    {
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        // A dimmer state has two lines after its type: the level
                                        // and the progress mode.
                                        if (UDLine.Equals(Convert.ToString(new ClassEventDimmer().GetType())))
                                        {
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                        }
                                        // An RGB state has four lines after its type: R, G and B
                                        // levels, then the progress mode.
                                        if (UDLine.Equals(Convert.ToString(new ClassEventRGB().GetType())))
                                        {
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                            //skip a line
                                            UDLine = FileToCheck.ReadLine();
                                        }
                                    }
                                }
                            }

                            //for Output Contacts track
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //Colors
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            //skip a line
                            UDLine = FileToCheck.ReadLine();
                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            // The Output Contacts header reads total the same as a device header.
                            // Here the last one lands on the type line of the track's first
                            // sub-device.
                            if (IsAllowedVersion(FileProjectVersion02, CurrentVersion, VersionCheck))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            //skip a line
                            UDLine = FileToCheck.ReadLine();

                            // The relay's name line follows only when the type line names
                            // ClassDeviceRelay, exactly as SaveProject writes it.
                            if (UDLine.Equals(Convert.ToString(new ClassDeviceRelay().GetType())))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                            }

                            //count number of step
                            UDLine = FileToCheck.ReadLine();
                            // This is the contacts event count. Each event is its position,
                            // Selected, a type line and, for a relay, eight output states.
                            MyNumberOfLine = Convert.ToInt32(UDLine);
                            for (int MyCount = 1; MyCount <= MyNumberOfLine; MyCount++)
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                // Contacts events raise the same maximum as DMX events.
                                if (Convert.ToInt32(UDLine) + 1 > ProjectStepsToOpen)
                                {
                                    ProjectStepsToOpen = Convert.ToInt32(UDLine) + 1;
                                }
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                // Eight lines follow, one per output, matching GetOutputsState(1)
                                // to GetOutputsState(8).
                                if (UDLine.Equals(Convert.ToString(new ClassEventRelay().GetType())))
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                }
                            }

                            //for Serial track
                            if (IsAllowedVersion(FileProjectVersion05, CurrentVersion, VersionCheck))
                            {
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //Colors
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                //skip a line
                                UDLine = FileToCheck.ReadLine();
                                //skip a line
                                UDLine = FileToCheck.ReadLine();

                                // Serial lines are read only for files passing the
                                // FileProjectVersion05 check. Older files end after the contacts
                                // track. The header reads land on the sub-device type line. When
                                // it is ClassDeviceSerial, the device name is skipped and the
                                // command count is read.
                                if (UDLine.Equals(Convert.ToString(new ClassDeviceSerial().GetType())))
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    // Each serial command spans seven lines, so the loop skips
                                    // seven reads per command.
                                    for (int aDevCount = Convert.ToInt32(UDLine); aDevCount >= 1; aDevCount--)
                                    {
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                    }
                                }

                                //count number of step
                                UDLine = FileToCheck.ReadLine();
                                // This is the serial event count. Each event is its position,
                                // Selected, a type line and one ID line.
                                MyNumberOfLine = Convert.ToInt32(UDLine);
                                for (int MyCount = 1; MyCount <= MyNumberOfLine; MyCount++)
                                {
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    // Serial events raise the same maximum, so the result covers
                                    // all three kinds of track.
                                    if (Convert.ToInt32(UDLine) + 1 > ProjectStepsToOpen)
                                    {
                                        ProjectStepsToOpen = Convert.ToInt32(UDLine) + 1;
                                    }
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    //skip a line
                                    UDLine = FileToCheck.ReadLine();
                                    // Only a ClassEventSerial type line is followed by the command
                                    // ID line.
                                    if (UDLine.Equals(Convert.ToString(new ClassEventSerial().GetType())))
                                    {
                                        //skip a line
                                        UDLine = FileToCheck.ReadLine();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The caller gets 0 when the file could not be scanned or held no events.
            return ProjectStepsToOpen;
        }

        /// <summary>
        /// Gives the project a timeline of a set length with no user media. It first unloads the
        /// video preview, then sets Duration. A modal GenericProgress dialog receives a temp file
        /// path under the user's local app-data folder together with the duration. That path is
        /// then opened as the project's media. It returns the result of that open.
        /// </summary>
        private bool OpenANewDuration(TimeSpan aDuration)
        {
            bool aResult = false;

            //close video
            vlcControlVideoPreview.SetMedia(string.Empty, new string[0]);

            // The Days argument is 0, so only the hours, minutes, seconds and milliseconds of
            // aDuration are kept. For example, 1 day 2 hours becomes 2 hours.
            MyProject.Duration = new TimeSpan(0, aDuration.Hours, aDuration.Minutes,
                aDuration.Seconds, aDuration.Milliseconds);
            string aAssociatedFile = Path.Combine(Application.LocalUserAppDataPath,
                TmpDurationWaveFileName);

            GenericProgress myProg = new GenericProgress(aAssociatedFile,
                aDuration);
            // ShowDialog blocks until the dialog closes, so the open below only runs afterwards.
            myProg.ShowDialog();
            aResult = OpenAudioVideoFileX_B(aAssociatedFile,
                MyProject.VideoProxy_Setting);
            // The name is cleared whether or not the open succeeded. SaveProject then writes an
            // empty media name and a zero length, so the temp file is never recorded in the
            // project.
            MyProject.AudioVideoFileName = string.Empty;

            return aResult;
        }

        /// <summary>
        /// Opens a user-chosen media file with the project's video proxy setting and records its
        /// path. Duration is reset to zero first. The path is stored even when the open returns
        /// false.
        /// </summary>
        private bool OpenANewAudioVideoFile(string aFilePath)
        {
            bool aResult = false;

            MyProject.Duration = new TimeSpan(0);

            aResult = OpenAudioVideoFileX_B(aFilePath, MyProject.VideoProxy_Setting);
            MyProject.AudioVideoFileName = aFilePath;

            return aResult;
        }

        /// <summary>
        /// Applies the choices from SelectAudioDurationBox. A media file is used only when a path
        /// was given and the file option is selected; otherwise the entered duration is used. It
        /// returns false without changes when the box or MyProject is null.
        /// </summary>
        private bool OpenAudioVideoFileOrDuration(SelectAudioDurationBox aSelectAudioBox)
        {
            bool aResult = false;

            //CANCEL is treated ouside this function
            if (aSelectAudioBox != null && MyProject != null)
            {
                // The proxy setting is copied first because both OpenANewAudioVideoFile and
                // OpenANewDuration read it from MyProject.
                MyProject.VideoProxy_Setting = aSelectAudioBox.VideoProxy_Setting;

                // A path typed in while the duration option is selected is ignored, and the
                // duration branch runs instead.
                if (aSelectAudioBox.AudioVideoFilePath != string.Empty
                    && aSelectAudioBox.radioButtonUseAudioFile.Checked)
                {
                    //USE the file if there is one
                    aResult = OpenANewAudioVideoFile(aSelectAudioBox.AudioVideoFilePath);
                }
                else
                {
                    //Just use length
                    aResult = OpenANewDuration(aSelectAudioBox.Duration);
                }
            }
            return aResult;
        }

        /// <summary>
        /// Builds a fresh Output Contacts track, replacing any existing one. Like SaveProject, it
        /// does nothing when MaxNumOfStep is not positive.
        /// </summary>
        private void NewOutputContactsTrack(ClassProject aProject)
        {
            if (aProject != null && MaxNumOfStep > 0)
            {
                AddOutputContactsDevice(aProject);
            }
        }

        /// <summary>
        /// Same as NewOutputContactsTrack, for the Serial track.
        /// </summary>
        private void NewSerialTrack(ClassProject aProject)
        {
            if (aProject != null && MaxNumOfStep > 0)
            {
                AddSerialDevice(aProject);
            }
        }

        /// <summary>
        /// The order matters. FreeOutputContactsTrack disposes the old visual track and nulls the
        /// data, CreateNewOutputContactsDeviceObject then builds new data using color row 0, and
        /// only then is a new EventsTrack built from it. Projects other than MyProject get data
        /// only, no controls.
        /// </summary>
        private void AddOutputContactsDevice(ClassProject aProject)
        {
            if (aProject != null)
            {
                //free old
                FreeOutputContactsTrack(aProject);

                //create and set default values to new classes object
                CreateNewOutputContactsDeviceObject(aProject, 0);

                //create UI for new device only if current project
                if (aProject == MyProject)
                {
                    // Both containers are hidden while the control is added, then shown again.
                    // ChangevScroll1Properties runs last so the scroll bar matches the new
                    // content.
                    ListOfGeneralControlCtrl.Visible = false;
                    OutputContactsTrackEventCtrl.Visible = false;
                    //Create visual controls
                    CreateVisualOutputContactsEventsTrack(MyProject.OutputContacts, OutputContactsTrackEventCtrl);
                    ListOfGeneralControlCtrl.Visible = true;
                    OutputContactsTrackEventCtrl.Visible = true;
                    //recalculate scroll values
                    ChangevScroll1Properties();
                }
            }
        }

        /// <summary>
        /// Same sequence as AddOutputContactsDevice, for the Serial track and SerialTrackEventCtrl.
        /// </summary>
        private void AddSerialDevice(ClassProject aProject)
        {
            if (aProject != null)
            {
                //free old
                FreeSerialTrack(aProject);

                //create and set default values to new classes object
                CreateNewSerialDeviceObject(aProject, 0);

                //create UI for new device only if current project
                if (aProject == MyProject)
                {
                    ListOfGeneralControlCtrl.Visible = false;
                    SerialTrackEventCtrl.Visible = false;
                    //Create visual controls
                    CreateVisualSerialEventsTrack(MyProject.Serial, SerialTrackEventCtrl);
                    ListOfGeneralControlCtrl.Visible = true;
                    SerialTrackEventCtrl.Visible = true;
                    //recalculate scroll values
                    ChangevScroll1Properties();
                }
            }
        }

        /// <summary>
        /// Drops the project's Output Contacts track. For MyProject it also resets both scroll bars
        /// to 0 and disposes the EventsTrack at Controls[0]. CreateVisualOutputContactsEventsTrack
        /// puts it at that index. The data reference is nulled either way. It does nothing when the
        /// track is already null.
        /// </summary>
        private void FreeOutputContactsTrack(ClassProject aProject)
        {
            if (aProject != null && aProject.OutputContacts != null)
            {
                if (aProject == MyProject)
                {
                    //Reset view parameters
                    vScrollBar1.Value = 0;
                    hScrollBarEventsTrack.Value = 0;

                    //free visual controll
                    OutputContactsTrackEventCtrl.Visible = false;

                    //old visual controls clear
                    if (OutputContactsTrackEventCtrl.Controls[0] is EventsTrack)
                    {
                        (OutputContactsTrackEventCtrl.Controls[0] as EventsTrack).Dispose();
                    }
                }

                //New Object
                aProject.OutputContacts = null;

                // Clear runs after the data is nulled and removes any control left in the
                // container. The container is shown again, empty, ready for a new track.
                if (aProject == MyProject)
                {
                    OutputContactsTrackEventCtrl.Controls.Clear();
                    OutputContactsTrackEventCtrl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Same steps as FreeOutputContactsTrack, applied to the Serial track and
        /// SerialTrackEventCtrl.
        /// </summary>
        private void FreeSerialTrack(ClassProject aProject)
        {
            if (aProject != null && aProject.Serial != null)
            {
                if (aProject == MyProject)
                {
                    //Reset view parameters
                    vScrollBar1.Value = 0;
                    hScrollBarEventsTrack.Value = 0;

                    //free visual controll
                    SerialTrackEventCtrl.Visible = false;

                    //old visual controls clear
                    if (SerialTrackEventCtrl.Controls[0] is EventsTrack)
                    {
                        (SerialTrackEventCtrl.Controls[0] as EventsTrack).Dispose();
                    }
                }

                //New Object
                aProject.Serial = null;

                if (aProject == MyProject)
                {
                    SerialTrackEventCtrl.Controls.Clear();
                    SerialTrackEventCtrl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the track-header panel's own vertical scroll settings onto vScrollBar1 so both
        /// scroll by the same amounts. When the panel has no visible scroll bar, vScrollBar1 is
        /// disabled and its last values are left unchanged. It does nothing while the panel is
        /// null.
        /// </summary>
        private void ChangevScroll1Properties()
        {
            //if channel list is shown
            if (ListOfTrackHeadersCtrl != null)
            {
                if (ListOfTrackHeadersCtrl.VerticalScroll.Visible)
                {
                    vScrollBar1.Enabled = true;
                    vScrollBar1.SmallChange = ListOfTrackHeadersCtrl.VerticalScroll.SmallChange;
                    vScrollBar1.LargeChange = ListOfTrackHeadersCtrl.VerticalScroll.LargeChange;
                    // Maximum is copied after SmallChange and LargeChange, and together they
                    // define the range vScrollBar1 can scroll.
                    vScrollBar1.Maximum = ListOfTrackHeadersCtrl.VerticalScroll.Maximum;
                }
                else
                {
                    vScrollBar1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Replaces aProject.OutputContacts with a new ClassDevice, without touching any existing
        /// UI; callers free the old track first. IndiceOfColor selects a row of
        /// TrackColorRefs.RefColors, whose columns 0 to 5 become Color1 to Color6. aProject must
        /// not be null, since it is not checked here.
        /// </summary>
        public ClassDevice CreateNewOutputContactsDeviceObject(ClassProject aProject, int IndiceOfColor)
        {
            TrackColorRefs MyColors = new TrackColorRefs();

            aProject.OutputContacts = new ClassDevice();

            //Colors
            aProject.OutputContacts.Color1 = MyColors.RefColors[IndiceOfColor, 0];
            aProject.OutputContacts.Color2 = MyColors.RefColors[IndiceOfColor, 1];
            aProject.OutputContacts.Color3 = MyColors.RefColors[IndiceOfColor, 2];
            aProject.OutputContacts.Color4 = MyColors.RefColors[IndiceOfColor, 3];
            aProject.OutputContacts.Color5 = MyColors.RefColors[IndiceOfColor, 4];
            aProject.OutputContacts.Color6 = MyColors.RefColors[IndiceOfColor, 5];

            //Device Color management
            aProject.OutputContacts.Selected = false;
            aProject.OutputContacts.Minimize = false;
            aProject.OutputContacts.DeviceName = TextStrings.StringDeviceName01;
            // This single ClassDeviceRelay is the element SaveProject reads as
            // SimpleDevicesList[0].
            aProject.OutputContacts.SimpleDevicesList.Add(new ClassDeviceRelay());

            return aProject.OutputContacts;
        }

        /// <summary>
        /// Same construction as CreateNewOutputContactsDeviceObject, but it fills aProject.Serial
        /// with a different default name and one ClassDeviceSerial.
        /// </summary>
        public ClassDevice CreateNewSerialDeviceObject(ClassProject aProject, int IndiceOfColor)
        {
            TrackColorRefs MyColors = new TrackColorRefs();

            aProject.Serial = new ClassDevice();

            //Colors
            aProject.Serial.Color1 = MyColors.RefColors[IndiceOfColor, 0];
            aProject.Serial.Color2 = MyColors.RefColors[IndiceOfColor, 1];
            aProject.Serial.Color3 = MyColors.RefColors[IndiceOfColor, 2];
            aProject.Serial.Color4 = MyColors.RefColors[IndiceOfColor, 3];
            aProject.Serial.Color5 = MyColors.RefColors[IndiceOfColor, 4];
            aProject.Serial.Color6 = MyColors.RefColors[IndiceOfColor, 5];

            //Device Color management
            aProject.Serial.Selected = false;
            aProject.Serial.Minimize = false;
            aProject.Serial.DeviceName = TextStrings.StringDeviceName04;
            // SaveProject reads this ClassDeviceSerial at index 0 to write the command list.
            aProject.Serial.SimpleDevicesList.Add(new ClassDeviceSerial());

            return aProject.Serial;
        }

        /// <summary>
        /// Builds the EventsTrack that displays and edits aDevice's events and adds it to aParent.
        /// It wires the drag-and-drop handlers, sizes the track to the waveform control and draws
        /// the grid at the current horizontal scroll, zoom and sample rate.
        /// </summary>
        private void CreateVisualOutputContactsEventsTrack(ClassDevice aDevice, Control aParent)
        {
            //Create the visual object for a Event Track
            EventsTrack aEventsTrack = new EventsTrack();

            //linking Data
            aEventsTrack.LinkDevice = aDevice;
            aEventsTrack.SetDMXEventsTrackColors();

            //Some default values
            aEventsTrack.Dock = DockStyle.None;

            // When there is no waveform control, the track keeps its default width.
            if (MyShowCtrlWaveForm != null)
            {
                aEventsTrack.Width = MyShowCtrlWaveForm.Width;
            }

            aEventsTrack.Top = 0;
            aEventsTrack.Left = 0;
            aEventsTrack.AllowDrop = true;
            // These handlers let events be dragged within and between tracks. QueryContinueDrag
            // uses the shared handler with no suffix.
            aEventsTrack.MouseDown += EventTrack_MouseDown3;
            aEventsTrack.DragEnter += EventTrack_DragEnter3;
            aEventsTrack.DragDrop += EventTrack_DragDrop3;
            aEventsTrack.GiveFeedback += EventTrack_GiveFeedback3;
            aEventsTrack.DragOver += EventTrack_DragOver3;
            aEventsTrack.QueryContinueDrag += EventTrack_QueryContinueDrag;
            // When auto-hide is checked, the track starts with its data hidden.
            aEventsTrack.ShowData = !autoHideTrackToolStripMenuItem.Checked;

            aParent.Controls.Add(aEventsTrack);
            // Index 0 makes this the first child, which is where FreeOutputContactsTrack looks for
            // it to dispose it.
            aParent.Controls.SetChildIndex(aEventsTrack, 0);
            // The grid is drawn from the current horizontal scroll position, so a new track lines
            // up with the rest of the view. The unchangeable step position from
            // ReturnPositionOfTheUnEditableStep is passed in too.
            aEventsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef,
                (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
        }

        #endregion
    }
}
