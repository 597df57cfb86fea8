/*
 * Exercises track editing on the main form by calling its private handlers, fields and menu items
 * through reflection, as the menus and mouse handlers would. Each test builds the same project
 * with Open, drives one feature, checks the devices' events, selection zones and layout, then
 * closes the form. Helpers turn 1-based steps into track x coordinates and render event positions,
 * selections and levels as comma-joined strings. Event positions are 0-based while steps and
 * selection zones are 1-based, so the event at position 6 sits on step 7.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class TrackEditingTests
    {
        // A 200-step project with a dimmer track (Dim) and an RGB track (Rgb), in that order.
        static MainForm Open(out ClassDevice dim, out ClassDevice rgb)
        {
            // Deletes the settings file first, so layout values such as track heights start from
            // their defaults, and starts closing any message box.
            MainForm form = TestUtil.NewMainForm();
            // A null media path makes a duration-only project.
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            // Kind 0 is a dimmer on channel 1 and kind 1 an RGB track on channel 2; the devices
            // list is read only after the patch dialog has been answered, so they sit at indexes 0
            // and 1.
            TestUtil.PatchTracks(form, "Dim:0:1", "Rgb:1:2");
            List<ClassDevice> devices = TestUtil.Project(form).DMXDevicesList;
            dim = devices[0];
            rgb = devices[1];
            return form;
        }

        static EventsTrack Track(MainForm form, ClassDevice device) { return (EventsTrack)TestUtil.Call(form, "ReturnEventTrackLinkedToADevice", device); }

        static TrackHeader Header(MainForm form, ClassDevice device)
        {
            // Looks the header up by its linked device rather than by position, because moving a
            // track relinks the headers instead of moving them.
            return TestUtil.Get<Control>(form, "ListOfTrackHeadersCtrl").Controls.Cast<TrackHeader>().First(h => h.LinkDMXDevice == device);
        }

        static void Click(MainForm form, string item) { TestUtil.Item<ToolStripItem>(form, item).PerformClick(); }

        static void ClickHeader(MainForm form, object header, MouseButtons button)
        {
            // The sender may be the header itself or a child such as its number label or an icon.
            // The context menu is closed afterwards so no menu stays open for the next step.
            TestUtil.Call(form, "SelectedHeaderOfTrack_Click", header, new MouseEventArgs(button, 1, 2, 2, 0));
            TestUtil.Item<ContextMenuStrip>(form, "contextMenuStripHeaderEventsTrack").Close();
        }

        // X of the middle of a 1-based step on a track.
        static int X(MainForm form, int step) { return (int)TestUtil.Call(form, "ReturnXPos", step - 1) + 8; }

        // Right click on a track at a step: the track's context menu as the program opens it.
        static void RightClickTrack(MainForm form, ClassDevice device, int step)
        {
            // The y of 30 lies inside the track. Closing the menu keeps what the handler set on
            // its items, such as the AddEvent item's Tag and Enabled state, which later clicks
            // rely on.
            TestUtil.Call(form, "EventTrack_MouseDown3", Track(form, device), new MouseEventArgs(MouseButtons.Right, 1, X(form, step), 30, 0));
            TestUtil.Item<ContextMenuStrip>(form, "contextMenuStripEventsTrack").Close();
        }

        static void SelectSteps(MainForm form, ClassDevice device, int first, int last)
        {
            EventsTrack track = Track(form, device);
            // Selects the track first, then sets an inclusive zone from step first to step last on
            // that same track; for example, steps 3 to 4 cover the events at positions 2 and 3.
            TestUtil.Call(form, "SelectATrack3", track);
            TestUtil.Call(form, "SetASelectionData3", track, first, track, last);
        }

        static void SelectStep(MainForm form, ClassDevice device, int step)
        {
            // A one-step zone; step 7 covers the event at position 6.
            TestUtil.Call(form, "Do_One_Step_Selection_On_EventsTrack", Track(form, device), step);
        }

        // Dimmer events at 0-based positions, with levels 10, 20, 30...
        static void AddDimmerEvents(MainForm form, ClassDevice device, params int[] positions)
        {
            for (int i = 0; i < positions.Length; i++)
            {
                // The returned event's first state is cast to a dimmer, so this only suits dimmer
                // tracks; the third position listed gets level 30.
                ClassEvent ev = (ClassEvent)TestUtil.Call(form, "AddNewEvent3", positions[i], device);
                ((ClassEventDimmer)ev.ListOfDeviceState[0]).Value = (byte)(10 * (i + 1));
            }
        }

        /// <summary>
        /// Lists positions in the order ListOfEvents holds them; the expected strings are
        /// ascending.
        /// </summary>
        static string Positions(ClassDevice device) { return string.Join(",", device.ListOfEvents.Select(e => e.Position)); }

        /// <summary>
        /// Gives an empty string when no event is selected.
        /// </summary>
        static string Selected(ClassDevice device) { return string.Join(",", device.ListOfEvents.Where(e => e.Selected).Select(e => e.Position)); }

        static string Levels(ClassDevice device)
        {
            // RGB states print as R/G/B; a dimmer level of 10 copied to an RGB track shows as
            // 10/10/10.
            return string.Join(",", device.ListOfEvents.Select(e => e.ListOfDeviceState[0] is ClassEventRGB
                ? ((ClassEventRGB)e.ListOfDeviceState[0]).RValue + "/" + ((ClassEventRGB)e.ListOfDeviceState[0]).GValue + "/" + ((ClassEventRGB)e.ListOfDeviceState[0]).BValue
                : ((ClassEventDimmer)e.ListOfDeviceState[0]).Value.ToString()));
        }

        static void Drop(MainForm form, ClassDevice device, int step, object data, DragDropEffects effect)
        {
            // DragEventArgs carries screen coordinates, so the track point is converted; the data
            // is either a Point that gives the grab offset within a block or a single ClassEvent.
            Point screen = Track(form, device).PointToScreen(new Point(X(form, step), 30));
            // Calls the drop handler directly, without a real drag, with the same value as allowed
            // and chosen effect.
            TestUtil.Call(form, "FromAEventTrack_DragDrop3", Track(form, device),
                new DragEventArgs(new DataObject(data), 0, screen.X, screen.Y, effect, effect));
        }

        [Fact]
        public void TrackColourFromMainMenuAndHeaderMenu()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            // Each row of RefColors is one colour set whose six columns become Color1 to Color6;
            // both colour menus have one item per row.
            Color[,] refs = new TrackColorRefs().RefColors;
            ToolStripMenuItem main = TestUtil.Item<ToolStripMenuItem>(form, "mainColorToolStripMenuItem");
            Assert.Equal(refs.GetLength(0), main.DropDownItems.Count);
            Assert.Equal(refs.GetLength(0), TestUtil.Item<ToolStripMenuItem>(form, "Header_ToolStripMenuItem_Color").DropDownItems.Count);

            // A left click selects the RGB track, and the main menu's colour item applies set 4 to
            // it.
            ClickHeader(form, Header(form, rgb), MouseButtons.Left);
            main.DropDownItems[4].PerformClick();
            Assert.Equal(new[] { refs[4, 0], refs[4, 1], refs[4, 2], refs[4, 3], refs[4, 4], refs[4, 5] },
                new[] { rgb.Color1, rgb.Color2, rgb.Color3, rgb.Color4, rgb.Color5, rgb.Color6 });
            // The header background takes column 1 of the set.
            Assert.Equal(refs[4, 1], Header(form, rgb).MainTableLayoutPanel.BackColor);

            ClickHeader(form, Header(form, dim), MouseButtons.Right);
            // The header's context menu colours only the track whose header was right-clicked, so
            // Rgb keeps set 4.
            TestUtil.Item<ToolStripMenuItem>(form, "Header_ToolStripMenuItem_Color").DropDownItems[7].PerformClick();
            Assert.Equal(refs[7, 0], dim.Color1);
            Assert.Equal(refs[7, 5], dim.Color6);
            Assert.Equal(refs[4, 0], rgb.Color1);
            TestUtil.Close(form);
        }

        [Fact]
        public void MoveTrackUpAndDown()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            // An event at position 3 checks that events travel with their device.
            AddDimmerEvents(form, dim, 3);
            TrackHeader top = Header(form, dim);
            ClickHeader(form, top, MouseButtons.Left);
            // Dim is already first, so Up leaves the order unchanged.
            Click(form, "mainUpToolStripMenuItem");
            Assert.Equal(new[] { dim, rgb }, TestUtil.Project(form).DMXDevicesList);

            Click(form, "mainDownToolStripMenuItem");
            // Down swaps the devices, while the top header stays in place, is relinked to Rgb,
            // shows its name and lines up with Rgb's track.
            Assert.Equal(new[] { rgb, dim }, TestUtil.Project(form).DMXDevicesList);
            Assert.Same(rgb, top.LinkDMXDevice);
            Assert.Equal("Rgb", top.TitleTextBox.Text);
            Assert.Equal(top.Top, Track(form, rgb).Top);
            Assert.Equal("3", Positions(dim));

            ClickHeader(form, Header(form, dim), MouseButtons.Right);
            // The header menu's Move up brings Dim back to the top and relinks the same header to
            // it.
            Click(form, "Header_ToolStripMenuItem_MoveUp");
            Assert.Equal(new[] { dim, rgb }, TestUtil.Project(form).DMXDevicesList);
            Assert.Same(dim, top.LinkDMXDevice);
            TestUtil.Close(form);
        }

        [Fact]
        public void ReduceAndEnlargeOneOrAllTracks()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            ClickHeader(form, Header(form, dim), MouseButtons.Left);
            // Only the selected track shrinks, to a height of 24, and Rgb's track moves up to y =
            // 24.
            Click(form, "reduceSelectedTrackToolStripMenuItem");
            Assert.True(dim.Minimize);
            Assert.False(rgb.Minimize);
            Assert.Equal(24, Header(form, dim).Height);
            Assert.Equal(24, Track(form, rgb).Top);

            // Enlarging moves Rgb's track back to y = 64.
            Click(form, "enlargeSelectedTrackToolStripMenuItem");
            Assert.False(dim.Minimize);
            Assert.Equal(64, Track(form, rgb).Top);

            Click(form, "reduceAllTracksToolStripMenuItem");
            Assert.True(dim.Minimize && rgb.Minimize);
            Assert.Equal(24, Header(form, rgb).Height);
            Click(form, "enlargeAllTracksToolStripMenuItem");
            Assert.False(dim.Minimize || rgb.Minimize);

            // The header's own minimize button toggles its device without a menu.
            Header(form, rgb).MinimizeButton.PerformClick();
            Assert.True(rgb.Minimize);
            Assert.Equal(24, Track(form, rgb).Height);

            // The contacts track keeps its size.
            ClickHeader(form, TestUtil.Item<Control>(form, "tableLayoutPanelIOHeader"), MouseButtons.Left);
            // Reducing the selected track leaves the contacts track full size.
            Click(form, "reduceSelectedTrackToolStripMenuItem");
            Assert.False(TestUtil.Project(form).OutputContacts.Minimize);
            TestUtil.Close(form);
        }

        [Fact]
        public void RenameTrackInItsHeader()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            TextBox title = Header(form, dim).TitleTextBox;
            // Typing renames the device at once; Rgb is untouched.
            title.Text = "Front";
            Assert.Equal("Front", dim.DeviceName);
            Assert.Equal("Rgb", rgb.DeviceName);
            // Raising Leave on the box records a history entry; UndoRedoIndex then holds a project
            // copy that already has the new name.
            TestUtil.Call(title, "OnLeave", EventArgs.Empty);
            ClassHisto last = TestUtil.Get<ClassHisto>(form, "UndoRedoIndex");
            Assert.Equal("Front", last.Project.DMXDevicesList[0].DeviceName);
            TestUtil.Close(form);
        }

        [Fact]
        public void HeaderClickSelectsOneTrack()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            // A click on the header's number label counts as a click on the header, and that track
            // becomes LastSelectedDevice.
            ClickHeader(form, Header(form, rgb).NumberLabel, MouseButtons.Left);
            Assert.True(rgb.Selected);
            Assert.False(dim.Selected);
            Assert.Same(rgb, TestUtil.Get<ClassDevice>(form, "LastSelectedDevice"));

            // The RS-232 icon selects the project's Serial device and deselects Rgb.
            ClickHeader(form, TestUtil.Item<Control>(form, "pictureBoxRS232Icon"), MouseButtons.Left);
            Assert.True(TestUtil.Project(form).Serial.Selected);
            Assert.False(rgb.Selected);
            Assert.Same(TestUtil.Project(form).Serial, TestUtil.Get<ClassDevice>(form, "LastSelectedDevice"));
            TestUtil.Close(form);
        }

        [Fact]
        public void DragAndShiftClickSelectStepsOverTracks()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 1, 2, 5, 6);
            EventsTrack dimTrack = Track(form, dim), rgbTrack = Track(form, rgb);

            // Press on Dim at step 3 (what EventTrack_MouseDown3 does before DoDragDrop), then drag
            // over Rgb to step 6.
            TestUtil.Call(form, "FreeSelectionForAllTrack3");
            // Sets the anchor at step 3 on Dim, with Dim as both begin and end track, and the drag
            // origin at the track's corner.
            TestUtil.Call(form, "SetBeginSelectionData3", X(form, 3));
            TestUtil.Set(form, "BeginSelectedEventsTrack", dimTrack);
            TestUtil.Set(form, "EndSelectedEventsTrack", dimTrack);
            TestUtil.Set(form, "DragSelection", dimTrack.PointToScreen(Point.Empty));
            // y = 70 under Dim's top falls on Rgb, since Rgb's track starts at 64.
            Cursor.Position = dimTrack.PointToScreen(new Point(X(form, 6), 70));
            // The zone runs from step 3 to step 6, four steps on both tracks. Dim's events sit on
            // steps 2, 3, 6 and 7, so those at positions 2 and 5 are selected.
            TestUtil.Call(form, "SetTempSelectionData3", rgbTrack);
            Assert.Equal(new[] { 3, 4 }, new[] { dim.SelectZoneFirstStep, dim.SelectZoneNumberOfStep });
            Assert.Equal(new[] { 3, 4 }, new[] { rgb.SelectZoneFirstStep, rgb.SelectZoneNumberOfStep });
            Assert.Equal("2,5", Selected(dim));

            // Shift-click on Rgb at step 9, then at step 1, left of the anchor.
            SelectStep(form, dim, 3);
            // Sets the field the mouse handler reads as the Shift state.
            TestUtil.Set(form, "IsShiftKey", true);
            // Shift-click extends from anchor step 3 to step 9, seven steps on both tracks, so
            // Dim's events at positions 2, 5 and 6 are selected.
            TestUtil.Call(form, "EventTrack_MouseDown3", rgbTrack, new MouseEventArgs(MouseButtons.Left, 1, X(form, 9), 30, 0));
            Assert.Equal(new[] { 3, 7 }, new[] { rgb.SelectZoneFirstStep, rgb.SelectZoneNumberOfStep });
            Assert.Equal(new[] { 3, 7 }, new[] { dim.SelectZoneFirstStep, dim.SelectZoneNumberOfStep });
            Assert.Equal("2,5,6", Selected(dim));
            Assert.True(rgb.Selected);
            // Clicking left of the anchor on Dim makes steps 1 to 3 the zone on Dim only;
            // positions 1 and 2 are selected and Rgb's zone is emptied.
            TestUtil.Call(form, "EventTrack_MouseDown3", dimTrack, new MouseEventArgs(MouseButtons.Left, 1, X(form, 1), 30, 0));
            Assert.Equal(new[] { 1, 3 }, new[] { dim.SelectZoneFirstStep, dim.SelectZoneNumberOfStep });
            Assert.Equal("1,2", Selected(dim));
            Assert.Equal(0, rgb.SelectZoneNumberOfStep);
            // Clears the Shift state before closing.
            TestUtil.Set(form, "IsShiftKey", false);
            TestUtil.Close(form);
        }

        [Fact]
        public void SelectAndDeselectAllOrOneTrack()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 1, 50);
            // An event added on the RGB track gets an RGB state.
            TestUtil.Call(form, "AddNewEvent3", 7, rgb);
            // Select all selects every event on each track, starts the zone at step 1 and enables
            // the delete item.
            Click(form, "mainSelectAllToolStripMenuItem");
            Assert.Equal("1,50", Selected(dim));
            Assert.Equal("7", Selected(rgb));
            Assert.Equal(1, rgb.SelectZoneFirstStep);
            Assert.True(TestUtil.Item<ToolStripItem>(form, "deleteTrackToolStripMenuItem").Enabled);

            // Unselect all also empties the zone.
            Click(form, "mainUnSelectAllEventsToolStripMenuItem");
            Assert.Equal("", Selected(dim) + Selected(rgb));
            Assert.Equal(0, dim.SelectZoneNumberOfStep);

            RightClickTrack(form, rgb, 3);
            // The track menu acts on the right-clicked track only and marks it selected.
            Click(form, "EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack");
            Assert.Equal("7", Selected(rgb));
            Assert.Equal("", Selected(dim));
            Assert.True(rgb.Selected);
            Click(form, "EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack");
            Assert.Equal("", Selected(rgb));
            TestUtil.Close(form);
        }

        [Fact]
        public void AddEventAtTheCursor()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            // Selecting Rgb's header makes it the target for adding at the cursor.
            ClickHeader(form, Header(form, rgb), MouseButtons.Left);
            for (int i = 0; i < 4; i++)
            {
                // Four next-step moves take playback from step 1 to step 5.
                TestUtil.Call(form, "ChangePlayerState", TypesOfPlayerState.PS_TO_NEXT_STEP, false);
            }
            Assert.Equal(5, TestUtil.Call(form, "ReturnStepPositionOfThePlayback"));
            // The event lands at position 4 and takes the RGB kind of its track.
            Click(form, "addEventToolStripMenuItem1");
            Assert.Equal("4", Positions(rgb));
            Assert.IsType<ClassEventRGB>(rgb.ListOfEvents[0].ListOfDeviceState[0]);
            Assert.Empty(dim.ListOfEvents);
            TestUtil.Close(form);
        }

        [Fact]
        public void AddEventAtTheSelectedStep()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            SelectSteps(form, dim, 3, 4);
            // With a two-step selection the item is disabled, and calling its handler directly
            // adds nothing either.
            Assert.False(TestUtil.Item<ToolStripItem>(form, "AddEventAtSelectionToolStripMenuItem").Enabled);
            TestUtil.Call(form, "addEventToSelectPositionToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Empty(dim.ListOfEvents);

            SelectStep(form, dim, 7);
            // A one-step selection at step 7 adds a dimmer event at position 6 and selects it.
            Click(form, "AddEventAtSelectionToolStripMenuItem");
            Assert.Equal("6", Positions(dim));
            Assert.IsType<ClassEventDimmer>(dim.ListOfEvents[0].ListOfDeviceState[0]);
            Assert.Equal("6", Selected(dim));
            // A second call on the same step adds no duplicate.
            TestUtil.Call(form, "addEventToSelectPositionToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Single(dim.ListOfEvents);
            TestUtil.Close(form);
        }

        [Fact]
        public void AddEventAtAPositionFromTheTrackMenu()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            RightClickTrack(form, rgb, 8);
            // The Tag holds the right-clicked 1-based step; the event goes to position 7.
            Assert.Equal(8, TestUtil.Item<ToolStripItem>(form, "EventsTrack_ToolStripMenuItem_AddEvent").Tag);
            Click(form, "EventsTrack_ToolStripMenuItem_AddEvent");
            Assert.Equal("7", Positions(rgb));
            Assert.IsType<ClassEventRGB>(rgb.ListOfEvents[0].ListOfDeviceState[0]);
            Assert.Empty(dim.ListOfEvents);

            // Right-clicking a step that already holds an event disables the add item.
            RightClickTrack(form, rgb, 8);
            Assert.False(TestUtil.Item<ToolStripItem>(form, "EventsTrack_ToolStripMenuItem_AddEvent").Enabled);
            TestUtil.Close(form);
        }

        [Fact]
        public void DeleteTheSelectedEvents()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 1, 2, 3, 5);
            TestUtil.Call(form, "AddNewEvent3", 2, rgb);
            // Spans steps 3 to 4 on both tracks; the menu item deletes the selected events,
            // leaving Dim's positions 1 and 5 and nothing on Rgb.
            TestUtil.Call(form, "SetASelectionData3", Track(form, dim), 3, Track(form, rgb), 4);
            Click(form, "deleteTrackToolStripMenuItem");
            Assert.Equal("1,5", Positions(dim));
            Assert.Empty(rgb.ListOfEvents);
            TestUtil.Close(form);
        }

        [Fact]
        public void CutCopyAndPasteAtTheSelection()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3);
            SelectSteps(form, dim, 3, 4);
            // Copies positions 2 and 3 (levels 10 and 20). Pasting on step 11 puts them at
            // positions 10 and 11, and the zone moves to the two pasted steps.
            Click(form, "copyToolStripMenuItem1");
            SelectStep(form, dim, 11);
            Click(form, "pasteToolStripMenuItem1");
            Assert.Equal("2,3,10,11", Positions(dim));
            Assert.Equal("10,20,10,20", Levels(dim));
            Assert.Equal(new[] { 11, 2 }, new[] { dim.SelectZoneFirstStep, dim.SelectZoneNumberOfStep });

            SelectSteps(form, dim, 3, 4);
            // Cut removes the originals; pasted on Rgb at step 6, the dimmer levels become grey
            // RGB values at positions 5 and 6.
            Click(form, "cutToolStripMenuItem1");
            Assert.Equal("10,11", Positions(dim));
            SelectStep(form, rgb, 6);
            Click(form, "pasteToolStripMenuItem1");
            Assert.Equal("5,6", Positions(rgb));
            Assert.Equal("10/10/10,20/20/20", Levels(rgb));
            TestUtil.Close(form);
        }

        [Fact]
        public void PasteAtTheCursor()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3);
            SelectSteps(form, dim, 3, 4);
            Click(form, "copyToolStripMenuItem1");
            // Rgb's header is the target; eight next-step moves put the cursor on step 9, so the
            // block starts at position 8.
            ClickHeader(form, Header(form, rgb), MouseButtons.Left);
            for (int i = 0; i < 8; i++)
            {
                TestUtil.Call(form, "ChangePlayerState", TypesOfPlayerState.PS_TO_NEXT_STEP, false);
            }
            Click(form, "pasteCursorPosToolStripMenuItem");
            Assert.Equal("8,9", Positions(rgb));
            Assert.Equal("10/10/10,20/20/20", Levels(rgb));
            Assert.Equal("2,3", Positions(dim));
            TestUtil.Close(form);
        }

        [Fact]
        public void PasteAtAPositionFromTheTrackMenu()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3);
            SelectSteps(form, dim, 3, 4);
            Click(form, "copyToolStripMenuItem1");
            // Right-clicking step 15 pastes at positions 14 and 15.
            RightClickTrack(form, dim, 15);
            Click(form, "EventsTrack_ToolStripMenuItem_Paste");
            Assert.Equal("2,3,14,15", Positions(dim));
            Assert.Equal("10,20,10,20", Levels(dim));

            // A block pasted near the end loses what falls past the last step.
            RightClickTrack(form, dim, 200);
            // Step 200 is the last, so only the first copied event fits, at position 199.
            Click(form, "EventsTrack_ToolStripMenuItem_Paste");
            Assert.Equal("2,3,14,15,199", Positions(dim));
            TestUtil.Close(form);
        }

        [Fact]
        public void PasteABlockOfTwoTracks()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3);
            // G is left at 0, as the expected 1/0/3 shows.
            ClassEventRGB colour = (ClassEventRGB)((ClassEvent)TestUtil.Call(form, "AddNewEvent3", 2, rgb)).ListOfDeviceState[0];
            colour.RValue = 1;
            colour.BValue = 3;
            // The copied block has two rows: Dim's positions 2 and 3, and Rgb's position 2.
            TestUtil.Call(form, "SetASelectionData3", Track(form, dim), 3, Track(form, rgb), 4);
            Click(form, "copyToolStripMenuItem1");
            SelectStep(form, dim, 10);
            // Pasted at Dim step 10, each row lands on its own track: Dim at 9 and 10, Rgb at 9
            // with the same colour.
            Click(form, "pasteToolStripMenuItem1");
            Assert.Equal("2,3,9,10", Positions(dim));
            Assert.Equal("2,9", Positions(rgb));
            Assert.Equal("1/0/3,1/0/3", Levels(rgb));

            // From the last track, only the first row of the block fits.
            SelectStep(form, rgb, 20);
            Click(form, "pasteToolStripMenuItem1");
            Assert.Equal("2,9,19,20", Positions(rgb));
            // Skip(2) drops Rgb's two earlier events and checks that the Dim row became RGB.
            Assert.Equal("10/10/10,20/20/20", string.Join(",", Levels(rgb).Split(',').Skip(2)));
            Assert.Equal("2,3,9,10", Positions(dim));
            TestUtil.Close(form);
        }

        [Fact]
        public void PasteKeepsTheEventsAroundThePastedSteps()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            // Levels are 10, 20, 30 and 40; pasting 10 and 20 at positions 10 and 11 leaves the
            // events at 9 and 12 in place.
            AddDimmerEvents(form, dim, 2, 3, 9, 12);
            SelectSteps(form, dim, 3, 4);
            Click(form, "copyToolStripMenuItem1");
            SelectStep(form, dim, 11);
            Click(form, "pasteToolStripMenuItem1");
            Assert.Equal("2,3,9,10,11,12", Positions(dim));
            Assert.Equal("10,20,30,10,20,40", Levels(dim));
            TestUtil.Close(form);
        }

        [Fact]
        public void DragMovesABlockWithinItsTrack()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3);
            SelectSteps(form, dim, 3, 4);
            // Grabbed on its second step and dropped on step 12: the block starts at step 11.
            Drop(form, dim, 12, new Point(1, 0), DragDropEffects.Move);
            Assert.Equal("10,11", Positions(dim));
            Assert.Equal("10,20", Levels(dim));
            Assert.Equal("10,11", Selected(dim));
            TestUtil.Close(form);
        }

        [Fact]
        public void DragCopiesABlockOrOneEventToATrackOfAnotherKind()
        {
            ClassDevice dim, rgb;
            MainForm form = Open(out dim, out rgb);
            AddDimmerEvents(form, dim, 2, 3, 7);
            SelectSteps(form, dim, 3, 4);
            // Grabbed on its first step and copied to Rgb step 20, the block lands at positions 19
            // and 20 as grey RGB values; Dim keeps its events.
            Drop(form, rgb, 20, new Point(0, 0), DragDropEffects.Copy);
            Assert.Equal("19,20", Positions(rgb));
            Assert.Equal("10/10/10,20/20/20", Levels(rgb));
            Assert.Equal("2,3,7", Positions(dim));

            // An event dropped back on its own step is a click: it selects that step.
            ClassEvent single = dim.ListOfEvents[2];
            Drop(form, dim, 8, single, DragDropEffects.Move);
            Assert.Equal("2,3,7", Positions(dim));
            Assert.Equal(new[] { 8, 1 }, new[] { dim.SelectZoneFirstStep, dim.SelectZoneNumberOfStep });
            // A copied single event lands at position 4 as 30/30/30, first in Rgb's list.
            Drop(form, rgb, 5, single, DragDropEffects.Copy);
            Assert.Equal("4,19,20", Positions(rgb));
            Assert.Equal("30/30/30", Levels(rgb).Split(',')[0]);
            // A moved single event leaves Dim and lands at position 8 on Rgb.
            Drop(form, rgb, 9, single, DragDropEffects.Move);
            Assert.Equal("2,3", Positions(dim));
            Assert.Equal("4,8,19,20", Positions(rgb));
            TestUtil.Close(form);
        }
    }
}
