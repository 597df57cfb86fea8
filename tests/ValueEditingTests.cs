/*
 * These tests drive a MainForm through reflection helpers to check that the editing controls, menu
 * handlers and the undo history change the events of the selected steps on the chosen track. Each
 * test opens a form on a new 10-second project, optionally with patched tracks, and adds events
 * through the events-track context menu handler. It then selects steps the way a drag would,
 * invokes a control or handler, and reads device states back from the project. Event positions are
 * 0-based, while menu tags and selection steps are 1-based. Insert-space handlers block on a modal
 * dialog, so AnswerInsertBox must be armed before calling them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class ValueEditingTests
    {
        /// <summary>
        /// Builds the form, starts a project of 10 seconds with a null first argument, and patches
        /// tracks only when specs are given, so Open() leaves only the project's own contact and
        /// serial tracks.
        /// </summary>
        static MainForm Open(params string[] tracks)
        {
            MainForm form = TestUtil.NewMainForm();
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            if (tracks.Length > 0) TestUtil.PatchTracks(form, tracks);
            return form;
        }

        /// <summary>
        /// Looks the track up through the form's own method each time, so a caller gets whatever
        /// track the form currently links to that device.
        /// </summary>
        static EventsTrack Track(MainForm form, ClassDevice device) { return (EventsTrack)TestUtil.Call(form, "ReturnEventTrackLinkedToADevice", device); }

        /// <summary>
        /// Single throws unless the panel holds exactly one GeneralControl and it holds exactly one
        /// control of type T, so a test fails if the selection shows none or several.
        /// </summary>
        static T PanelControl<T>(MainForm form) where T : Control
        {
            GeneralControl general = TestUtil.Get<Panel>(form, "ListOfGeneralControlCtrl").Controls.OfType<GeneralControl>().Single();
            return general.SimpleControlsPanel.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The undo/redo list's entry count; tests compare it before and after an edition to see
        /// whether a history entry was pushed.
        /// </summary>
        static int Histo(MainForm form) { return TestUtil.Get<IList>(form, "UndoRedoList").Count; }

        static void Menu(MainForm form, string handler, string item = null)
        {
            // With no item name the sender is null; handlers shared by several items, such as the
            // view options, tell them apart by the item passed as sender.
            TestUtil.Call(form, handler, item == null ? null : TestUtil.Item<ToolStripMenuItem>(form, item), EventArgs.Empty);
        }

        // The events track's context menu: Add an event at the clicked position (0-based here).
        static void AddEvent(MainForm form, ClassDevice device, int position)
        {
            // The strip's Tag carries the device and the Add item's Tag the 1-based step, so
            // position 4 becomes Tag 5 and the event lands at Position 4, as the insert test's 4 +
            // 20 = 24 confirms.
            TestUtil.Get<ContextMenuStrip>(form, "contextMenuStripEventsTrack").Tag = device;
            TestUtil.Item<ToolStripMenuItem>(form, "EventsTrack_ToolStripMenuItem_AddEvent").Tag = position + 1;
            Menu(form, "addEventToolStripMenuItem_Click");
        }

        // As a drag on the track: the track is selected, then steps first..last (1-based).
        static void Select(MainForm form, ClassDevice device, int first, int last)
        {
            // The track is selected before the selection data is set; start and end both use the
            // same track, so the selection never spans tracks.
            TestUtil.Call(form, "SelectATrack3", Track(form, device));
            TestUtil.Call(form, "SetASelectionData3", Track(form, device), first, Track(form, device), last);
        }

        /// <summary>
        /// State 0 of a Mix event is its dimmer and state 1 its RGB, as the casts here and in Rgb
        /// require; index picks the event in list order.
        /// </summary>
        static ClassEventDimmer Dimmer(ClassDevice device, int index) { return (ClassEventDimmer)device.ListOfEvents[index].ListOfDeviceState[0]; }

        static ClassEventRGB Rgb(ClassDevice device, int index) { return (ClassEventRGB)device.ListOfEvents[index].ListOfDeviceState[1]; }

        // Types the step count into the insert-space dialog the next handler opens, then OK.
        static void AnswerInsertBox(int steps)
        {
            // The handler blocks in the dialog's modal loop, which still pumps this timer, so
            // polling every 20 ms finds the box once it is shown; disposing the timer first makes
            // the answer happen once.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "SelectInsertSilenceBox" && f.Visible);
                // Ticks that come before the dialog is visible do nothing and wait for the next
                // one.
                if (box == null) return;
                timer.Dispose();
                TestUtil.Get<TextBox>(box, "textBoxDurationStep").Text = steps.ToString();
                TestUtil.Get<Button>(box, "OkButton").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void DimmerAndRgbControlsWriteTheirOwnDeviceOfTheSelectedEvents()
        {
            // Events at positions 4, 9 and 14; steps 1..12 cover positions 0..11, so the first two
            // events are selected and the one at 14 is not.
            MainForm form = Open("Mix:2:1");
            ClassDevice mix = TestUtil.Project(form).DMXDevicesList[0];
            AddEvent(form, mix, 4);
            AddEvent(form, mix, 9);
            AddEvent(form, mix, 14);
            Select(form, mix, 1, 12);
            DimmerControl dimmer = PanelControl<DimmerControl>(form);
            RGBControl rgb = PanelControl<RGBControl>(form);

            dimmer.trackBar1.Value = 200;
            // The track bar value is only written to the events when button3 is clicked, which
            // also sets a linear progression on the dimmer.
            dimmer.button3.PerformClick();
            rgb.colorChooser1.Color = Color.FromArgb(10, 20, 30);
            // The handler is called directly so the new colour is written to the selected events;
            // the RGB state keeps EP_NONE.
            TestUtil.Call(rgb, "colorChooser1_ColorChanged", rgb.colorChooser1, EventArgs.Empty);
            foreach (int i in new[] { 0, 1 })
            {
                Assert.Equal(200, Dimmer(mix, i).Value);
                Assert.Equal(TypesOfEventProgress.EP_LINEAR, Dimmer(mix, i).EventProgress);
                Assert.Equal(new byte[] { 10, 20, 30 }, new[] { Rgb(mix, i).RValue, Rgb(mix, i).GValue, Rgb(mix, i).BValue });
                Assert.Equal(TypesOfEventProgress.EP_NONE, Rgb(mix, i).EventProgress);
            }
            // The event at position 14 lies past step 12 and keeps its default values.
            Assert.Equal(0, Dimmer(mix, 2).Value);
            Assert.NotEqual(10, Rgb(mix, 2).RValue);

            // Right click stores the wheel's colour in that preset; left click applies a preset.
            int before = Histo(form);
            // A right click stores the current colour into the device's third preset and counts as
            // one history entry.
            TestUtil.Call(TestUtil.Get<Panel>(rgb, "PresetPanel3"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            ClassDeviceRGB device = (ClassDeviceRGB)mix.SimpleDevicesList[1];
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), device.ColorPreset3.ToArgb());
            Assert.Equal(before + 1, Histo(form));
            TestUtil.Call(TestUtil.Get<Panel>(rgb, "PresetPanel1"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            // A left click on preset 1 writes that preset's colour to the selection while the
            // dimmer value of 200 stays, so presets touch only the RGB state.
            Assert.Equal(new[] { device.ColorPreset1.R, device.ColorPreset1.G, device.ColorPreset1.B }, new[] { Rgb(mix, 1).RValue, Rgb(mix, 1).GValue, Rgb(mix, 1).BValue });
            Assert.Equal(200, Dimmer(mix, 1).Value);
            TestUtil.Close(form);
        }

        [Fact]
        public void RelayOutputsAndSerialCommandWriteTheSelectedEvents()
        {
            MainForm form = Open();
            ClassProject project = TestUtil.Project(form);
            // Events at positions 3 and 8, both inside steps 1..20.
            AddEvent(form, project.OutputContacts, 3);
            AddEvent(form, project.OutputContacts, 8);
            Select(form, project.OutputContacts, 1, 20);
            RelayControl relay = PanelControl<RelayControl>(form);
            // Clicking label2 and label8 turns on outputs 2 and 8 on every selected event,
            // matching entries 2 and 8 of the expected array.
            TestUtil.Call(relay.label2, "OnClick", EventArgs.Empty);
            TestUtil.Call(relay.label8, "OnClick", EventArgs.Empty);
            foreach (ClassEvent e in project.OutputContacts.ListOfEvents)
            {
                ClassEventRelay state = (ClassEventRelay)e.ListOfDeviceState[0];
                Assert.Equal(new[] { false, true, false, false, false, false, false, true }, Enumerable.Range(1, 8).Select(k => state.GetOutputsState((byte)k)).ToArray());
            }

            ClassDeviceSerial serial = (ClassDeviceSerial)project.Serial.SimpleDevicesList[0];
            // Commands are added before the events, so a new serial event takes the first
            // command's ID, 5.
            serial.Commands.Add(new ClassSerialCommand { ID = 5 });
            serial.Commands.Add(new ClassSerialCommand { ID = 9 });
            AddEvent(form, project.Serial, 2);
            AddEvent(form, project.Serial, 6);
            Assert.Equal(5, ((ClassEventSerial)project.Serial.ListOfEvents[0].ListOfDeviceState[0]).ID);
            Select(form, project.Serial, 1, 20);
            // Setting the list's selected index is enough to write command 9 to every selected
            // event.
            TestUtil.Get<ListBox>(PanelControl<SerialControl>(form), "listBox_Command_List").SelectedIndex = 1;
            Assert.All(project.Serial.ListOfEvents, e => Assert.Equal(9, ((ClassEventSerial)e.ListOfDeviceState[0]).ID));
            TestUtil.Close(form);
        }
    
        [Fact]
        public void EventsEditionsChangeTheDrawnDeviceOfTheSelectedEventsWithinBounds()
        {
            MainForm form = Open("Mix:2:1");
            ClassDevice mix = TestUtil.Project(form).DMXDevicesList[0];
            // Events at positions 2, 6 and 12; steps 1..10 select the first two.
            AddEvent(form, mix, 2);
            AddEvent(form, mix, 6);
            AddEvent(form, mix, 12);
            Select(form, mix, 1, 10);
            Menu(form, "maxValueToolStripMenuItem_Click");
            Assert.Equal(new byte[] { 255, 255, 0 }, new[] { Dimmer(mix, 0).Value, Dimmer(mix, 1).Value, Dimmer(mix, 2).Value });
            // Value up at 255 stays at 255, and the following down gives 254, showing the upper
            // bound.
            Menu(form, "valueUpToolStripMenuItem_Click");
            Menu(form, "valueDownToolStripMenuItem_Click");
            Assert.Equal(254, Dimmer(mix, 0).Value);
            Menu(form, "minValueToolStripMenuItem_Click");
            // Down at 0 stays at 0 and up then gives 1; changing the progression sets the dimmer
            // to linear and leaves the RGB state at EP_NONE.
            Menu(form, "valueDownToolStripMenuItem_Click");
            Menu(form, "valueUpToolStripMenuItem_Click");
            Menu(form, "changeProgressionToolStripMenuItem_Click");
            Assert.Equal(1, Dimmer(mix, 1).Value);
            Assert.Equal(TypesOfEventProgress.EP_LINEAR, Dimmer(mix, 1).EventProgress);
            Assert.Equal(TypesOfEventProgress.EP_NONE, Rgb(mix, 1).EventProgress);

            // The track's context menu chooses the drawn device: the RGB, second of the track.
            ContextMenuStrip menu = TestUtil.Get<ContextMenuStrip>(form, "contextMenuStripEventsTrack");
            menu.Tag = mix;
            TestUtil.Call(form, "AffectStateOfEventsTrackContextualMenu", mix, 1);
            // 2.Equals matches only an item whose Tag is the boxed int 2, and clicking it makes
            // the RGB the device the value editions act on.
            menu.Items.OfType<ToolStripMenuItem>().Single(i => 2.Equals(i.Tag)).PerformClick();
            Menu(form, "minValueToolStripMenuItem_Click");
            Menu(form, "valueUpToolStripMenuItem_Click");
            // From min, one step up gives 1 on every channel, while the dimmer keeps its earlier
            // 1.
            Assert.Equal(new byte[] { 1, 1, 1 }, new[] { Rgb(mix, 0).RValue, Rgb(mix, 0).GValue, Rgb(mix, 0).BValue });
            Assert.Equal(1, Dimmer(mix, 0).Value);

            // Relay outputs count as one byte: +1 twice turns output 1 off and output 2 on.
            ClassDevice contacts = TestUtil.Project(form).OutputContacts;
            // The contact event starts with all outputs off, so the byte goes 0 to 1 to 2, leaving
            // only output 2 on.
            AddEvent(form, contacts, 4);
            Menu(form, "valueUpToolStripMenuItem_Click");
            Menu(form, "valueUpToolStripMenuItem_Click");
            ClassEventRelay relay = (ClassEventRelay)contacts.ListOfEvents[0].ListOfDeviceState[0];
            Assert.Equal(new[] { false, true, false }, new[] { relay.GetOutputsState(1), relay.GetOutputsState(2), relay.GetOutputsState(3) });
            TestUtil.Close(form);
        }

        [Fact]
        public void InsertEmptySpaceShiftsTheEventsFromItsPosition()
        {
            MainForm form = Open("A:0:1", "B:0:2");
            ClassProject project = TestUtil.Project(form);
            ClassDevice a = project.DMXDevicesList[0], b = project.DMXDevicesList[1];
            // A gets events at 4, 30 and 190, B at 6 and the contacts at 8.
            AddEvent(form, a, 4);
            AddEvent(form, a, 30);
            AddEvent(form, a, 190);
            AddEvent(form, b, 6);
            AddEvent(form, project.OutputContacts, 8);

            // Edit menu, at the beginning: all tracks; what passes the end is dropped.
            AnswerInsertBox(20);
            Menu(form, "fromBeginningToolStripMenuItem_Click", "insertEmptySpaceFromBeginningToolStripMenuItem");
            // 4 + 20 = 24 and 30 + 20 = 50; 190 + 20 = 210 lies past the 200 steps of the
            // 10-second project at 20 steps per second, so that event is gone.
            Assert.Equal(new[] { 24, 50 }, a.ListOfEvents.Select(e => e.Position));
            Assert.Equal(26, b.ListOfEvents[0].Position);
            Assert.Equal(28, project.OutputContacts.ListOfEvents[0].Position);

            // Track menu, at this position (step 51, position 50): that track only, from there.
            ContextMenuStrip menu = TestUtil.Get<ContextMenuStrip>(form, "contextMenuStripEventsTrack");
            menu.Tag = a;
            // The contextual menu is prepared for track A at step 51, position 50, which the
            // insert-at-position item then uses.
            TestUtil.Call(form, "AffectStateOfEventsTrackContextualMenu", a, 51);
            AnswerInsertBox(5);
            Menu(form, "EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition_Click", "EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition");
            // Only A's event at 50 moves, to 55; its event at 24 and B's event stay.
            Assert.Equal(new[] { 24, 55 }, a.ListOfEvents.Select(e => e.Position));
            Assert.Equal(26, b.ListOfEvents[0].Position);

            // At the cursor (1 s = step 21): all tracks.
            TestUtil.Set(form, "GlobalPlaybackPosition", 1.0);
            // Cursor at position 20: every event at or after it moves by 2, so 24→26, 55→57, 26→28
            // and 28→30.
            AnswerInsertBox(2);
            Menu(form, "fromCursorPositionToolStripMenuItem_Click", "insertEmptySpaceFromCursorPositionToolStripMenuItem");
            Assert.Equal(new[] { 26, 57 }, a.ListOfEvents.Select(e => e.Position));
            Assert.Equal(28, b.ListOfEvents[0].Position);
            Assert.Equal(30, project.OutputContacts.ListOfEvents[0].Position);

            // From the selection (steps 27..30 of B): as long as the selection, on B only.
            Select(form, b, 27, 30);
            // No dialog answer is armed because the length comes from the selection, 4 steps, so
            // B's event at 28 becomes 32.
            Menu(form, "insertEmptySpaceFromSelectionToolStripMenuItem_Click", "insertEmptySpaceFromSelectionToolStripMenuItem");
            Assert.Equal(32, b.ListOfEvents[0].Position);
            Assert.Equal(new[] { 26, 57 }, a.ListOfEvents.Select(e => e.Position));
            TestUtil.Close(form);
        }

        [Fact]
        public void InsertSpaceDialogReachesTwoHours()
        {
            Type type = typeof(MainForm).Assembly.GetType("WindowsFormsApplication1.SelectInsertSilenceBox");
            // 3000 steps at 20 steps per second show as 150 seconds.
            using (Form box = (Form)Activator.CreateInstance(type, 3000))
            {
                Assert.Equal(TimeSpan.FromSeconds(150), TestUtil.Get<TimeSpan>(box, "HowManyValue"));
                TestUtil.Get<TextBox>(box, "textBoxDurationHours").Text = "3";
                // Typing 3 hours is clamped to the two-hour maximum, and a seconds step-up at the
                // maximum leaves it there.
                Assert.Equal(TimeSpan.FromHours(2), TestUtil.Get<TimeSpan>(box, "HowManyValue"));
                TestUtil.Call(TestUtil.Get<Button>(box, "buttonUpDurationSeconds"), "OnClick", EventArgs.Empty);
                Assert.Equal(TimeSpan.FromHours(2), TestUtil.Get<TimeSpan>(box, "HowManyValue"));
                TestUtil.Call(TestUtil.Get<Button>(box, "buttonDownDurationHours"), "OnClick", EventArgs.Empty);
                Assert.Equal(TimeSpan.FromHours(1), TestUtil.Get<TimeSpan>(box, "HowManyValue"));
            }
        }

        [Fact]
        public void UndoAndRedoWalkTheEditionsUnlessDisabled()
        {
            MainForm form = Open("Dim:0:1");
            // The option is kept in the settings file that every test reads: start with it off.
            if (TestUtil.Item<ToolStripMenuItem>(form, "disableUndoRedoProcessToolStripMenuItem").Checked)
                Menu(form, "disableUndoRedoProcessToolStripMenuItem_Click", "disableUndoRedoProcessToolStripMenuItem");
            // The history then holds the trackbar edition, the max value and the insert of 10
            // steps.
            AddEvent(form, TestUtil.Project(form).DMXDevicesList[0], 4);
            DimmerControl dimmer = PanelControl<DimmerControl>(form);
            dimmer.trackBar1.Value = 100;
            // The trackbar edition is recorded on mouse up, after its value is set.
            TestUtil.Call(dimmer.trackBar1, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Menu(form, "maxValueToolStripMenuItem_Click");
            AnswerInsertBox(10);
            Menu(form, "fromBeginningToolStripMenuItem_Click", "insertEmptySpaceFromBeginningToolStripMenuItem");
            Func<ClassEvent> evt = () => TestUtil.Project(form).DMXDevicesList[0].ListOfEvents.Single();
            Assert.Equal(14, evt().Position);
            int entries = Histo(form);

            // The first undo takes back only the insert: position 14 returns to 4 while the max
            // value of 255 stays.
            Menu(form, "UndoStripButton_Click");
            Assert.Equal(4, evt().Position);
            Assert.Equal(255, ((ClassEventDimmer)evt().ListOfDeviceState[0]).Value);
            Menu(form, "UndoStripButton_Click");
            Assert.Equal(100, ((ClassEventDimmer)evt().ListOfDeviceState[0]).Value);
            Menu(form, "UndoStripButton_Click");
            // The third undo reaches the event's default 0, so adding the event is not among these
            // entries.
            Assert.Equal(0, ((ClassEventDimmer)evt().ListOfDeviceState[0]).Value);
            Menu(form, "RedoStripButton_Click");
            Menu(form, "RedoStripButton_Click");
            Assert.Equal(255, ((ClassEventDimmer)evt().ListOfDeviceState[0]).Value);
            Assert.Equal(4, evt().Position);
            // Undo and redo move through the list without removing entries, so its count is
            // unchanged.
            Assert.Equal(entries, Histo(form));

            // A new edition drops the redo entry left after the current one.
            Select(form, TestUtil.Project(form).DMXDevicesList[0], 1, 10);
            // The new edition takes the place of the insert's redo entry, so the count is the same
            // and the later redo has nothing to reapply: 255 - 1 = 254 stays.
            Menu(form, "valueDownToolStripMenuItem_Click");
            Assert.Equal(entries, Histo(form));
            Menu(form, "RedoStripButton_Click");
            Assert.Equal(254, ((ClassEventDimmer)evt().ListOfDeviceState[0]).Value);

            Menu(form, "disableUndoRedoProcessToolStripMenuItem_Click", "disableUndoRedoProcessToolStripMenuItem");
            // While disabled, an edition adds no entry and the undo item is greyed; once enabled
            // again, the next edition adds one.
            Menu(form, "minValueToolStripMenuItem_Click");
            Assert.Equal(entries, Histo(form));
            Assert.False(TestUtil.Item<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);
            Menu(form, "disableUndoRedoProcessToolStripMenuItem_Click", "disableUndoRedoProcessToolStripMenuItem");
            Menu(form, "maxValueToolStripMenuItem_Click");
            Assert.Equal(entries + 1, Histo(form));
            TestUtil.Close(form);
        }

        [Fact]
        public void ViewOptionsToggleThePanelsAndLabelsTheyName()
        {
            MainForm form = Open("A:0:1");
            Control io = TestUtil.Get<Control>(form, "panelIOTrack"), serial = TestUtil.Get<Control>(form, "panelRS232Track");
            Control both = TestUtil.Get<Control>(form, "panelIOAndRS232Track"), properties = TestUtil.Get<Control>(form, "panelEventProperties");
            ShowControlWaveForm wave = TestUtil.Get<ShowControlWaveForm>(form, "MyShowCtrlWaveForm");
            EventsTrack dmx = Track(form, TestUtil.Project(form).DMXDevicesList[0]), contacts = Track(form, TestUtil.Project(form).OutputContacts);
            // Each toggle must flip the panel's state, and the item's check must match it, or be
            // its opposite when checkedShows is false, as for auto-hide, which hides the data when
            // checked.
            Action<string, string, Func<bool>, bool> toggle = (handler, item, shown, checkedShows) =>
            {
                bool before = shown();
                Menu(form, handler, item);
                Assert.Equal(!before, shown());
                Assert.Equal(TestUtil.Item<ToolStripMenuItem>(form, item).Checked == checkedShows, shown());
            };
            // Twice each: the options are kept in the settings file that every test reads.
            for (int k = 0; k < 2; k++)
            {
                toggle("iOTrackToolStripMenuItem_Click", "iOTrackToolStripMenuItem", () => io.Visible, true);
                // The I/O and serial items share one handler and are told apart by sender; the
                // combined panel's height is the sum of the visible sub-panels' heights.
                toggle("iOTrackToolStripMenuItem_Click", "SerialLinkTrackToolStripMenuItem", () => serial.Visible, true);
                Assert.Equal((io.Visible ? io.Height : 0) + (serial.Visible ? serial.Height : 0), both.Height);
                toggle("tracksPropertiesToolStripMenuItem_Click", "tracksPropertiesToolStripMenuItem", () => properties.Visible, true);
                toggle("WaveformOptionsToolStripMenuItem_Click", "audioFileNameToolStripMenuItem", () => wave.ShowName, true);
                toggle("WaveformOptionsToolStripMenuItem_Click", "timeRuleToolStripMenuItem", () => wave.ShowTimeRule, true);
                toggle("EventsTrackOptionsToolStripMenuItem_Click", "dMXTrackLabelToolStripMenuItem", () => dmx.ShowInfos, true);
                // Auto-hide counts as shown only when both the DMX track and the contacts track
                // show their data.
                toggle("EventsTrackOptionsToolStripMenuItem_Click", "autoHideTrackToolStripMenuItem", () => dmx.ShowData && contacts.ShowData, false);
            }
            TestUtil.Close(form);
        }
    }
}
