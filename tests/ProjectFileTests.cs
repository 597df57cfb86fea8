/*
 * Tests writing and reading project files. It covers round trips with and without media, sizing a
 * project from its file, refusing unknown files, the recent files list with reopening at start,
 * asking to save, and undoable properties. xUnit builds a new instance per test. The constructor
 * removes the settings file and clears TestUtil.Messages; Dispose puts the settings back and
 * deletes the test's temp folder. Fill builds a project with every kind of track, serial command
 * and event. Dump writes down each kept field as text, so a reopened project can be compared with
 * the saved one in a single string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NAudio.Wave;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class ProjectFileTests : IDisposable
    {
        // The settings file that MainForm reads at start and writes at exit: each test starts without it.
        static readonly string Ini = TestUtil.SettingsFile;
        /// <summary>
        /// The settings file's text before the test, or null when there was none; Dispose writes it
        /// back.
        /// </summary>
        readonly string savedIni;
        /// <summary>
        /// One temp folder per test instance; Dispose deletes it with everything written inside.
        /// </summary>
        readonly string folder = TestUtil.TempFolder();

        public ProjectFileTests()
        {
            savedIni = File.Exists(Ini) ? File.ReadAllText(Ini) : null;
            File.Delete(Ini);
            // Cleared so each test counts only the messages it causes itself.
            TestUtil.Messages.Clear();
        }

        public void Dispose()
        {
            File.Delete(Ini);
            if (savedIni != null) File.WriteAllText(Ini, savedIni);
            Directory.Delete(folder, true);
        }

        /// <summary>Dimmer and RGB tracks, serial commands, then events on every track, added as the track menu adds them.</summary>
        static void Fill(MainForm form)
        {
            // Dim takes channel 1 and Rgb takes channels 10 to 12.
            TestUtil.PatchTracks(form, "Dim:0:1", "Rgb:1:10");
            ClassProject p = TestUtil.Project(form);
            ClassDevice dim = p.DMXDevicesList[0], rgb = p.DMXDevicesList[1];
            // The serial track's first simple device is the one that holds the command list.
            var serial = (ClassDeviceSerial)p.Serial.SimpleDevicesList[0];
            // The two commands differ in ID, bytes, comments, hex mode, CR, LF and colour, so Dump
            // checks each field through the file.
            serial.Commands.Add(new ClassSerialCommand { ID = 3, Command = new List<byte> { 65, 66 }, Comments = "ab", CR = true });
            serial.Commands.Add(new ClassSerialCommand { ID = 7, Command = new List<byte> { 1, 2, 255 }, HexMode = true, LF = true,
                Color = System.Drawing.Color.FromArgb(255, 55, 200, 55) });
            // AddAndSetNewEvent3 takes the step first, then the track. Dim gets events at 5 and
            // 40, Rgb at 10, the contacts at 20, and serial at 30 and 60.
            foreach (var add in new[] { Tuple.Create(dim, 5), Tuple.Create(dim, 40), Tuple.Create(rgb, 10),
                Tuple.Create(p.OutputContacts, 20), Tuple.Create(p.Serial, 30), Tuple.Create(p.Serial, 60) })
                TestUtil.Call(form, "AddAndSetNewEvent3", add.Item2, add.Item1);
            // Events are taken by the order they were added: index 0 of Dim is the one at step 5.
            var d5 = (ClassEventDimmer)dim.ListOfEvents[0].ListOfDeviceState[0];
            d5.Value = 200; d5.EventProgress = TypesOfEventProgress.EP_LINEAR;
            ((ClassEventDimmer)dim.ListOfEvents[1].ListOfDeviceState[0]).Value = 17;
            var c10 = (ClassEventRGB)rgb.ListOfEvents[0].ListOfDeviceState[0];
            c10.RValue = 10; c10.GValue = 20; c10.BValue = 30; c10.EventProgress = TypesOfEventProgress.EP_LINEAR;
            var relay = (ClassEventRelay)p.OutputContacts.ListOfEvents[0].ListOfDeviceState[0];
            // Outputs 1 and 8 are the two ends of the 1 to 8 range that Dump reads.
            relay.SetOutputsState(1, true); relay.SetOutputsState(8, true);
            ((ClassEventSerial)p.Serial.ListOfEvents[0].ListOfDeviceState[0]).ID = 7;
            ((ClassEventSerial)p.Serial.ListOfEvents[1].ListOfDeviceState[0]).ID = 3;
            // A multi-line comment checks that a line break survives the file.
            p.Comments = "line 1\r\nline 2";
        }

        /// <summary>What a project file keeps, as text: the project line first, then each track.</summary>
        static string Dump(ClassProject p)
        {
            var s = new StringBuilder();
            // Line breaks in the comments become "/" to keep the project fields on one line, which
            // Tracks then strips off.
            s.AppendLine(string.Join("|", p.Duration, p.AudioVideoFileName, p.Name, p.TargetDevice, p.Author, p.Client, p.Comments.Replace("\r\n", "/"),
                p.Output_Contacts_Track_Option, p.Serial_Link_Track_Option));
            // DMX tracks come first, then the contacts and serial tracks, in the same order on
            // every dump.
            foreach (ClassDevice d in p.DMXDevicesList.Concat(new[] { p.OutputContacts, p.Serial }))
            {
                s.AppendLine(d.DeviceName + " " + d.Color1.ToArgb() + " " + d.Minimize);
                foreach (object sd in d.SimpleDevicesList)
                {
                    var dimmer = sd as ClassDeviceDimmer; var rgb = sd as ClassDeviceRGB; var ser = sd as ClassDeviceSerial;
                    if (dimmer != null) s.AppendLine(" dimmer " + dimmer.Name + " " + dimmer.Channel);
                    if (rgb != null) s.AppendLine(" rgb " + rgb.Name + " " + rgb.R + " " + rgb.G + " " + rgb.B + " " + rgb.ColorPreset1.ToArgb());
                    if (ser != null)
                        foreach (ClassSerialCommand c in ser.Commands)
                            s.AppendLine(string.Join(" ", " command", c.ID, string.Join(",", c.Command), c.Comments, c.HexMode, c.CR, c.LF, c.Color.ToArgb()));
                }
                foreach (ClassEvent e in d.ListOfEvents)
                {
                    // One line per event: its step, then each of its states.
                    s.Append(" at " + e.Position);
                    foreach (object st in e.ListOfDeviceState)
                    {
                        var dim = st as ClassEventDimmer; var rgb = st as ClassEventRGB; var rel = st as ClassEventRelay; var ser = st as ClassEventSerial;
                        if (dim != null) s.Append(" dimmer " + dim.Value + " " + dim.EventProgress);
                        if (rgb != null) s.Append(" rgb " + rgb.RValue + " " + rgb.GValue + " " + rgb.BValue + " " + rgb.EventProgress);
                        if (rel != null) s.Append(" relay " + string.Concat(Enumerable.Range(1, 8).Select(i => rel.GetOutputsState((byte)i) ? "1" : "0")));
                        if (ser != null) s.Append(" serial " + ser.ID);
                    }
                    s.AppendLine();
                }
            }
            return s.ToString();
        }

        static string Tracks(string dump)
        {
            // Drops the first line, the project fields, and keeps only the tracks.
            return dump.Substring(dump.IndexOf('\n') + 1);
        }

        /// <summary>File > Save on a project whose file exists: no dialog.</summary>
        static void Save(MainForm form, string path)
        {
            // The empty file makes the path exist before ProjectFilePath points at it;
            // saveTheCurrentProject then overwrites it.
            File.WriteAllText(path, string.Empty);
            TestUtil.Set(form, "ProjectFilePath", path);
            TestUtil.Call(form, "saveTheCurrentProject");
        }

        string WriteWav(int seconds)
        {
            // The same name in the test's own folder, so each test has at most one media file.
            string path = Path.Combine(folder, "media.wav");
            using (var writer = new WaveFileWriter(path, new WaveFormat(44100, 16, 1)))
            {
                // Two bytes per 16-bit mono sample: 5 s gives 44100 × 2 × 5 = 441000 bytes.
                var samples = new byte[44100 * 2 * seconds];
                for (int i = 0; i < samples.Length / 2; i++)
                    BitConverter.GetBytes((short)(8000 * Math.Sin(i * 0.05))).CopyTo(samples, i * 2);
                writer.Write(samples, 0, samples.Length);
            }
            return path;
        }

        string[] RecentItems(MainForm form)
        {
            // The five recent entries of the File menu, newest first; unused entries are not
            // Available and are skipped.
            return Enumerable.Range(1, 5).Select(i => TestUtil.Item<ToolStripMenuItem>(form, "ToolStripMenuItemFile" + i))
                .Where(m => m.Available).Select(m => m.Text).ToArray();
        }

        [Fact]
        public void DurationProjectSavedThenOpenedIsTheSame()
        {
            string path = Path.Combine(folder, "show.scp");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            Fill(form);
            string before = Dump(TestUtil.Project(form));
            ClassProject saved = TestUtil.Project(form);
            Save(form, path);
            Assert.Single(TestUtil.Get<IList>(form, "UndoRedoList"));

            // A dimmer and an RGB event with a linear progression: the file opens again.
            TestUtil.AnswerFileDialog(TestUtil.Get<FileDialog>(form, "openFileDialog1"), path);
            TestUtil.Call(form, "openToolStripMenuItem1_Click", null, EventArgs.Empty);
            // Opening builds a new project object from the file instead of keeping the one in
            // memory.
            Assert.NotSame(saved, TestUtil.Project(form));
            Assert.Equal(before, Dump(TestUtil.Project(form)));
            // 10 s at the 50 ms step used by these tests (3050 ms for 61 steps) gives 10000 / 50 =
            // 200 steps.
            Assert.Equal(200, TestUtil.Get<int>(form, "MaxNumOfStep"));
            Assert.Equal(path, TestUtil.Get<string>(form, "ProjectFilePath"));
            Assert.Empty(TestUtil.Messages);
            TestUtil.Close(form);
        }

        [Fact]
        public void MediaProjectSavedAsThenOpenedIsTheSame()
        {
            string wav = WriteWav(5), path = Path.Combine(folder, "show.scp");
            MainForm form = TestUtil.NewMainForm();
            // A zero duration with a media file gives a project as long as the media: 5 s, so 100
            // steps.
            TestUtil.NewProject(form, wav, TimeSpan.Zero);
            Fill(form);
            string before = Dump(TestUtil.Project(form));
            TestUtil.AnswerFileDialog(TestUtil.Get<FileDialog>(form, "saveFileDialog1"), path);
            TestUtil.Call(form, "saveAsProjectToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(path, TestUtil.Get<string>(form, "ProjectFilePath"));
            // Save As puts the new path in the recent list.
            Assert.Equal(new[] { path }, RecentItems(form));

            MainForm other = TestUtil.NewMainForm();
            // A separate form opens the file, so nothing carries over from the one that saved it.
            TestUtil.Call(other, "GenericOpenProject", path);
            Assert.Equal(before, Dump(TestUtil.Project(other)));
            Assert.Equal(wav, TestUtil.Project(other).AudioVideoFileName);
            Assert.Equal(100, TestUtil.Get<int>(other, "MaxNumOfStep"));
            TestUtil.Close(other);
            TestUtil.Close(form);
        }

        [Fact]
        public void ProjectSizeIsEvaluatedFromTheFileWhenTheMediaIsMissing()
        {
            string wav = WriteWav(5), path = Path.Combine(folder, "show.scp");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, wav, TimeSpan.Zero);
            Fill(form);
            string tracks = Tracks(Dump(TestUtil.Project(form)));
            Save(form, path);
            // The last event is the serial one at step 60: the whole file is read.
            Assert.Equal(61, TestUtil.Call(form, "EvaluateProjetSize", path));

            // The media is gone and the file keeps no media length: the duration offered is the project's size.
            File.Delete(wav);
            string[] lines = File.ReadAllLines(path);
            // The ninth line of the file is overwritten with a zero time.
            lines[8] = "00:00:00,000";
            File.WriteAllLines(path, lines);
            TimeSpan offered = TimeSpan.Zero;
            // Registered before the open: the handler reads the duration offered and chooses not
            // to use the audio file.
            TestUtil.OnDialog("SelectAudioDurationBox", f =>
            {
                offered = ((SelectAudioDurationBox)f).Duration;
                ((SelectAudioDurationBox)f).radioButtonNoUseAudioFile.Checked = true;
                TestUtil.Get<Button>(f, "OkButton").PerformClick();
            });
            TestUtil.Call(form, "GenericOpenProject", path);
            // The offered duration is 61 × StepDuration.
            Assert.Equal(TimeSpan.FromMilliseconds(61 * MainForm.StepDuration), offered);
            // The open shows exactly one message.
            Assert.Single(TestUtil.Messages);
            Assert.Equal(tracks, Tracks(Dump(TestUtil.Project(form))));
            // 61 steps × 50 ms = 3050 ms.
            Assert.Equal(TimeSpan.FromMilliseconds(3050), TestUtil.Project(form).Duration);
            Assert.Equal("", TestUtil.Project(form).AudioVideoFileName);
            // The reopened project starts with a single history entry.
            Assert.Single(TestUtil.Get<IList>(form, "UndoRedoList"));
            TestUtil.Close(form);
        }

        [Fact]
        public void OpenRefusesWhatIsNotAProjectOfAKnownVersion()
        {
            string text = Path.Combine(folder, "text.scp"), future = Path.Combine(folder, "future.scp"), path = Path.Combine(folder, "show.scp");
            File.WriteAllText(text, "hello\n");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            Save(form, path);
            // A copy of a valid file with only its first line, the format header, replaced by
            // another version.
            File.WriteAllLines(future, new[] { "SCP21.06" }.Concat(File.ReadAllLines(path).Skip(1)));

            TestUtil.Call(form, "GenericOpenProject", Path.Combine(folder, "none.scp"));
            // A missing file leaves the current project in place and adds no message.
            Assert.NotNull(TestUtil.Project(form));
            TestUtil.Call(form, "GenericOpenProject", text);
            Assert.Null(TestUtil.Project(form));
            TestUtil.Call(form, "GenericOpenProject", future);
            Assert.Null(TestUtil.Project(form));
            // The plain text gives "Unknown file format", the changed header "not supported"; both
            // leave no project open.
            Assert.Equal(2, TestUtil.Messages.Count);
            Assert.Contains("Unknown file format", TestUtil.Messages[0]);
            Assert.Contains("not supported", TestUtil.Messages[1]);
            TestUtil.Close(form);
        }

        [Fact]
        public void LastProjectIsReopenedAtStartWithTheRecentList()
        {
            string first = Path.Combine(folder, "first.scp"), mid = Path.Combine(folder, "mid.scp"), last = Path.Combine(folder, "last.scp");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            Fill(form);
            string before = Dump(TestUtil.Project(form));
            Save(form, first);
            File.Copy(first, mid);
            File.Copy(first, last);
            foreach (string path in new[] { first, mid, last })
                TestUtil.Call(form, "GenericOpenProject", path);
            // The recent list is newest first: the opening order reversed.
            Assert.Equal(new[] { last, mid, first }, RecentItems(form));
            TestUtil.Close(form);
            // Closing the form writes the settings file that the next start reads.
            Assert.True(File.Exists(Ini));

            form = TestUtil.NewMainForm(keepSettings: true);
            Assert.Equal(last, TestUtil.Get<string>(form, "ProjectFilePath"));
            // The project reopened at start matches the one saved, field by field.
            Assert.Equal(before, Dump(TestUtil.Project(form)));
            Assert.Equal(new[] { last, mid, first }, RecentItems(form));
            TestUtil.Close(form);
        }

        [Fact]
        public void RecentProjectsKeepTheFiveLastAndOpenFromTheFileMenu()
        {
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            // Six paths for a five-entry list, so the first one opened drops out.
            string[] paths = Enumerable.Range(1, 6).Select(i => Path.Combine(folder, i + ".scp")).ToArray();
            Save(form, paths[0]);
            foreach (string path in paths)
            {
                // Every path after the first is a copy of it; the first already exists from Save.
                if (!File.Exists(path)) File.Copy(paths[0], path);
                TestUtil.Call(form, "GenericOpenProject", path);
            }
            Assert.Equal(paths.Skip(1).Reverse(), RecentItems(form));

            // File > 4: the fourth newest opens and goes first.
            TestUtil.Item<ToolStripMenuItem>(form, "ToolStripMenuItemFile4").PerformClick();
            Assert.Equal(paths[2], TestUtil.Get<string>(form, "ProjectFilePath"));
            // The chosen entry moves to the front, and the others keep their order.
            Assert.Equal(new[] { paths[2], paths[5], paths[4], paths[3], paths[1] }, RecentItems(form));
            Assert.Empty(TestUtil.Messages);
            TestUtil.Close(form);
        }

        [Fact]
        public void AskToSaveOnlyWhenTheProjectChanged()
        {
            string path = Path.Combine(folder, "show.scp");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            TestUtil.PatchTracks(form, "Dim:0:1", "Rgb:1:10");
            Save(form, path);
            // Right after saving, asking shows no message.
            TestUtil.Call(form, "AskToSaveProject");
            // Reducing the tracks is a view change only, and asking leaves them reduced.
            TestUtil.Call(form, "reduceAllTracksToolStripMenuItem_Click", null, EventArgs.Empty);
            TestUtil.Call(form, "AskToSaveProject");
            Assert.All(TestUtil.Project(form).DMXDevicesList, d => Assert.True(d.Minimize));
            // Reopening the saved file also counts as unchanged.
            TestUtil.Call(form, "GenericOpenProject", path);
            TestUtil.Call(form, "AskToSaveProject");
            Assert.Empty(TestUtil.Messages);

            TestUtil.Call(form, "AddAndSetNewEvent3", 5, TestUtil.Project(form).DMXDevicesList[0]);
            TestUtil.Call(form, "AddStepHisto", "add");
            // An added event with its history step counts as a change. Asking here and closing the
            // form each give one message.
            TestUtil.Call(form, "AskToSaveProject");
            TestUtil.Close(form);
            Assert.Equal(2, TestUtil.Messages.Count);
            Assert.All(TestUtil.Messages, m => Assert.Contains("Do you want to save it?", m));
        }

        [Fact]
        public void PropertiesAreKeptInTheFileAndUndoable()
        {
            string path = Path.Combine(folder, "show.scp");
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            ClassProject p = TestUtil.Project(form);
            // The current options are inverted in the dialog, so the change shows in the asserts.
            bool contacts = p.Output_Contacts_Track_Option, serial = p.Serial_Link_Track_Option;
            // Registered first, as the menu call opens the properties dialog.
            TestUtil.OnDialog("ProjectPropertiesBox", f =>
            {
                TestUtil.Get<TextBox>(f, "textBox_ProjectName").Text = "Show";
                TestUtil.Get<TextBox>(f, "textBox_DeviceName").Text = "Target";
                TestUtil.Get<TextBox>(f, "textBox_AuthorName").Text = "Author";
                TestUtil.Get<TextBox>(f, "textBox_ClientName").Text = "Client";
                TestUtil.Get<TextBox>(f, "textBox_Comments").Text = "one\r\ntwo";
                TestUtil.Get<CheckBox>(f, "checkBox_Output_Contacts").Checked = !contacts;
                TestUtil.Get<CheckBox>(f, "checkBox_Serial_Link").Checked = !serial;
                TestUtil.Get<Button>(f, "OkButton").PerformClick();
            });
            TestUtil.Call(form, "propertiesToolStripMenuItem_Click", null, EventArgs.Empty);
            string expected = string.Join("|", "Show", "Target", "Author", "Client", "one/two", !contacts, !serial);
            Func<string> properties = () =>
            {
                ClassProject q = TestUtil.Project(form);
                return string.Join("|", q.Name, q.TargetDevice, q.Author, q.Client, q.Comments.Replace("\r\n", "/"),
                    q.Output_Contacts_Track_Option, q.Serial_Link_Track_Option);
            };
            Assert.Equal(expected, properties());
            // The IO track panel shows or hides with the output contacts option.
            Assert.Equal(!contacts, TestUtil.Item<Panel>(form, "panelIOTrack").Visible);

            TestUtil.Call(form, "UndoStripButton_Click", null, EventArgs.Empty);
            // Undo gives back the new project's values: empty texts and the starting options.
            Assert.Equal(string.Join("|", "", "", "", "", "", contacts, serial), properties());
            TestUtil.Call(form, "RedoStripButton_Click", null, EventArgs.Empty);
            Assert.Equal(expected, properties());

            Save(form, path);
            ClassProject saved = TestUtil.Project(form);
            TestUtil.Call(form, "GenericOpenProject", path);
            // The properties come from a newly read project, not from the object that was saved.
            Assert.NotSame(saved, TestUtil.Project(form));
            Assert.Equal(expected, properties());
            TestUtil.Close(form);
        }
    }
}
