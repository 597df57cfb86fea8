/*
 * Checks, through a live MainForm, how a project is built from a WAV file or from a bare duration,
 * how a change of media trims the events and the history, and how playback, step moves and zoom
 * shift the position. Each test writes its tone into a fresh temporary folder, opens a MainForm,
 * drives its private handlers and fields by name through TestUtil, then closes it. Modal dialogs
 * are answered by timers set with TestUtil.OnDialog before the call that opens them, and message
 * boxes are closed and logged in TestUtil.Messages. Steps last 50 ms, so a length cut down to
 * whole steps gives the counts below: 3000 ms is 60 steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class MediaTests
    {
        // A 440 Hz tone, 16-bit stereo 44.1 kHz, left and right at their own amplitudes.
        static string WriteWav(string folder, double seconds, float left, float right)
        {
            // The name is fixed, so a second call in the same folder would overwrite the file;
            // each test asks for its own folder.
            string path = Path.Combine(folder, "tone.wav");
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(44100, 16, 2)))
            {
                // (int)(seconds * 44100) frames are written, each a left then a right sample; 2.52
                // s gives 111132 frames, and WriteSample stores each float as a 16-bit value.
                for (int n = 0; n < (int)(seconds * 44100); n++)
                {
                    float s = (float)Math.Sin(2 * Math.PI * 440 * n / 44100);
                    writer.WriteSample(left * s);
                    writer.WriteSample(right * s);
                }
            }
            return path;
        }

        /// <summary>
        /// Builds the New project dialog without showing it (duration mode when mediaPath is null,
        /// media mode otherwise), so a test can pass it to the create or change call and check a
        /// false result, which TestUtil.NewProject would assert away.
        /// </summary>
        static SelectAudioDurationBox Box(MainForm form, string mediaPath, TimeSpan duration)
        {
            return new SelectAudioDurationBox(mediaPath == null ? OpenMode.OP_DURATION : OpenMode.OP_AUDIOFILE,
                duration, mediaPath ?? string.Empty, MainForm.StepDuration, MainForm.MaxDuration, MainForm.MinDuration,
                (DirectoryInfo)TestUtil.Call(form, "GetVLCLibDirectory"), TypeOfProxyValue.None);
        }

        static void Menu(MainForm form, string item)
        {
            // All playback menu items go through the one handler playToolStripMenuItem_Click, with
            // the chosen item as sender.
            TestUtil.Call(form, "playToolStripMenuItem_Click", TestUtil.Item<ToolStripMenuItem>(form, item), EventArgs.Empty);
        }

        static double Position(MainForm form)
        {
            // The position is in seconds: a 3 s media ends at 3.0.
            return TestUtil.Get<double>(form, "GlobalPlaybackPosition");
        }

        [Fact]
        public void NewProjectFromAWavWritesThePeakFileAndSizesTheSteps()
        {
            string wav = WriteWav(TestUtil.TempFolder(), 2.52, 0.5f, 0.25f);
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, wav, TimeSpan.Zero);

            // The peak file is written beside the WAV, with the extension .pk2.
            byte[] peak = File.ReadAllBytes(Path.ChangeExtension(wav, ".pk2"));
            Assert.Equal("PEAK1.01", System.Text.Encoding.ASCII.GetString(peak, 0, 8));
            // The four 16-bit values from byte 26 are 0, 0, 2 and 520; the last two match the 2 s
            // 520 ms the tone lasts.
            Assert.Equal(new short[] { 0, 0, 2, 520 }, Enumerable.Range(0, 4).Select(i => BitConverter.ToInt16(peak, 26 + 2 * i)));
            // A 34-byte header, then one byte pair per 128 frames: 111132 / 128 = 868.2, rounded
            // up to 869 pairs, so 34 + 1738 = 1772 bytes.
            Assert.Equal(34 + 2 * (int)Math.Ceiling(2520 * 44100 / 1000.0 / 128), peak.Length);
            // The first pairs hold the tone's peaks, left then right.
            Assert.InRange(peak[34 + 2 * 10], 120, 130);
            // The left byte lies near twice the right, as the amplitudes 0.5 and 0.25 are.
            Assert.InRange(peak[34 + 2 * 10 + 1], 58, 66);

            ClassProject project = TestUtil.Project(form);
            Assert.Equal(wav, project.AudioVideoFileName);
            Assert.Equal(TimeSpan.FromMilliseconds(2520), TestUtil.Get<TimeSpan>(form, "FilePeak_Duration"));
            // 2520 ms / 50 ms = 50.4, cut to 50 steps, and all 50 are editable.
            Assert.Equal(50, TestUtil.Get<int>(form, "MaxNumOfStep"));
            Assert.Equal(50, TestUtil.Call(form, "ReturnNumberOfEditableStep"));
            Assert.Equal(50, TestUtil.Call(form, "ReturnPositionOfTheUnEditableStep"));
            Assert.NotNull(project.OutputContacts);
            Assert.NotNull(project.Serial);
            // Making the project leaves exactly one history entry.
            Assert.Single(TestUtil.Get<List<ClassHisto>>(form, "UndoRedoList"));
            PlaybackVLC player = TestUtil.Get<PlaybackVLC>(form, "MainPlaybackVLC");
            Assert.Equal(2.52, player.Duration_B, 2);
            Assert.Equal("00:00:02,520", TestUtil.Item<Label>(form, "labelPlayerDuration").Text);

            // Changing the media opens on the 2520 ms: the boxes show the 50 whole steps that it returns.
            string milliseconds = null;
            TimeSpan returned = TimeSpan.Zero;
            // Registered before the call because the dialog is modal; the timer runs from inside
            // its message loop, reads the boxes and closes it.
            TestUtil.OnDialog("SelectAudioDurationBox", f =>
            {
                milliseconds = TestUtil.Get<TextBox>(f, "textBoxMilliseconds").Text;
                returned = ((SelectAudioDurationBox)f).Duration;
                f.Close();
            });
            TestUtil.Call(form, "ChangeAudioFileOrDurationOfTheProject");
            Assert.Equal("500", milliseconds);
            // 50 steps of 50 ms give 2500 ms, whose box for milliseconds shows the 500 past the 2
            // whole seconds.
            Assert.Equal(TimeSpan.FromMilliseconds(2500), returned);
            TestUtil.Close(form);
        }

        [Fact]
        public void NewProjectFromADurationHasAFlatWaveformOf200Steps()
        {
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));

            ClassProject project = TestUtil.Project(form);
            Assert.Equal(string.Empty, project.AudioVideoFileName);
            Assert.Equal(TimeSpan.FromSeconds(10), project.Duration);
            Assert.Equal(TimeSpan.FromSeconds(10), TestUtil.Get<TimeSpan>(form, "FilePeak_Duration"));
            // 10000 ms / 50 ms = 200 steps.
            Assert.Equal(200, TestUtil.Get<int>(form, "MaxNumOfStep"));
            byte[] peak = TestUtil.Get<byte[]>(form, "PeakData");
            // 441000 frames / 128 = 3445.3, rounded up to 3446 pairs, so 6926 bytes, every one
            // after the header zero.
            Assert.Equal(34 + 2 * (int)Math.Ceiling(10 * 44100 / 128.0), peak.Length);
            Assert.All(peak.Skip(34), b => Assert.Equal(0, b));
            Assert.Equal("00:00:10,000", TestUtil.Item<Label>(form, "labelPlayerDuration").Text);
            TestUtil.Close(form);

            // Closing the progress before the silence is written releases the file for the next one.
            string silence = Path.Combine(TestUtil.TempFolder(), "silence.wav");
            // The progress writes an hour of silence and is closed at once; the 500 ms pump lets
            // it let go of the file, and opening with FileShare.None throws if any handle still
            // holds it.
            TestUtil.OnDialog("GenericProgress", f => f.Close());
            new GenericProgress(silence, TimeSpan.FromHours(1)).ShowDialog();
            TestUtil.Pump(500);
            File.Open(silence, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            File.Delete(silence);
        }

        [Fact]
        public void AFileThatLibvlcCannotDecodeGivesTheErrorAndNoProject()
        {
            string bad = Path.Combine(TestUtil.TempFolder(), "text.wav");
            // A text file with a .wav name, so only decoding can reject it.
            File.WriteAllText(bad, "This is not a sound file at all.\n");
            MainForm form = TestUtil.NewMainForm();
            // Cleared so that only the boxes shown by this call are counted.
            TestUtil.Messages.Clear();
            SelectAudioDurationBox box = Box(form, bad, TimeSpan.Zero);

            Assert.False((bool)TestUtil.Call(form, "CreateANewProjectOnMediaOrDuration", box));
            // The message box closer ticks every 100 ms, so 300 ms of pumping lets it close and
            // log the error box.
            TestUtil.Pump(300);
            Assert.Contains(TestUtil.Messages, m => m.Contains(TestUtil.Text("StringMediaFileErrorMsg01")));
            Assert.Null(TestUtil.Project(form));
            // The failure leaves no .pk2 behind and Save stays disabled.
            Assert.False(File.Exists(Path.ChangeExtension(bad, ".pk2")));
            Assert.False(TestUtil.Item<ToolStripMenuItem>(form, "saveProjectToolStripMenuItem").Enabled);
            box.Dispose();
            TestUtil.Close(form);
        }

        [Fact]
        public void ChangingTheMediaDropsTheEventsPastTheNewEndInOneHistoryStep()
        {
            string folder = TestUtil.TempFolder();
            string wav = WriteWav(folder, 3, 0.5f, 0.5f);
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            // One dimmer track on channel 1, which becomes DMXDevicesList[0].
            TestUtil.PatchTracks(form, "Dim:0:1");
            ClassProject project = TestUtil.Project(form);
            foreach (ClassDevice device in new[] { project.DMXDevicesList[0], project.OutputContacts, project.Serial })
            {
                // In the 200-step project all four positions are valid; the 3 s file has 60 steps
                // (0 to 59), so 10 and 59 fit and 60 and 199 do not.
                foreach (int pos in new[] { 10, 59, 60, 199 })
                {
                    Assert.NotNull(TestUtil.Call(form, "AddNewEvent3", pos, device));
                }
            }
            // Records the added events as their own history entry, so the change must add exactly
            // one more.
            TestUtil.Call(form, "AddStepHisto", "events");
            int histo = TestUtil.Get<List<ClassHisto>>(form, "UndoRedoList").Count;

            SelectAudioDurationBox box = Box(form, wav, TimeSpan.Zero);
            Assert.True((bool)TestUtil.Call(form, "ChangeMediaOrDurationOfTheProject", box));
            box.Dispose();

            Assert.Equal(wav, project.AudioVideoFileName);
            // 3000 ms / 50 ms = 60 steps.
            Assert.Equal(60, TestUtil.Get<int>(form, "MaxNumOfStep"));
            foreach (ClassDevice device in new[] { project.DMXDevicesList[0], project.OutputContacts, project.Serial })
            {
                Assert.Equal(new[] { 10, 59 }, device.ListOfEvents.Select(ev => ev.Position));
            }
            List<ClassHisto> list = TestUtil.Get<List<ClassHisto>>(form, "UndoRedoList");
            Assert.Equal(histo + 1, list.Count);
            // The single new entry is the change of media, named by StringUndoRedo14.
            Assert.Equal(TestUtil.Text("StringUndoRedo14"), list.Last().Name);
            TestUtil.Close(form);
        }

        [Fact]
        public void AFailedChangeOfMediaKeepsTheProjectAsItWas()
        {
            string bad = Path.Combine(TestUtil.TempFolder(), "text.wav");
            File.WriteAllText(bad, "not a sound\n");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            ClassProject project = TestUtil.Project(form);
            // One event at step 150 of 200, to see that it survives.
            Assert.NotNull(TestUtil.Call(form, "AddNewEvent3", 150, project.OutputContacts));
            int histo = TestUtil.Get<List<ClassHisto>>(form, "UndoRedoList").Count;
            TestUtil.Messages.Clear();

            SelectAudioDurationBox box = Box(form, bad, TimeSpan.Zero);
            Assert.False((bool)TestUtil.Call(form, "ChangeMediaOrDurationOfTheProject", box));
            box.Dispose();
            TestUtil.Pump(300);

            Assert.Contains(TestUtil.Messages, m => m.Contains(TestUtil.Text("StringMediaFileErrorMsg01")));
            Assert.Equal(string.Empty, project.AudioVideoFileName);
            Assert.Equal(TimeSpan.FromSeconds(10), project.Duration);
            Assert.Equal(200, TestUtil.Get<int>(form, "MaxNumOfStep"));
            Assert.Single(project.OutputContacts.ListOfEvents);
            // A failed change adds no history entry.
            Assert.Equal(histo, TestUtil.Get<List<ClassHisto>>(form, "UndoRedoList").Count);
            TestUtil.Close(form);
        }

        [Fact]
        public void PlaybackAndNavigationMoveThePosition()
        {
            string wav = WriteWav(TestUtil.TempFolder(), 3, 0.5f, 0.5f);
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, wav, TimeSpan.Zero);
            PlaybackVLC player = TestUtil.Get<PlaybackVLC>(form, "MainPlaybackVLC");

            Menu(form, "playToolStripMenuItem");
            // 600 ms of play before the pause; the range 0.2 to 1.5 s leaves room for the delay
            // before libvlc starts.
            TestUtil.Pump(600);
            Menu(form, "pauseToolStripMenuItem");
            TestUtil.Pump(50);
            double paused = Position(form);
            Assert.InRange(paused, 0.2, 1.5);
            // Another 300 ms while paused must not move the position.
            TestUtil.Pump(300);
            Assert.Equal(paused, Position(form), 2);
            // The form's position is the player's, cut to whole milliseconds.
            Assert.Equal(paused, player.Position_B, 0.001);
            // For example a pause at 0.6 s gives (int)(12) + 1 = 13, so the label begins
            // "(13/60)".
            Assert.StartsWith("(" + ((int)(paused * 20) + 1) + "/60)", TestUtil.Item<Label>(form, "labelPlayerStep").Text);

            Menu(form, "endToolStripMenuItem");
            // End puts both the form and the player at 3.0 s; Begin puts both at 0.
            Assert.Equal(3.0, Position(form), 3);
            Assert.Equal(3.0, player.Position_B, 2);
            Menu(form, "beginToolStripMenuItem");
            Assert.Equal(0, Position(form));
            Assert.Equal(0, player.Position_B);

            // From the beginning, next, next and previous give 2, 3 and 2, and the player follows
            // the form to within 1 ms.
            Menu(form, "nextStepToolStripMenuItem");
            Assert.Equal(2, TestUtil.Call(form, "ReturnStepPositionOfThePlayback"));
            Menu(form, "nextStepToolStripMenuItem");
            Assert.Equal(3, TestUtil.Call(form, "ReturnStepPositionOfThePlayback"));
            Menu(form, "previousStepToolStripMenuItem");
            Assert.Equal(2, TestUtil.Call(form, "ReturnStepPositionOfThePlayback"));
            Assert.Equal(Position(form), player.Position_B, 3);

            // A click in the middle of the waveform puts the cursor in the middle of the media.
            Control wave = TestUtil.Get<Control>(form, "MyShowCtrlWaveForm");
            // One byte pair per column: 132300 frames / 128 rounds up to 1034 columns, so the
            // click falls at column 517, 517 × 128 / 44100 ≈ 1.50 s.
            int width = (TestUtil.Get<byte[]>(form, "PeakData").Length - 34) / 2;
            // OnMouseDown is protected on Control, so it is reached through TestUtil.Call.
            TestUtil.Call(wave, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, width / 2, 10, 0));
            Assert.Equal(1.5, Position(form), 1);
            Assert.Equal(1.5, player.Position_B, 1);
            TestUtil.Close(form);
        }

        [Fact]
        public void PlaybackWaitsAtTheEndAndPlaysAgainFromTheBeginning()
        {
            string wav = WriteWav(TestUtil.TempFolder(), 2, 0.5f, 0.5f);
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, wav, TimeSpan.Zero);
            PlaybackVLC player = TestUtil.Get<PlaybackVLC>(form, "MainPlaybackVLC");

            // Starts 0.3 s before the 2 s end.
            player.Position_B = 1.7;
            Menu(form, "playToolStripMenuItem");
            // 800 ms is more than the 0.3 s left, so playback reaches the end, where it waits
            // paused at 2.0 with IsWaitingAtTheEnd set.
            TestUtil.Pump(800);
            Assert.True(player.IsWaitingAtTheEnd);
            Assert.Equal(Vlc.DotNet.Core.Interops.Signatures.MediaStates.Paused, player.Status);
            Assert.Equal(2.0, player.Position_B, 2);
            Assert.Equal(2.0, Position(form), 2);

            // Play from that waiting state starts over at 0: after 300 ms the position lies
            // between 0.1 and 1.0 s.
            Menu(form, "playToolStripMenuItem");
            TestUtil.Pump(300);
            Assert.False(player.IsWaitingAtTheEnd);
            Assert.InRange(player.Position_B, 0.1, 1.0);
            Menu(form, "pauseToolStripMenuItem");
            TestUtil.Close(form);
        }

        [Fact]
        public void ZoomStaysWithinItsLimitsAndSetsTheScrollBar()
        {
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            ToolStripMenuItem zoomIn = TestUtil.Item<ToolStripMenuItem>(form, "zoomToolStripMenuItem1");
            ToolStripMenuItem zoomOut = TestUtil.Item<ToolStripMenuItem>(form, "zoomToolStripMenuItem2");
            HScrollBar bar = TestUtil.Get<HScrollBar>(form, "hScrollBarEventsTrack");
            int pixels = (TestUtil.Get<byte[]>(form, "PeakData").Length - 34) / 2;
            Control wave = TestUtil.Get<Control>(form, "MyShowCtrlWaveForm");

            Assert.Equal(1, TestUtil.Get<int>(form, "HorizontalViewZoom"));
            // At zoom 1 zoom in is disabled; calling its handler anyway keeps the zoom at 1.
            Assert.False(zoomIn.Enabled);
            TestUtil.Call(form, "zoomToolStripMenuItem1_Click", zoomIn, EventArgs.Empty);
            Assert.Equal(1, TestUtil.Get<int>(form, "HorizontalViewZoom"));
            Assert.True(bar.Enabled);
            // The bar scrolls over the columns that do not fit: the 3446 columns minus the width
            // of the waveform's parent.
            Assert.Equal(pixels - wave.Parent.Width, bar.Maximum);

            TestUtil.Call(form, "zoomToolStripMenuItem1_Click", zoomOut, EventArgs.Empty);
            Assert.Equal(2, TestUtil.Get<int>(form, "HorizontalViewZoom"));
            Assert.True(zoomIn.Enabled);
            // Each zoom out doubles the zoom, so 20 more clicks would pass 2^21; it stops at 4096,
            // with zoom out and the bar disabled.
            for (int i = 0; i < 20; i++)
            {
                TestUtil.Call(form, "zoomToolStripMenuItem1_Click", zoomOut, EventArgs.Empty);
            }
            Assert.Equal(4096, TestUtil.Get<int>(form, "HorizontalViewZoom"));
            Assert.False(zoomOut.Enabled);
            Assert.False(bar.Enabled);

            // Zoom in halves the zoom: 4096 becomes 2048.
            TestUtil.Call(form, "zoomToolStripMenuItem1_Click", zoomIn, EventArgs.Empty);
            Assert.Equal(2048, TestUtil.Get<int>(form, "HorizontalViewZoom"));
            TestUtil.Close(form);
        }
    }
}
