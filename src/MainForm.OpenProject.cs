/*
 * Loads project files into a ClassProject and handles save prompting, header deselection and bulk
 * minimizing or expanding of DMX tracks for the main form. OpenProject reads the file line by line
 * in a fixed order: a marker and version line, media information, project properties, then the
 * DMX, output contacts and serial tracks. Version checks through IsAllowedVersion decide which
 * optional lines exist, so every read must happen in the same order as the file was written or
 * later fields shift. AskToSaveProject reuses the deselect and minimize helpers with visuals
 * turned off to normalize two project copies before comparing them. The bulk resize path works on
 * MyProject and refreshes the shared track header and event controls.
 */
#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace WindowsFormsApplication1 {
    public partial class MainForm : Form {
        #region Const

        #endregion

        #region Contact Headers Managment methods

        /// <summary>
        /// Clears the Selected flag of the project's serial track; with ForceToAffectTheTrack false
        /// only the data changes, which lets callers normalize detached project copies that have no
        /// visual track. A null project is ignored.
        /// </summary>
        public void DeSelectSerialHeader(ClassProject aProject, Boolean ForceToAffectTheTrack) {
            if (aProject != null) {
                aProject.Serial.Selected = false;
                if (ForceToAffectTheTrack) {
                    AffectVisualOfSerialDeviceTrack(aProject.Serial);
                }
            }
        }

        /// <summary>
        /// Clears Selected on every device in aProject.DMXDevicesList, optionally refreshing each
        /// device's visual track. An empty list or a null project does nothing. The output contacts
        /// and serial tracks are not touched here.
        /// </summary>
        public void DeSelectAllDMXHeader(ClassProject aProject, Boolean ForceToAffectTheTrack) {
            if (aProject != null) {
                foreach (ClassDevice Dev in aProject.DMXDevicesList) {
                    Dev.Selected = false;
                    if (ForceToAffectTheTrack) {
                        AffectVisualOfDMXDeviceTrack(Dev);
                    }
                }
            }
        }

        #endregion

        #region Save & NewProject & Exit Menu

        /// <summary>
        /// Asks the user whether to save MyProject unless it matches the first undo snapshot. Both
        /// the snapshot and the live project are deep copied and normalized the same way (track
        /// data deselected, all headers deselected, every DMX track expanded) with visuals off, so
        /// selection and minimize state never count as a change. When UndoRedoList is empty or
        /// LockHistoOption is set, IsIdenticalToSavedFile stays false and the question is always
        /// asked. A null MyProject skips everything.
        /// </summary>
        private void AskToSaveProject() {
            Boolean IsIdenticalToSavedFile = false;

            if (MyProject != null) {
                if (UndoRedoList.Count > 0) {
                    if (!LockHistoOption) {
                        ClassProject OldProject;
                        ClassProject NewProject;

                        OldProject = new ClassProject();
                        // The copy works on a fresh project so the normalizing calls below never
                        // alter the stored undo snapshot.
                        CopyClassProjectToAnOther(UndoRedoList[0].Project, ref OldProject, true);
                        Select_Or_Deselect_Track_Data_On_Any_Project(OldProject, true, false);
                        DeSelectAllDMXHeader(OldProject,                            false);
                        DeSelectOutputContactsHeader(OldProject,                    false);
                        DeSelectSerialHeader(OldProject,                            false);
                        // Passing false for ForceToAffectTheTrack and false for the minimize state
                        // expands every DMX track in data only, matching the normalization done on
                        // NewProject below.
                        ReduceOrEnlargeAllDMXTracksOfAProject(OldProject,           false, false);

                        NewProject = new ClassProject();
                        // Same normalization as OldProject, applied to a copy so the live
                        // project's selection and minimize state are left as the user had them.
                        CopyClassProjectToAnOther(MyProject, ref NewProject, true);
                        Select_Or_Deselect_Track_Data_On_Any_Project(NewProject, true, false);
                        DeSelectAllDMXHeader(NewProject,                               false);
                        DeSelectOutputContactsHeader(NewProject,                       false);
                        DeSelectSerialHeader(NewProject,                               false);
                        ReduceOrEnlargeAllDMXTracksOfAProject(NewProject,              false, false);

                        // The comparison only sees the normalized copies, so differences left
                        // after normalization decide whether the project counts as unchanged.
                        IsIdenticalToSavedFile = CompareProject(NewProject, OldProject);

                        // Even identical content is treated as changed when MyProject is no longer
                        // the same object as InitialstateOfTheProject, which forces the prompt.
                        if (MyProject != InitialstateOfTheProject) {
                            IsIdenticalToSavedFile = false;
                        }
                    }
                }

                if (!IsIdenticalToSavedFile) {
                    // Answering Yes saves through saveTheCurrentProject; answering No returns
                    // without saving and without any further prompt.
                    if (MessageBox.Show(TextStrings.StringProjectFileSaveMsg01, GetAssemblyFullName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        saveTheCurrentProject();
                    }
                }
            }
        }
        #endregion

        #region Minimize All Tracks

        /// <summary>
        /// Menu handler that expands every DMX track of the current project by passing false as the
        /// minimize state.
        /// </summary>
        private void enlargeAllTracksToolStripMenuItem_Click(object sender, EventArgs e) {
            ReduceOrEnlargeAllDMXTracksOfCurrentProject(false);
        }

        /// <summary>
        /// Menu handler that minimizes every DMX track of the current project by passing true as
        /// the minimize state.
        /// </summary>
        private void reduceAllTracksToolStripMenuItem_Click(object sender, EventArgs e) {
            ReduceOrEnlargeAllDMXTracksOfCurrentProject(true);
        }

        /// <summary>
        /// Sets the minimize state of every DMX device in MyProject, refreshing each visual track,
        /// then reorders the event tracks and updates the interface state. Does nothing when
        /// MyProject is null.
        /// </summary>
        private void ReduceOrEnlargeAllDMXTracksOfCurrentProject(Boolean aMinimizeState) {
            if (MyProject != null) {
                // With more than 64 DMX devices the header and event track controls are hidden
                // while every track is updated, reordered and the interface refreshed, then shown
                // again below.
                if (MyProject.DMXDevicesList.Count > 64) {
                    ListOfTrackHeadersCtrl.Visible = false;
                    ListOfTrackEventsCtrl.Visible = false;
                }

                // True makes each device's visual track follow its new Minimize value right away,
                // before FullReorderEventsTrack lays the tracks out again.
                ReduceOrEnlargeAllDMXTracksOfAProject(MyProject, true, aMinimizeState);
                FullReorderEventsTrack();
                AffectStateOfInterface();

                // Restores visibility with the same device count test as above; the list is not
                // changed in between, so a control hidden above is always shown again.
                if (MyProject.DMXDevicesList.Count > 64) {
                    ListOfTrackHeadersCtrl.Visible = true;
                    ListOfTrackEventsCtrl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Acts on the DMX devices of aProject. ForceToAffectTheTrack false changes only the data
        /// and leaves the visuals untouched.
        /// </summary>
        private void ReduceOrEnlargeAllDMXTracksOfAProject(ClassProject aProject, Boolean ForceToAffectTheTrack, Boolean aMinimizeState) {
            // A null project is ignored, which lets AskToSaveProject call this on its copies
            // without a check.
            if (aProject != null) {
                foreach (ClassDevice Dev in aProject.DMXDevicesList) {
                    // Only DMX devices are changed; the output contacts and serial tracks keep
                    // their own Minimize values.
                    Dev.Minimize = aMinimizeState;

                    if (ForceToAffectTheTrack) {
                        AffectVisualOfDMXDeviceTrack(Dev);
                    }
                }
            }
        }

        #endregion

        #region Project Serialization

        /// <summary>
        /// Fills aProject from the project file at NameOfProjectFile and returns NONE on success,
        /// FILE_TYPE_ERROR when the first line lacks the marker, FILE_VERSION_ERROR when the
        /// version is refused, MEDIA_FILE_ERROR when no media or duration could be set up, or
        /// MEDIA_FILE_CHANGES when the user picked replacement media. A null aProject returns NONE
        /// without touching the file. Conversion errors from malformed numbers propagate out of the
        /// method after the reader is disposed.
        /// </summary>
        private OpenProjectFileError OpenProject(ClassProject aProject, String NameOfProjectFile) {
            // Every IsAllowedVersion call below compares the file's version against
            // FileProjectVersion05 as the target.
            String TargetVersion = FileProjectVersion05;
            OpenProjectFileError ErrorFlag = OpenProjectFileError.NONE;

            if (aProject != null) {
                Boolean BoolVar;

                Boolean IsAlreadyOpen = false;
                uint UIntVar;
                byte ByteVar;

                String StrReaded = String.Empty;
                String FileVersion = String.Empty;
                String CloudString;

                // The file is opened before the try block, so a failure to open it propagates
                // without reaching the finally block.
                StreamReader MyReader = File.OpenText(NameOfProjectFile);
                try {
                    FileVersion = MyReader.ReadLine();
                    // The marker may appear anywhere in the first line; the version text is then
                    // taken from the position equal to the marker's length.
                    if (FileVersion.IndexOf(ProjectFileMarker) != -1) {
                        CloudString = FileVersion.Substring(ProjectFileMarker.Length);
                        // Files whose version IsAllowedVersion refuses against the "1.00" bound
                        // fall to the FILE_VERSION_ERROR branch at the end.
                        if (IsAllowedVersion("1.00", TargetVersion, CloudString)) {
                            // These five header lines carry nothing this method keeps, but they
                            // must be consumed so the reads below land on the right lines.
                            StrReaded = MyReader.ReadLine();
                            StrReaded = MyReader.ReadLine();
                            StrReaded = MyReader.ReadLine();
                            StrReaded = MyReader.ReadLine();
                            StrReaded = MyReader.ReadLine();

                            TimeSpan   AudioDurationFromFile, AudioDurationFromEvent;
                            string     AudioFileName;

                            // A duration line exists only when IsAllowedVersion accepts
                            // FileProjectVersion02. The substrings take fixed columns, hours at
                            // 0-1, minutes at 3-4, seconds at 6-7 and milliseconds at 9-11, so
                            // "01:02:03.456" gives 1 h 2 min 3 s 456 ms; the separator characters
                            // are never checked.
                            if (IsAllowedVersion(FileProjectVersion02, TargetVersion, CloudString)) {
                                StrReaded                  = MyReader.ReadLine();
                                AudioDurationFromFile      = new TimeSpan(0,
                                                                          Convert.ToInt32(StrReaded.Substring(0, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(3, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(6, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(9, 3)));
                            } else {
                                // For files without the line the duration is zero, which later
                                // rules out the generated-duration path.
                                AudioDurationFromFile = new TimeSpan(0, 0, 0, 0, 0);
                            }
                            // The media file name line is present in every accepted version and
                            // may be empty.
                            AudioFileName              = MyReader.ReadLine();

                            // Second duration line with the same fixed column layout; its zero
                            // value for older files triggers the size-based estimate further down.
                            if (IsAllowedVersion(FileProjectVersion02, TargetVersion, CloudString)) {
                                StrReaded                  = MyReader.ReadLine();
                                AudioDurationFromEvent     = new TimeSpan(0,
                                                                          Convert.ToInt32(StrReaded.Substring(0, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(3, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(6, 2)),
                                                                          Convert.ToInt32(StrReaded.Substring(9, 3)));
                            } else {
                                AudioDurationFromEvent = new TimeSpan(0);
                            }

                            // The proxy setting line exists only from FileProjectVersion04; a line
                            // that does not parse as an unsigned integer leaves
                            // aProject.VideoProxy_Setting as it was.
                            if (IsAllowedVersion(FileProjectVersion04, TargetVersion, CloudString)) {
                                StrReaded = MyReader.ReadLine();
                                IsAlreadyOpen = UInt32.TryParse(StrReaded, out UIntVar);
                                if (IsAlreadyOpen) {
                                    aProject.VideoProxy_Setting = (TypeOfProxyValue)UIntVar;
                                }
                            }

                            // Despite its name this flag records whether media or a duration was
                            // opened; it decides every branch that follows.
                            Boolean IsAValidVersion = false;

                            // A named media file is opened directly; on success the project keeps
                            // the file name and its Duration is reset to zero.
                            if (AudioFileName != String.Empty) {
                                IsAValidVersion = OpenAudioVideoFileX_B(AudioFileName, aProject.VideoProxy_Setting);
                                if (IsAValidVersion) {
                                    aProject.AudioVideoFileName = AudioFileName;
                                    aProject.Duration = new TimeSpan(0);
                                }
                            } else {
                                // With no file name but a nonzero stored duration, GenericProgress
                                // is given a path in the local user application data folder and
                                // the stored duration, and the file at that path is then opened
                                // like a normal media file.
                                if (AudioDurationFromFile.TotalMilliseconds != 0) {
                                    AudioFileName = Path.Combine(Application.LocalUserAppDataPath, TmpDurationWaveFileName);

                                    GenericProgress GenProgs = new GenericProgress(AudioFileName, AudioDurationFromFile);
                                    GenProgs.ShowDialog();

                                    IsAValidVersion = OpenAudioVideoFileX_B(AudioFileName, aProject.VideoProxy_Setting);
                                    if (IsAValidVersion) {
                                        // In this case the project keeps no media file name and
                                        // stores the duration read from the file instead.
                                        aProject.AudioVideoFileName = String.Empty;
                                        aProject.Duration = AudioDurationFromFile;
                                    }
                                }
                            }

                            // Reached when the media could not be opened or when there was neither
                            // a file name nor a nonzero duration; the user is warned and offered a
                            // choice of media or duration.
                            if (!IsAValidVersion) {
                                String EmulateAudioFileName;

                                MessageBox.Show(TextStrings.StringMediaFileErrorMsg03 + " " + TextStrings.StringMediaFileErrorMsg02 + IsAValidVersion + ". " + TextStrings.StringMediaFileErrorMsg04 + " " + TextStrings.StringMediaFileErrorMsg05, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                // Without a stored event duration, one is estimated from the
                                // project size. For example, if EvaluateProjetSize returned 50 and
                                // StepDuration were 100, Projectsize would be 5000, raised to
                                // MinDuration if smaller, and 5.0 would be passed on for splitting
                                // into hours, minutes, seconds and hundredths.
                                if (AudioDurationFromEvent.TotalMilliseconds == 0) {
                                    Int32     Projectsize;
                                    double    DeltaHund;
                                    Int32     Hour = 0, Min = 0, Sec = 0, Hund = 0;

                                    Projectsize = EvaluateProjetSize(NameOfProjectFile);
                                    Projectsize = Projectsize * StepDuration;
                                    if (Projectsize < MinDuration)
                                        Projectsize = MinDuration;

                                    DeltaHund = (double)Projectsize / 1000.0;
                                    RetrunFormatedAudioDuration(DeltaHund, ref Hour, ref Min, ref Sec, ref Hund);

                                    AudioDurationFromEvent = new TimeSpan(0, Hour, Min, Sec, Hund);
                                }

                                // The dialog opens in duration mode unless a media file name is
                                // known, in which case it opens on that file.
                                OpenMode VarOpenMode = OpenMode.OP_DURATION;
                                EmulateAudioFileName = String.Empty;
                                if (AudioFileName != String.Empty) {
                                    VarOpenMode = OpenMode.OP_AUDIOFILE;
                                    EmulateAudioFileName = AudioFileName;
                                }

                                SelectAudioDurationBox SelectAudioDurationBoxVar = new SelectAudioDurationBox(VarOpenMode, AudioDurationFromEvent, EmulateAudioFileName, StepDuration, MaxDuration, MinDuration, GetVLCLibDirectory(), aProject.VideoProxy_Setting);
                                // Only an OK answer followed by a successful open sets
                                // MEDIA_FILE_CHANGES; cancelling or a failed open leaves the flag
                                // false and falls into the MEDIA_FILE_ERROR branch below.
                                if (SelectAudioDurationBoxVar.ShowDialog() == DialogResult.OK) {
                                    IsAValidVersion = OpenAudioVideoFileOrDuration(SelectAudioDurationBoxVar);

                                    if (IsAValidVersion) {
                                        ErrorFlag = OpenProjectFileError.MEDIA_FILE_CHANGES;
                                    }
                                }

                                // Clearing both media fields leaves aProject with no media and a
                                // zero duration when no replacement was chosen.
                                if (!IsAValidVersion) {
                                    aProject.AudioVideoFileName = string.Empty;
                                    aProject.Duration = new TimeSpan(0);
                                }
                            }

                            // Everything from here reads the track data; it only runs when media
                            // or a duration is in place, otherwise the rest of the file is left
                            // unread.
                            if (IsAValidVersion) {
                                // ProjectFilePath changes only on this path, so a project that
                                // fails its media step keeps the previous path.
                                ProjectFilePath = NameOfProjectFile;

                                Int32 DevNum = 0;

                                // Reset first so files older than FileProjectVersion05, which lack
                                // the option line, end up with the serial link option off.
                                aProject.Serial_Link_Track_Option = false;
                                // Two option lines exist from FileProjectVersion05; a line that
                                // does not parse as a Boolean leaves the matching option unchanged
                                // but is still consumed.
                                if (IsAllowedVersion(FileProjectVersion05, TargetVersion, CloudString)) {
                                    StrReaded = MyReader.ReadLine();
                                    IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                    if (IsAlreadyOpen) {
                                        aProject.Output_Contacts_Track_Option = BoolVar;
                                    }

                                    StrReaded = MyReader.ReadLine();
                                    IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                    if (IsAlreadyOpen) {
                                        aProject.Serial_Link_Track_Option = BoolVar;
                                    }
                                }

                                // Four property lines in fixed order: name, target device, author,
                                // client.
                                aProject.Name = MyReader.ReadLine();
                                aProject.TargetDevice = MyReader.ReadLine();
                                aProject.Author = MyReader.ReadLine();
                                aProject.Client = MyReader.ReadLine();

                                StrReaded = MyReader.ReadLine();
                                // Files accepted for FileProjectVersion01 use fixed columns, day
                                // at 0-1, month at 3-4, year at 6-9, hours at 11-12, minutes at
                                // 14-15 and seconds at 17-18.
                                if (IsAllowedVersion(FileProjectVersion01, TargetVersion, CloudString)) {
                                    aProject.ModificationDate = new DateTime(Convert.ToInt32(StrReaded.Substring(6, 4)),
                                                                             Convert.ToInt32(StrReaded.Substring(3, 2)),
                                                                             Convert.ToInt32(StrReaded.Substring(0, 2)),
                                                                             Convert.ToInt32(StrReaded.Substring(11, 2)),
                                                                             Convert.ToInt32(StrReaded.Substring(14, 2)),
                                                                             Convert.ToInt32(StrReaded.Substring(17, 2))
                                                                            );
                                } else {
                                    // Other files store a free-form date; if Convert.ToDateTime
                                    // cannot read it, the current time is used instead.
                                    try {
                                        aProject.ModificationDate = Convert.ToDateTime(StrReaded);
                                    } catch {
                                        aProject.ModificationDate = DateTime.Now;
                                    }
                                }

                                StrReaded = MyReader.ReadLine();
                                // The comment block is a count line followed by that many lines,
                                // joined with CR LF between lines but not after the last; a count
                                // of 3 gives "a\r\nb\r\nc", and a count of 0 or less gives an
                                // empty string.
                                Int32 NumOfline = Convert.ToInt32(StrReaded);
                                aProject.Comments = String.Empty;
                                for (int j = 0; j <= NumOfline - 1; j++) {
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Comments += StrReaded;
                                    if (j < NumOfline - 1)
                                        aProject.Comments += "\r\n";
                                }

                                // The software version line follows the comment lines directly.
                                aProject.SoftVersion = MyReader.ReadLine();

                                #region DMX DevCtrl

                                // DMX section: a device count, then one block per device.
                                StrReaded = MyReader.ReadLine();
                                DevNum = Convert.ToInt32(StrReaded);

                                for (int DevId = 1; DevId <= DevNum; DevId++) {
                                    // Each device block starts with three lines that are read and
                                    // dropped to keep the reader aligned.
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    // The device is added before its fields are read, so it stays
                                    // in the list even if a later read throws.
                                    aProject.DMXDevicesList.Add(new ClassDevice());
                                    ClassDevice Dev = (ClassDevice)aProject.DMXDevicesList[aProject.DMXDevicesList.Count - 1];

                                    StrReaded = MyReader.ReadLine();
                                    // Each color is stored as one signed integer holding the
                                    // packed ARGB value that Color.FromArgb unpacks.
                                    Dev.Color1 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    Dev.Color2 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    Dev.Color3 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    Dev.Color4 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    Dev.Color5 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    Dev.Color6 = Color.FromArgb(Convert.ToInt32(StrReaded));

                                    Dev.DeviceName = MyReader.ReadLine();
                                    // Five lines after the device name are consumed to keep
                                    // alignment; the Minimize line follows only for files accepted
                                    // for FileProjectVersion02.
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    if (IsAllowedVersion(FileProjectVersion02, TargetVersion, CloudString)) {
                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            Dev.Minimize = BoolVar;
                                        }
                                    }

                                    StrReaded = MyReader.ReadLine();
                                    // Count of simple devices, each introduced by a line holding
                                    // the full type name of its class.
                                    Int32 NbOfSimpleDev = Convert.ToInt32(StrReaded);
                                    for (int SimpleDevId = 1; SimpleDevId <= NbOfSimpleDev; SimpleDevId++) {
                                        StrReaded = MyReader.ReadLine();
                                        // Type names are compared against the runtime names of
                                        // ClassDeviceDimmer and ClassDeviceRGB; a line matching
                                        // neither adds no device and reads no further lines for
                                        // that entry.
                                        if (StrReaded.Equals(Convert.ToString(new ClassDeviceDimmer().GetType()))) {
                                            Dev.SimpleDevicesList.Add(new ClassDeviceDimmer());
                                            ClassDeviceDimmer SDev = (ClassDeviceDimmer)Dev.SimpleDevicesList[Dev.SimpleDevicesList.Count - 1];

                                            SDev.Name = MyReader.ReadLine();
                                            StrReaded = MyReader.ReadLine();
                                            // A dimmer record is the name followed by one channel
                                            // line.
                                            SDev.Channel = (UInt16)Convert.ToInt32(StrReaded);
                                        }
                                        // An RGB record is the name followed by three channel
                                        // lines for R, G and B.
                                        if (StrReaded.Equals(Convert.ToString(new ClassDeviceRGB().GetType()))) {
                                            Dev.SimpleDevicesList.Add(new ClassDeviceRGB());
                                            ClassDeviceRGB SDev = (ClassDeviceRGB)Dev.SimpleDevicesList[Dev.SimpleDevicesList.Count - 1];

                                            SDev.Name = MyReader.ReadLine();

                                            StrReaded = MyReader.ReadLine();
                                            SDev.R = (UInt16)Convert.ToInt32(StrReaded);
                                            StrReaded = MyReader.ReadLine();
                                            SDev.G = (UInt16)Convert.ToInt32(StrReaded);
                                            StrReaded = MyReader.ReadLine();
                                            SDev.B = (UInt16)Convert.ToInt32(StrReaded);

                                            // Eight packed ARGB preset colors follow only for
                                            // files accepted for FileProjectVersion03.
                                            if (IsAllowedVersion(FileProjectVersion03, TargetVersion, CloudString)) {
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset1 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset2 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset3 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset4 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset5 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset6 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset7 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                                StrReaded = MyReader.ReadLine();
                                                SDev.ColorPreset8 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                            }
                                        }
                                    }

                                    StrReaded = MyReader.ReadLine();
                                    // Each event record is a position line, one flag line, a state
                                    // count, then one typed state per count.
                                    Int32 NbOfEvent = Convert.ToInt32(StrReaded);
                                    for (int EvId = 1; EvId <= NbOfEvent; EvId++) {
                                        Dev.ListOfEvents.Add(new ClassEvent());
                                        ClassEvent Ev = (ClassEvent)Dev.ListOfEvents[Dev.ListOfEvents.Count - 1];

                                        StrReaded = MyReader.ReadLine();
                                        Ev.Position = Convert.ToInt32(StrReaded);

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);

                                        StrReaded = MyReader.ReadLine();
                                        Int32 SimpleDevNum = Convert.ToInt32(StrReaded);
                                        for (int SimpleDevId = 1; SimpleDevId <= SimpleDevNum; SimpleDevId++) {
                                            StrReaded = MyReader.ReadLine();
                                            // A dimmer state is a value line, which Convert.ToByte
                                            // rejects with an exception above 255, followed by an
                                            // integer cast to TypesOfEventProgress.
                                            if (StrReaded.Equals(Convert.ToString(new ClassEventDimmer().GetType()))) {
                                                Ev.ListOfDeviceState.Add(new ClassEventDimmer());
                                                ClassEventDimmer SEv = (ClassEventDimmer)Ev.ListOfDeviceState[Ev.ListOfDeviceState.Count - 1];

                                                StrReaded = MyReader.ReadLine();
                                                SEv.Value = Convert.ToByte(StrReaded);

                                                StrReaded = MyReader.ReadLine();
                                                SEv.EventProgress = (TypesOfEventProgress)Convert.ToInt32(StrReaded);
                                            }
                                            // An RGB state holds three byte lines for red, green
                                            // and blue, then the progress type, in that order.
                                            if (StrReaded.Equals(Convert.ToString(new ClassEventRGB().GetType()))) {
                                                Ev.ListOfDeviceState.Add(new ClassEventRGB());
                                                ClassEventRGB SEv = (ClassEventRGB)Ev.ListOfDeviceState[Ev.ListOfDeviceState.Count - 1];

                                                StrReaded = MyReader.ReadLine();
                                                SEv.RValue = Convert.ToByte(StrReaded);
                                                StrReaded = MyReader.ReadLine();
                                                SEv.GValue = Convert.ToByte(StrReaded);
                                                StrReaded = MyReader.ReadLine();
                                                SEv.BValue = Convert.ToByte(StrReaded);

                                                StrReaded = MyReader.ReadLine();
                                                SEv.EventProgress = (TypesOfEventProgress)Convert.ToInt32(StrReaded);
                                            }
                                        }

                                        // Events at or beyond MaxNumOfStep are removed only after
                                        // all their lines have been read, so the reader stays
                                        // aligned for the next event.
                                        if (Ev.Position >= MaxNumOfStep) {
                                            Dev.ListOfEvents.Remove(Ev);
                                        }
                                    }
                                }

                                #endregion

                                #region Output device Ctrl

                                // The output contacts track is created before its lines are read;
                                // the relay name read below is written into its first simple
                                // device.
                                NewOutputContactsTrack(aProject);

                                // Three dropped lines, then the fourth read is the first of six
                                // packed colors.
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color1 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color2 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color3 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color4 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color5 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                StrReaded = MyReader.ReadLine();
                                aProject.OutputContacts.Color6 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                aProject.OutputContacts.DeviceName = MyReader.ReadLine();
                                // Five lines are consumed after the device name; the Minimize line
                                // follows only for files accepted for FileProjectVersion02.
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                StrReaded = MyReader.ReadLine();
                                if (IsAllowedVersion(FileProjectVersion02, TargetVersion, CloudString)) {
                                    StrReaded = MyReader.ReadLine();
                                    IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                    if (IsAlreadyOpen) {
                                        aProject.OutputContacts.Minimize = BoolVar;
                                    }
                                }

                                StrReaded = MyReader.ReadLine();
                                // Only a line naming ClassDeviceRelay is followed by a name line;
                                // the cast and index rely on the track created above holding a
                                // ClassDeviceRelay at index 0.
                                if (StrReaded.Equals(Convert.ToString(new ClassDeviceRelay().GetType()))) {
                                    ((ClassDeviceRelay)aProject.OutputContacts.SimpleDevicesList[0]).Name = MyReader.ReadLine();
                                }

                                // Output contact events use the same position, flag and type
                                // layout as DMX events but carry at most one relay state.
                                StrReaded = MyReader.ReadLine();
                                Int32 NbOfEvent2 = Convert.ToInt32(StrReaded);
                                for (int EvId = 1; EvId <= NbOfEvent2; EvId++) {
                                    aProject.OutputContacts.ListOfEvents.Add(new ClassEvent());
                                    ClassEvent Ev = (ClassEvent)aProject.OutputContacts.ListOfEvents[aProject.OutputContacts.ListOfEvents.Count - 1];

                                    StrReaded = MyReader.ReadLine();
                                    Ev.Position = Convert.ToInt32(StrReaded);

                                    StrReaded = MyReader.ReadLine();
                                    IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);

                                    StrReaded = MyReader.ReadLine();
                                    // A relay state is eight Boolean lines, one per output
                                    // numbered 1 to 8; an unparsable line leaves that output as it
                                    // was but is still consumed.
                                    if (StrReaded.Equals(Convert.ToString(new ClassEventRelay().GetType()))) {
                                        Ev.ListOfDeviceState.Add(new ClassEventRelay());
                                        ClassEventRelay SEv = (ClassEventRelay)Ev.ListOfDeviceState[Ev.ListOfDeviceState.Count - 1];

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(1, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(2, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(3, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(4, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(5, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(6, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(7, BoolVar);
                                        }

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                        if (IsAlreadyOpen) {
                                            SEv.SetOutputsState(8, BoolVar);
                                        }
                                    }

                                    // Same rule as for DMX events: out-of-range positions are
                                    // dropped after the whole record has been read.
                                    if (Ev.Position >= MaxNumOfStep) {
                                        aProject.OutputContacts.ListOfEvents.Remove(Ev);
                                    }
                                }

                                #endregion

                                #region Serial device Ctrl

                                // The serial track is always created, so files older than
                                // FileProjectVersion05 still end up with an empty serial track.
                                NewSerialTrack(aProject);

                                // The whole serial section exists only from FileProjectVersion05,
                                // so its Minimize line needs no further version check.
                                if (IsAllowedVersion(FileProjectVersion05, TargetVersion, CloudString)) {
                                    // Three dropped lines, then the fourth read is the first of
                                    // six packed colors, the same layout as the output contacts
                                    // header.
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color1 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color2 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color3 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color4 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color5 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    StrReaded = MyReader.ReadLine();
                                    aProject.Serial.Color6 = Color.FromArgb(Convert.ToInt32(StrReaded));
                                    aProject.Serial.DeviceName = MyReader.ReadLine();
                                    // Five lines after the device name are consumed to keep
                                    // alignment before the Minimize line.
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();
                                    StrReaded = MyReader.ReadLine();

                                    StrReaded = MyReader.ReadLine();
                                    IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                    if (IsAlreadyOpen) {
                                        aProject.Serial.Minimize = BoolVar;
                                    }

                                    StrReaded = MyReader.ReadLine();
                                    // The command list is read only when the type line names
                                    // ClassDeviceSerial; otherwise no name or command lines are
                                    // consumed and the event count is read next.
                                    if (StrReaded.Equals(Convert.ToString(new ClassDeviceSerial().GetType()))) {
                                        ((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Name = MyReader.ReadLine();

                                        StrReaded = MyReader.ReadLine();
                                        // Each serial command is a color line, an ID line, a byte
                                        // list line, a comments line and three Boolean lines for
                                        // hex mode, CR and LF.
                                        Int32 NbOfSerialeCmd = Convert.ToInt32(StrReaded);
                                        for (int SCmdId = 1; SCmdId <= NbOfSerialeCmd; SCmdId++) {
                                            ((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Commands.Add(new ClassSerialCommand());
                                            ClassSerialCommand ClassSerialCommandVar = ((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Commands[((ClassDeviceSerial)aProject.Serial.SimpleDevicesList[0]).Commands.Count - 1];

                                            StrReaded = MyReader.ReadLine();
                                            ClassSerialCommandVar.Color = Color.FromArgb(Convert.ToInt32(StrReaded));

                                            StrReaded = MyReader.ReadLine();
                                            byte SerialByteID;

                                            // Convert.ToByte throws for an ID outside 0 to 255,
                                            // unlike the TryParse reads around it.
                                            SerialByteID = Convert.ToByte(StrReaded);
                                            ClassSerialCommandVar.ID = SerialByteID;

                                            StrReaded = MyReader.ReadLine();
                                            // The byte list is split on ';' and tokens that do not
                                            // parse as a byte are skipped, so "12;ab;300;7" adds
                                            // 12 and 7.
                                            foreach (string SplittedStr in StrReaded.Split(new char[] { ';' })) {
                                                IsAlreadyOpen = Byte.TryParse(SplittedStr, out ByteVar);
                                                if (IsAlreadyOpen) {
                                                    ClassSerialCommandVar.Command.Add(ByteVar);
                                                }
                                            }

                                            StrReaded = MyReader.ReadLine();
                                            ClassSerialCommandVar.Comments = StrReaded;

                                            StrReaded = MyReader.ReadLine();
                                            IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                            if (IsAlreadyOpen) {
                                                ClassSerialCommandVar.HexMode = BoolVar;
                                            }

                                            StrReaded = MyReader.ReadLine();
                                            IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                            if (IsAlreadyOpen) {
                                                ClassSerialCommandVar.CR = BoolVar;
                                            }

                                            StrReaded = MyReader.ReadLine();
                                            IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);
                                            if (IsAlreadyOpen) {
                                                ClassSerialCommandVar.LF = BoolVar;
                                            }
                                        }
                                    }

                                    // Serial events have the same outer layout as the other
                                    // tracks; their single state carries the ID of a serial
                                    // command.
                                    StrReaded = MyReader.ReadLine();
                                    Int32 NbOfEvent3 = Convert.ToInt32(StrReaded);
                                    for (int EvId = 1; EvId <= NbOfEvent3; EvId++) {
                                        aProject.Serial.ListOfEvents.Add(new ClassEvent());
                                        ClassEvent Ev = (ClassEvent)aProject.Serial.ListOfEvents[aProject.Serial.ListOfEvents.Count - 1];

                                        StrReaded = MyReader.ReadLine();
                                        Ev.Position = Convert.ToInt32(StrReaded);

                                        StrReaded = MyReader.ReadLine();
                                        IsAlreadyOpen = Boolean.TryParse(StrReaded, out BoolVar);

                                        StrReaded = MyReader.ReadLine();
                                        if (StrReaded.Equals(Convert.ToString(new ClassEventSerial().GetType()))) {
                                            Ev.ListOfDeviceState.Add(new ClassEventSerial());
                                            ClassEventSerial SEv = (ClassEventSerial)Ev.ListOfDeviceState[Ev.ListOfDeviceState.Count - 1];

                                            StrReaded = MyReader.ReadLine();
                                            // An ID line that does not parse as a byte leaves the
                                            // state's ID unchanged.
                                            IsAlreadyOpen = Byte.TryParse(StrReaded, out ByteVar);
                                            if (IsAlreadyOpen) {
                                                SEv.ID = ByteVar;
                                            }
                                        }

                                        // Out-of-range serial events are removed after their lines
                                        // are consumed, as on the other tracks.
                                        if (Ev.Position >= MaxNumOfStep) {
                                            aProject.Serial.ListOfEvents.Remove(Ev);
                                        }
                                    }
                                }

                                // Runs only after every track's data has been read into aProject.
                                AddNewVisualDMXdevice(aProject);

                                // Each event track control in the output contacts and serial
                                // panels gets its colors set again after loading.
                                foreach (EventsTrack ETrack in OutputContactsTrackEventCtrl.Controls) {
                                    ETrack.SetDMXEventsTrackColors();
                                }
                                foreach (EventsTrack ETrack in SerialTrackEventCtrl.Controls) {
                                    ETrack.SetDMXEventsTrackColors();
                                }
                                #endregion

                                // The loaded path is passed to AddLastProjectFilesList only on
                                // this success path.
                                AddLastProjectFilesList(ProjectFilePath);
                            } else {
                                // Reached when neither the media, nor a generated duration, nor
                                // the dialog produced usable media.
                                MessageBox.Show(TextStrings.StringProjectFileErrorMsg06, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                ErrorFlag = OpenProjectFileError.MEDIA_FILE_ERROR;
                            }
                        } else {
                            // The marker was found but IsAllowedVersion refused the version text.
                            MessageBox.Show(TextStrings.StringProjectFileErrorMsg01, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                            ErrorFlag = OpenProjectFileError.FILE_VERSION_ERROR;
                        }
                    } else {
                        // The first line does not contain ProjectFileMarker, so the file is not
                        // treated as a project file.
                        MessageBox.Show(TextStrings.StringProjectFileErrorMsg02 + GetAssemblyFullName() + TextStrings.StringProjectFileErrorMsg03, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        ErrorFlag = OpenProjectFileError.FILE_TYPE_ERROR;
                    }
                } finally {
                    // Runs on every exit from the try block, including exceptions from malformed
                    // numbers, so the file handle is released before the error reaches the caller.
                    if (MyReader != null) {
                        ((IDisposable)MyReader).Dispose();
                    }
                }
            }

            // Stays NONE unless one of the branches above set it, including when aProject is null.
            return ErrorFlag;
        }
        #endregion
    }
}
