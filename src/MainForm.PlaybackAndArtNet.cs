using System;
using System.Reflection;
using System.Windows.Forms;
using Be.Windows.Forms;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

//.................................... Add 2015-04-10 ..........................
using System.Net;
//..............................................................................

//...................................... Add 2015-05-05 ..........................
using System.Net.Sockets;
using Vlc.DotNet.Core;
using Vlc.DotNet.Forms;
using Be.Windows.Forms;
using NAudio.Wave;
using Vlc.DotNet.Core.Interops;
using Vlc.DotNet.Core.Interops.Signatures;
//...............................................................................
using ArtNet;
using ArtNet.Sockets;
using ArtNet.Packets;

namespace WindowsFormsApplication1
    {
    public partial class MainForm
        {
        //..................... Add 2015-05-05 ...........................

        private void vlcControlVideoPreview_VlcLibDirectoryNeeded(object sender, VlcLibDirectoryNeededEventArgs e)
        {
            //
            //Warning: On Windows, LibVLC.NET looks for it :
            // - C:\Users\<username>\AppData\Local\VideoLAN\VLC
            // - C:\Program Files (x64)\VideoLAN\VLC
            // - C:\Program Files\VideoLAN\VLC
            // - Libs embedded in the application (use this method for distribution of libVLC)
            e.VlcLibDirectory = GetVLCLibDirectory();
        }
        /// <summary>
        /// libVLC is loaded from the libvlc\win-x86 folder next to the executable. The same folder
        /// is passed to the extraction form and to VLCTools, so all of them use one libVLC copy.
        /// </summary>
        private DirectoryInfo GetVLCLibDirectory()
        {
            // The libVLC files are embedded beside the application.
            return new DirectoryInfo(Path.Combine(new FileInfo(Assembly.GetEntryAssembly().Location).DirectoryName, "libvlc\\win-x86\\"));
        }

        /// <summary>
        /// Translate TimeSpan to string format like : HH:mm:ss,SS
        /// </summary>
        private string RetrunFormatedAudioDurationFromTimeSpan(TimeSpan aDuration)
            {
            // The output is hours:minutes:seconds,milliseconds; Days is dropped, so media of 24
            // hours or more wraps around.
            return string.Format("{0:D2}:{1:D2}:{2:D2},{3:D3}", aDuration.Hours, aDuration.Minutes, aDuration.Seconds, aDuration.Milliseconds);

            }
        /// <summary>
        /// The pixel position (X plus scroll) times the duration, divided by the track width in
        /// pixels, gives seconds. PeakData minus its 34-byte header, divided by 2 and then by the
        /// zoom, is the number of pixels at the current zoom. All operands must be set, and the
        /// zoom must not be 0.
        /// </summary>
        private void SetCursorAtMousePosition(MouseEventArgs e)
            {
            // Set the global playback position to the clicked position.
            GlobalPlaybackPosition = (((e.X + hScrollBarEventsTrack.Value) * GetCurrentDurationInSeconds()) / ((PeakData.Length - 34) / 2 / HorizontalViewZoom));

            // Set the player position
            MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);

            // Save the current position of the playback by the player.
            ActualPlayerPosition = GlobalPlaybackPosition;
            }
        /// <summary>
        /// This applies a transport command to the player and keeps three things in step:
        /// GlobalPlaybackPosition (the cursor, in seconds), ActualPlayerPosition (the position that
        /// Stop returns to) and the player position. It does nothing until a player exists.
        /// </summary>
        private void ChangePlayerState(TypesOfPlayerState aCMD, bool DoTheAudioTracking)
            {
            if (MainPlaybackVLC != null)
                {
                switch (aCMD)
                    {
                    //........................ Player Commands .......................
                    case TypesOfPlayerState.PS_PLAY:
                        // Start the playback
                        MainPlaybackVLC.Play();
                        // Do the audio tracking if selected
                        if (DoTheAudioTracking == true)
                            {
                            DoAudioTracking();
                            }
                        break;

                    // Play-all always restarts from 0 and also resets the stop-return point to 0.
                    case TypesOfPlayerState.PS_PLAY_ALL:
                        // Set or restore to last saved position
                        ActualPlayerPosition = 0;
                        // Set the position of the cursor to the mousedown
                        MainPlaybackVLC.Position_B = GlobalPlaybackPosition = 0;

                        // Start the playback
                        MainPlaybackVLC.Play();
                        // Do the audio tracking if selected
                        if (DoTheAudioTracking == true)
                            {
                            DoAudioTracking();
                            }
                        break;

                    case TypesOfPlayerState.PS_PAUSE:
                        // Pause the playback
                        MainPlaybackVLC.Pause();
                        // Save the current position of the playback by the player.
                        ActualPlayerPosition = GlobalPlaybackPosition;
                        // Do the audio tracking if selected
                        if (DoTheAudioTracking == true)
                            {
                            DoAudioTracking();
                            }
                        break;

                    // Stop pauses and does not stop the player, then jumps back to the last saved
                    // position, so Stop returns to where playback started.
                    case TypesOfPlayerState.PS_STOP:
                        // Stop the playback
                        MainPlaybackVLC.Pause();
                        // Set or restore to last saved position
                        GlobalPlaybackPosition = ActualPlayerPosition;
                        // Set the position of the cursor
                        MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);
                        // Do the audio tracking if selected
                        if (DoTheAudioTracking == true)
                            {
                            DoAudioTracking();
                            }
                        break;

                    case TypesOfPlayerState.PS_TO_BEGIN:
                        // Set the position of the cursor to the begining
                        MainPlaybackVLC.Position_B = GlobalPlaybackPosition = 0;
                        // Save the playback position
                        ActualPlayerPosition = GlobalPlaybackPosition;
                        // Set the scrolling view to the minimum value.
                        if (hScrollBarEventsTrack.Enabled == true)
                            {
                            hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Minimum;
                            }
                        // Update the visibility of the cursor
                        GoToCusorPosition();
                        // Update the global state of the interface
                        AffectStateOfInterface();
                        break;

                    case TypesOfPlayerState.PS_TO_END:
                        // Set the position of the cursor to the end
                        GlobalPlaybackPosition = GetCurrentDurationInSeconds();
                        MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);
                        // Save the playback position
                        ActualPlayerPosition = GlobalPlaybackPosition;
                        // Set the scrolling view to the maximum value.
                        if (hScrollBarEventsTrack.Enabled == true)
                            {
                            hScrollBarEventsTrack.Value = hScrollBarEventsTrack.Maximum;
                            }
                        // Update the visibility of the cursor
                        GoToCusorPosition();
                        // Update the global state of the interface
                        AffectStateOfInterface();
                        break;

                    // This snaps the cursor down to a multiple of StepRef, then moves one step
                    // ahead. The extra 0.025 s keeps the cursor inside the new step, so truncation
                    // does not land it back on the boundary. For example, with StepRef 0.05 and a
                    // position of 1.23, it gives 1.225.
                    case TypesOfPlayerState.PS_TO_NEXT_STEP:
                        // If we are allowed to get to the next step, proceed
                        if ((GlobalPlaybackPosition + StepRef) <= GetCurrentDurationInSeconds())
                            {
                            // Set the position of the cursor to the next step
                            GlobalPlaybackPosition = ((int)((GlobalPlaybackPosition) / StepRef) * StepRef) + StepRef + 0.025;
                             // GlobalPlaybackPosition is on the peak-file time scale, and
                             // GetCurrentVisualPosition rescales it to the player's own duration.
                             MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);

                            // Update the visibility of the cursor
                            GoToCusorPosition();
                            // Update the global state of the interface
                            AffectStateOfInterface();

                            }
                        else
                            {
                            // Force to the end.
                            ChangePlayerState(TypesOfPlayerState.PS_TO_END, DoTheAudioTracking);
                            }
                        // Save the playback position
                        ActualPlayerPosition = GlobalPlaybackPosition;
                        break;

                    // This snaps to the start of the current step, then moves 0.025 s back into
                    // the step before it.
                    case TypesOfPlayerState.PS_TO_PREVIOUS_STEP:
                        // If we are allowed to get to the previous step, proceed
                        if ((GlobalPlaybackPosition - StepRef) >= 0)
                            {
                            // Set the position of the cursor to the previous step
                            GlobalPlaybackPosition = ((int)((GlobalPlaybackPosition) / StepRef) * StepRef) - 0.025;
                             MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);

                            // Update the visibility of the cursor
                            GoToCusorPosition();
                            // Update the global state of the interface
                            AffectStateOfInterface();
                            }
                        else
                            {
                            // Force to the beginning.
                            ChangePlayerState(TypesOfPlayerState.PS_TO_BEGIN, DoTheAudioTracking);
                            }
                        // Save the playback position
                        ActualPlayerPosition = GlobalPlaybackPosition;
                        break;

                    // This jumps one visible track width ahead of the cursor in pixels, then
                    // converts back to seconds with the same pixel-per-second ratio as a mouse
                    // click.
                    case TypesOfPlayerState.PS_TO_NEXT_PAGE:
                        // Do anything only if there is available data to do it!
                        if (hScrollBarEventsTrack.Enabled == true)
                            {
                            // Rounding up, and forcing 1 when the result is 0, keeps the page move
                            // from starting at pixel 0.
                            double Tmp_Pos = ReturnTheVisualCursorPosFromThePlaybcakPos();
                            Tmp_Pos = Math.Ceiling(Tmp_Pos);
                            if (Tmp_Pos == 0)
                                Tmp_Pos = 1;

                            // The scroll value is subtracted here and added back in the seconds
                            // formula, so Big plus the scroll equals the cursor pixel plus the
                            // width.
                            int Big = (int)Tmp_Pos + TrackOfAudioVisual.Width - hScrollBarEventsTrack.Value;

                            // Set the position of the cursor to the next page
                            GlobalPlaybackPosition = (((Big + hScrollBarEventsTrack.Value) * GetCurrentDurationInSeconds()) / ((PeakData.Length - 34) / 2 / HorizontalViewZoom));
                            MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);
                            // Save the playback position
                            ActualPlayerPosition = GlobalPlaybackPosition;
                            // Update the visibility of the cursor
                            GoToCusorPosition();
                            // Update the global state of the interface
                            AffectStateOfInterface();
                            }

                        break;

                    case TypesOfPlayerState.PS_TO_PREVIOUS_PAGE:
                        // Do anything only if there is available data to do it!
                        if (hScrollBarEventsTrack.Enabled == true)
                            {
                            double Tmp_Pos = ReturnTheVisualCursorPosFromThePlaybcakPos();
                            Tmp_Pos = Math.Ceiling(Tmp_Pos);
                            if (Tmp_Pos == 0)
                                Tmp_Pos = 1;

                            // Big is clamped at 0, but the scroll is then added back, so the
                            // result can still go below the cursor's own page.
                            int Big = (int)Tmp_Pos - TrackOfAudioVisual.Width - hScrollBarEventsTrack.Value;

                            if (Big < 0)
                                Big = 0;

                            // Set the position of the cursor to the previous page
                            GlobalPlaybackPosition = (((Big + hScrollBarEventsTrack.Value) * GetCurrentDurationInSeconds()) / ((PeakData.Length - 34) / 2 / HorizontalViewZoom));
                            MainPlaybackVLC.Position_B = GetCurrentVisualPosition(GlobalPlaybackPosition);
                            // Save the playback position
                            ActualPlayerPosition = GlobalPlaybackPosition;
                            // Update the visibility of the cursor
                            GoToCusorPosition();
                            // Update the global state of the interface
                            AffectStateOfInterface();
                            }

                        break;

                    case TypesOfPlayerState.PS_TO_CURSOR:
                        // Do anything only if there is available data to do it!
                        if (hScrollBarEventsTrack.Enabled == true)
                            {
                            // Update the visibility of the cursor
                            GoToCusorPosition();
                            // Update the global state of the interface
                            AffectStateOfInterface();
                            }
                        break;
                    default:
                        break;
                    }
                }
            }
        /// <summary>
        /// This runs on every playback timer tick. It refreshes the cursor time, computes the 50 ms
        /// step index, sends that step live, and moves or hides the waveform cursor.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
            {
            if (MainPlaybackVLC != null)
                {
                GlobalPlaybackPosition = GetCurrentPlaybackPosition();
                // Print the new value.
                labelPlayerPos.Text = RetrunFormatedAudioDurationFromTimeSpan(GetCurrentPlaybackRelativePosition());

                //....................................... Add 2018-08-31 ......................
                // One step every 50 ms
                int frame = (int)(FilePeak_Duration.TotalMilliseconds / 50.0);
                // Step numbers shown to the user are 1-based. For example, at 120 ms this gives
                // 120 / 50 + 1 = 3 (truncated), and SendADMXTrameInRealTime receives the 0-based
                // value 2.
                int i = (int)(GetCurrentPlaybackRelativePosition().TotalMilliseconds / 50.0 + 1);
                labelPlayerStep.Text = "(" + i.ToString() + "/" + frame.ToString() + ")";
                //..............................................................................

                // Send the current step to the outputs
                SendADMXTrameInRealTime(i - 1);

                //................. Do it only if the waveform has been created .................
                if (MyShowCtrlWaveForm != null)
                    {
                    // Set the position of the background cursor position over the waveform and manage tracking option
                    int Tmp_pos = (int)ReturnTheVisualCursorPosFromThePlaybcakPos() - hScrollBarEventsTrack.Value;

                    //................. Only If the cursor is visible under the track .................
                    if (Tmp_pos + PlayCursorPos.X <= panelWaveformTrack.Width + PlayCursorPos.X && Tmp_pos + PlayCursorPos.X >= PlayCursorPos.X)
                        {
                        // The cursor panel is shown only while its pixel lies within the visible
                        // waveform panel width.
                        panelCursor.Visible = true;

                        if (GlobalPlaybackPosition >= this.GetCurrentDurationInSeconds())
                            {
                            // At the end of the media, the cursor is pulled back 1 or 2 pixels,
                            // depending on whether the waveform fills its parent, so it stays
                            // drawn inside the track.
                            if (MyShowCtrlWaveForm.Width >= MyShowCtrlWaveForm.Parent.Width)
                                panelCursor.Left = Tmp_pos + PlayCursorPos.X - 2;
                            else
                                panelCursor.Left = Tmp_pos + PlayCursorPos.X - 1;
                            }
                        else
                            panelCursor.Left = Tmp_pos + PlayCursorPos.X;

                        //................. Do the tracking only while playing .................
                        if (MainPlaybackVLC.Status == MediaStates.Playing && cursorTrackingToolStripMenuItem.Checked == true)
                            {
                            // The view follows the cursor only while the player state is Playing
                            // and tracking is checked.
                            DoAudioTracking();
                            }

                        }
                    else
                        {
                        panelCursor.Visible = false;
                        }

                    }

                AffectStateOfInterfaceRegardingPlayerPos(i);
                }
            }
        /// <summary>
        /// This opens a media file through the extraction dialog, then reads the peak file, sets up
        /// the player (on the proxy file if one exists) and rebuilds the tooltip, step count and
        /// default show file path. It returns false when the file is missing, the extraction fails
        /// or the peak file cannot be read.
        /// </summary>
        private bool OpenAudioVideoFileX_B(string aAudioVideoFilePath, TypeOfProxyValue aVideoProxy_Setting)
            {
            bool Proxy_Authorization = true;

            //................ Memorize the preview name of the video file ..............
            if (aAudioVideoFilePath == Path.Combine(Application.LocalUserAppDataPath, TmpDurationWaveFileName))
                Proxy_Authorization = false;

            // Default background until a video stream is detected.
            vlcControlVideoPreview.BackColor = System.Drawing.SystemColors.Control;

            if (File.Exists(aAudioVideoFilePath))
                {
                // Set the path name and the name of the files  
                // The proxy file name is the same as the "Video" file name, with the new extension.
                // Create a temporary name.

                String TmpAudioWaveFilePath = Path.Combine(Application.LocalUserAppDataPath, ConvertFileName);

                // Ok, here we are, displaying the form. Everything will be done in this page include the conversion and auto cleanup feature
                AudioPlaybackForm MyExtractWaveformForm = new AudioPlaybackForm(GetVLCLibDirectory(), TmpAudioWaveFilePath, aVideoProxy_Setting, Proxy_Authorization);

                // Sent the video file to process to the AudioPlaybackForm 
                MyExtractWaveformForm.AudioVideoFilePath = aAudioVideoFilePath;
                // The project path is set before the dialog, so it stays set even when extraction
                // fails and the method returns false.
                MyProject.AudioVideoFileName = aAudioVideoFilePath;

                // Process now !
                if (MyExtractWaveformForm.ShowDialog(this) == DialogResult.OK)
                    {
                    if (ReadPeakFile(aAudioVideoFilePath) == true)
                        {
                        //.............. Force to the view mode ....................
                        BuildWaveFromView(panelWaveformTrack);
                        //........................................................
                        MySampleRate = MyExtractWaveformForm.Media_SampleRate;
                        
                        //...................... Xml File settings -- ADD 2019-01-16
                        MyProject.VideoProxy_Setting = aVideoProxy_Setting;
                        //
                        }
                    else
                        {
                        MessageBox.Show(TextStrings.StringMediaFileErrorMsg09, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                        }
                    }
                else
                    {
                    // Manage the error code.
                    switch (MyExtractWaveformForm.Error_Status)
                        {
                        //...... MyAudioWaveGraphPlaybackForm.Error_StatusEquals ......
                        case AudioPlaybackForm.TypesOfError.UNSUPPORTED:
                            MessageBox.Show(TextStrings.StringMediaFileErrorMsg01, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        case AudioPlaybackForm.TypesOfError.FORCE_TO_ABORT:
                            MessageBox.Show(TextStrings.StringMediaFileErrorMsg07, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(TextStrings.StringMediaFileErrorMsg08, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        //.............................................................
                        }
                    return false;
                    }
                //............... Free the ressources ......................
                string TmpWinFilePath;
                // The proxy path is taken from the form before Dispose, because the form is no
                // longer used after that.
                TmpWinFilePath = Path.ChangeExtension(aAudioVideoFilePath, MyExtractWaveformForm.ProxyFileExtensionName);
                MyExtractWaveformForm.Dispose();

                //............... Recalculate the visibility of the ascensor on the media

                AffectHScrollState();
                // First useful computing, ascenser is visible or not .
                // Will automaticaly process zoom if needed .
                // Add 2017-01-12
                hScrollBar1_ValueChanged(null, null);

                //................ Free the old media reference ..............
                if (MainPlaybackVLC != null)
                    {
                    // Disabled timer
                    timer_Playback_Position.Enabled = false;

                    // free all the ressources related to the current playback
                    FreePlaybackManager();
                    }

                //................ Video or audio media file ...........
                VLCTools MyTools = new VLCTools(GetVLCLibDirectory().FullName);
                string aMsg = "";
                // The proxy is played when it exists and the setting is not None. In every
                // other case the source file itself is played.
                if (File.Exists(TmpWinFilePath) && MyProject.VideoProxy_Setting != TypeOfProxyValue.None)
                    {
                    // The peak-file duration is passed in so the player uses the same time scale
                    // as the waveform.
                    MainPlaybackVLC.MediaFile(TmpWinFilePath, FilePeak_Duration);

                    if (MyProject.VideoProxy_Setting != TypeOfProxyValue.Audio)
                        aMsg = TextStrings.StringControlVideoPreview01 + " (" + ((int)aVideoProxy_Setting).ToString() + "p)";
                    else
                        aMsg = TextStrings.StringControlVideoPreview03;

                    MyTools.Get_MediaInfo(TmpWinFilePath);
                    }
                else
                    {
                    MainPlaybackVLC.MediaFile(aAudioVideoFilePath, FilePeak_Duration);
                    aMsg = TextStrings.StringControlVideoPreview02;
                    MyTools.Get_MediaInfo(aAudioVideoFilePath);
                    }

                //................ Set the state to stop, moves to position 0 and "refreshes" ......
                ChangePlayerState(TypesOfPlayerState.PS_TO_BEGIN, true);

                //........ Video Codec editing ..............
                aMsg += "\r\n. " + TextStrings.StringAudioPlayBackWindow07 + " ";
                if (MyTools.GetVideoCodec != "")
                    {
                    aMsg += MyTools.GetVideoCodec.ToUpper() + ", " + MyTools.GetVideoWidth.ToString() + " x " + MyTools.GetVideoHeight.ToString() + ", " + MyTools.GetMediaFramesPerSecond.ToString() + " " + TextStrings.StringAudioPlayBackWindow13;
                    vlcControlVideoPreview.BackColor = System.Drawing.Color.Black;
                    }
                else
                    aMsg += TextStrings.StringAudioPlayBackWindow11;

                //... Audio Codec editing ..............
                aMsg += "\r\n. " + TextStrings.StringAudioPlayBackWindow02 + " ";
                if (MyTools.GetAudioCodec != "")
                    {
                    aMsg = aMsg + MyTools.GetAudioCodec + ", " + MyTools.GetAudioChannels.ToString() + " " + TextStrings.StringAudioPlayBackWindow14 + ", " + MyTools.GetAudioSampleRate.ToString() + " Hz";
                    }
                else
                    aMsg += TextStrings.StringAudioPlayBackWindow11;

                //................... Add 2017-01-15 .............................
                this.toolTip_Global_UI.SetToolTip(this.pictureBoxVideoPreviewHeader, aMsg);
                this.toolTip_Global_UI.SetToolTip(this.tableLayoutPanelVideoPreviewHeader, aMsg);
                //.............................................................

                labelPlayerDuration.Text = RetrunFormatedAudioDurationFromTimeSpan(FilePeak_Duration);

                timer_Playback_Position.Enabled = true;
                // The step count must be recomputed after loading, because the show file builders
                // size their tables from it.
                MaxNumOfStep = ReturnNumberOfEditableStep();
                //................ Set the new media reference ..............

                //................ Only when importing the first time ............
                if (MyProject.Duration.TotalMilliseconds == 0)
                    {
                    // A zero project duration marks a first import, so the show file is named
                    // after the media file. In other cases it is named after the project, or the
                    // default new project name.
                    DefaultShowControlFilePath = Path.ChangeExtension(aAudioVideoFilePath, ShowControlFile_extension_v2);
                    }
                else
                    {
                    //................... Add 2018-04-04 ............................
                    if (this.ProjectFilePath == string.Empty)
                        DefaultShowControlFilePath = Path.ChangeExtension(TextStrings.StringNewProjectName, ShowControlFile_extension_v2);
                    else
                        DefaultShowControlFilePath = Path.ChangeExtension(ProjectFilePath, ShowControlFile_extension_v2);
                    //
                    }

                // Return value
                return true;
                }
            else
                return false;
            }

        private void FreePlaybackManager()
        {
            if (MainPlaybackVLC != null)
            {
                // The application's local data folder is passed in, because the temporary
                // converted files live there.
                MainPlaybackVLC.Free_Ressources(new FileInfo(Application.LocalUserAppDataPath));
            }
        }

        private void buildAShowControlFileSC2ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Build the show control file using the vintage format.
            AskToBuildSC2ShowFile();
            }
        private void buildAShowControlFileSC3ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Build the show control file using the SC3 format.
            AskToBuildSC3ShowFile();
            }
        /// <summary>
        /// This maps the player position to seconds on the peak-file duration scale and clamps it
        /// to that duration. If the player duration is still 0, the long division throws.
        /// </summary>
        private double GetCurrentPlaybackPosition()
            {
            double Tmp_Double = 0;

            // manage errors
            if (MyProject != null)
                {
                if (MainPlaybackVLC != null)
                    {
                    // Determinate the scale factor to deal with the media track
                    // Duration in milli-second.
                    long CurrentDuration = (long)(MainPlaybackVLC.Duration_B * 1000);
                    // Positions are converted to whole milliseconds first, so the scaling uses
                    // integer math before the final division by 1000.
                    long CurrentPosition = (long)(MainPlaybackVLC.Position_B * 1000);

                    // Use the vintage duration, similar to the duration contains in the SC2 or SC3 file.
                    Tmp_Double = ((long)FilePeak_Duration.TotalMilliseconds * (CurrentPosition)) / CurrentDuration / 1000.0;
                    // we are over  the scale.
                    if (Tmp_Double > FilePeak_Duration.TotalMilliseconds / 1000)
                        Tmp_Double = FilePeak_Duration.TotalMilliseconds / 1000;
                    }
                }
            // return position
            return (Tmp_Double);
            }
        private TimeSpan GetCurrentPlaybackRelativePosition()
            {
            double MyPos = 0;
            TimeSpan MyDuration = new TimeSpan(0);

            // The value is truncated to whole milliseconds, and then multiplied by 10000 ticks per
            // millisecond.
            MyPos = GetCurrentPlaybackPosition() * 1E+3;

            // Create the time dureation value.
            MyDuration = new TimeSpan((long)MyPos * 10000);

            return (MyDuration);
            }
        /// <summary>
        /// This is the inverse of GetCurrentPlaybackPosition: it maps peak-scale seconds to player
        /// seconds, capped at the player duration. A zero peak duration makes the long division
        /// throw.
        /// </summary>
        private double GetCurrentVisualPosition(double aPosition)
            {
            double Tmp_Double = 0;

            // manage errors
            if (MyProject != null)
                {
                if (MainPlaybackVLC != null)
                    {
                    // Determinate the scale factor to deal with the media track
                    // Duration in milli-second.
                    long CurrentDuration = (long)(MainPlaybackVLC.Duration_B * 1000);
                    long CurrentPosition = (long)(aPosition * 1000);

                    // Use the vintage duration, similar to the duration contains in the SC2 or SC3 file.
                    long RelativeDuration = (long)FilePeak_Duration.TotalMilliseconds;

                    // For example, with a player duration of 100000 ms, a position of 50000 ms and
                    // a peak duration of 200000 ms, this gives 25 s.
                    Tmp_Double = (CurrentDuration * CurrentPosition) / RelativeDuration / 1000.0;
                    // we are over  the scale.
                    if (Tmp_Double > MainPlaybackVLC.Duration_B)
                        Tmp_Double = MainPlaybackVLC.Duration_B;
                    }
                }
            // return position
            return (Tmp_Double);
            }
        private double GetCurrentDurationInSeconds()
            {
            double Tmp_Double = FilePeak_Duration.TotalMilliseconds / 1000;

            // return value
            return (Tmp_Double);
            }
        private double ReturnTheVisualCursorPosFromThePlaybcakPos()
            {
            double Tmp_Double = 0;
            // This is only computed once both the waveform and the player exist; in other cases it
            // is 0.
            if (MyShowCtrlWaveForm != null && MainPlaybackVLC != null)
                {
                // Attention : glb_PlaybackPosition is counting by seconds and VisualCursorPos counting by pixels.
                // "2" stands for "byte per sample" and "2" stands for "Right & Left" channels
                Tmp_Double = (GlobalPlaybackPosition * ((PeakData.Length - 34) / 2 / HorizontalViewZoom)) / GetCurrentDurationInSeconds();
                }
            // return value
            return (Tmp_Double);
            }

        private void artNetEnabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem MyMenuItem = (ToolStripMenuItem)sender;
            // The running output is closed and then reopened on the path that the new state selects.
            CloseDMXOutput();
            // Toggle the menu state.
            MyMenuItem.Checked = !MyMenuItem.Checked;

            // Affect the UI state 
            AffectStateOfInterface();
            Restore_Realtime_DMX_Output_Mode();
        }

        /// <summary>
        /// The settings are valid when an interface, a local IP and mask, a device MAC, and at
        /// least one of the IO or DMX universes (not -1) are all set. With_Msg controls whether the
        /// first missing item is reported to the user.
        /// </summary>
        private bool Check_ArtNet_Settings_Validity(bool With_Msg)
        {
            // Network interface selected
            if (UI_Setting_ArtNet_NetworkInterfaceID != string.Empty)
            {
                if (UI_Setting_ArtNet_LocalIP != null && UI_Setting_ArtNet_LocalSubnetMask != null)
                {
                    if (UI_Setting_ArtNet_DeviceMACAddress != string.Empty)
                    {
                        if (UI_Setting_ArtNet_DeviceIOUniverse != -1 || UI_Setting_ArtNet_DeviceDMXUniverse != -1)
                            return true;
                        else
                        {
                            if (With_Msg == true)
                            {
                                MessageBox.Show(TextStrings.StringArtNetErrorMsg01 + TextStrings.StringArtNetErrorMsg04, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            return false;
                        }
                    }
                    else
                    {
                        if (With_Msg == true)
                        {
                            MessageBox.Show(TextStrings.StringArtNetErrorMsg01 + TextStrings.StringArtNetErrorMsg03, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
                else
                {
                    if (With_Msg == true)
                    {
                        MessageBox.Show(TextStrings.StringArtNetErrorMsg01 + TextStrings.StringArtNetErrorMsg02, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            else
            {
                if (With_Msg == true)
                {
                    // A missing interface shows the same message as a missing IP or mask.
                    MessageBox.Show(TextStrings.StringArtNetErrorMsg01 + TextStrings.StringArtNetErrorMsg02, GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        private void artNetSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current values, so Cancel leaves them unchanged.
            ArtNetSettingsBox MyBox = new ArtNetSettingsBox(UI_Setting_ArtNet_NetworkInterfaceID, UI_Setting_ArtNet_LocalIP, UI_Setting_ArtNet_LocalSubnetMask, UI_Setting_ArtNet_DeviceMACAddress, UI_Setting_ArtNet_DeviceIOUniverse, UI_Setting_ArtNet_DeviceDMXUniverse, UI_Settings_ArtNet_DeviceChannel);

            // Free the Manager ressources before reninitializing it with new UI_Setting_ArtNet_NetworkInterfaceID value !
            if (Main_ArtNet_Manager != null && Main_ArtNet_Manager.IsOpened == true)
            {
                // The manager is closed before the dialog, so it is reopened below whether or not
                // the user confirms.
                Main_ArtNet_Manager.Close();
            }

            if (MyBox.ShowDialog(this) == DialogResult.OK)
            {
                UI_Setting_ArtNet_NetworkInterfaceID = MyBox.Selected_Id;
                UI_Setting_ArtNet_LocalIP = MyBox.Selected_IP_Address;
                UI_Setting_ArtNet_LocalSubnetMask = MyBox.Selected_IP_Mask;
                UI_Setting_ArtNet_DeviceMACAddress = MyBox.Selected_MAC_Address;
                UI_Setting_ArtNet_DeviceIOUniverse = MyBox.Selected_IO_Universe;
                UI_Setting_ArtNet_DeviceDMXUniverse = MyBox.Selected_DMX_Universe;
                UI_Settings_ArtNet_DeviceChannel = MyBox.Selected_Start_DMX_Channel;

                Check_ArtNet_Settings_Validity(true);
            }

            AffectStateOfInterface();

            // This runs even after Cancel, to reopen the socket that was closed above.
            Initialize_ArtNet_Manager();

            MyBox.Dispose();
        }

        private void SendIOAndDMXdataToArtNetDevice(byte[] aIOData, byte[] aDMXData)
        {
            // Data is only sent when Art-Net is checked and enabled, the socket is open, and the
            // target device has been found by a poll reply (it has an IP and at least one
            // universe).
            if (artNetEnabledToolStripMenuItem.Checked == true && artNetEnabledToolStripMenuItem.Enabled == true && Main_ArtNet_Manager != null && Main_ArtNet_Manager.IsOpened == true && Main_ArtNet_Device != null && Main_ArtNet_Device.IPAddress != null && Main_ArtNet_Device.Universes.Count > 0)
            {
                if (aIOData != null && UI_Setting_ArtNet_DeviceIOUniverse != -1)
                {
                    // Each stream goes to its own universe, and a stream whose universe is -1 is
                    // skipped.
                    Main_ArtNet_Manager.UnicastSendDMX512Packet_B(aIOData, Main_ArtNet_Device, (short)UI_Setting_ArtNet_DeviceIOUniverse);
                }
                if (aDMXData != null && UI_Setting_ArtNet_DeviceDMXUniverse != -1)
                {
                    Main_ArtNet_Manager.UnicastSendDMX512Packet_B(aDMXData, Main_ArtNet_Device, (short)UI_Setting_ArtNet_DeviceDMXUniverse);
                }
            }
        }

        private void Initialize_ArtNet_Manager()
        {
            if (Main_ArtNet_Manager != null)
            {
                //  Already Initialized
                if (Main_ArtNet_Manager.IsOpened == true)
                {
                    Main_ArtNet_Manager.Close();
                }

                //  Network settings available
                if (UI_Setting_ArtNet_NetworkInterfaceID != string.Empty && UI_Setting_ArtNet_LocalIP != null && UI_Setting_ArtNet_LocalSubnetMask != null)
                {
                    // A successful open sends a poll, then registers the reply handler, so replies
                    // are matched against the chosen MAC.
                    if (Main_ArtNet_Manager.Open(UI_Setting_ArtNet_LocalIP, UI_Setting_ArtNet_LocalSubnetMask) == TypesOfArtNetManagerOpeningError.NONE)
                    {
                        // Send the request
                        Main_ArtNet_Manager.SendArtNetPoolRequest();

                        // Add a PollReply event manager
                        Main_ArtNet_Manager.ArtNetSocket.NewPacket += new EventHandler<NewPacketEventArgs<ArtNetPacket>>(ArtNet_PollReply_Event);
                    }
                }
            }
        }


        /// <summary>
        /// This runs on the socket's thread. A copy of the matching device is posted to the UI
        /// context, so Main_ArtNet_Device is only changed there.
        /// </summary>
        private void ArtNet_PollReply_Event(Object sender, NewPacketEventArgs<ArtNetPacket> e)
        {
            // Poll the content ...
            Main_ArtNet_Manager.ManageArtNetPollReply(e);

            // When done, update the UI property reference name :
            if (Main_ArtNet_Manager.PolledArtNetDevice != null && Main_ArtNet_Manager.PolledArtNetDevice.MacAddress == UI_Setting_ArtNet_DeviceMACAddress)
            {
                ArtNetDevice NewArtNetDevice = new ArtNetDevice(null);
                NewArtNetDevice.IPAddress = Main_ArtNet_Manager.PolledArtNetDevice.IPAddress;
                NewArtNetDevice.LongName = Main_ArtNet_Manager.PolledArtNetDevice.LongName;
                NewArtNetDevice.MacAddress = Main_ArtNet_Manager.PolledArtNetDevice.MacAddress;
                NewArtNetDevice.Oem = Main_ArtNet_Manager.PolledArtNetDevice.Oem;
                NewArtNetDevice.ShortName = Main_ArtNet_Manager.PolledArtNetDevice.ShortName;
                foreach (Int32 MyInt in Main_ArtNet_Manager.PolledArtNetDevice.Universes)
                {
                    NewArtNetDevice.Universes.Add(MyInt);
                }
                // A fresh object is posted, because the poll data can change before the UI thread
                // reads it.
                Main_Sync_Context.Post(new SendOrPostCallback(Post_Add_ArtNet_Device), NewArtNetDevice);
            }
        }

        /// <summary>
        /// This runs on the UI thread. It copies the polled fields into the existing device object,
        /// so every holder of that reference sees the update.
        /// </summary>
        public void Post_Add_ArtNet_Device(object state)
        {
            ArtNetDevice NewArtNetDevice = (ArtNetDevice)state;

            Main_ArtNet_Device.IPAddress = NewArtNetDevice.IPAddress;
            Main_ArtNet_Device.LongName = NewArtNetDevice.LongName;
            Main_ArtNet_Device.MacAddress = NewArtNetDevice.MacAddress;
            Main_ArtNet_Device.Oem = NewArtNetDevice.Oem;
            Main_ArtNet_Device.ShortName = NewArtNetDevice.ShortName;

            // The universe list is replaced, not merged, so the latest reply decides the device's
            // universes.
            Main_ArtNet_Device.Universes.Clear();

            foreach (Int32 MyInt in NewArtNetDevice.Universes)
            {
                Main_ArtNet_Device.Universes.Add(MyInt);
            }

        }
    }
}
