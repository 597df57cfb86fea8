/*
 * Tests the DMX patch: how new tracks take their channels and colours, how the patch dialog
 * renames and deletes, and which patches it refuses. TestUtil.PatchTracks takes one
 * "name:type:first channel" text per track. Type 0 is a dimmer on one channel, type 1 an RGB on
 * three, and type 2 a dimmer followed by an RGB on four; an empty name takes the default "Dimmer +
 * RGB". Drive waits for the patch dialog to become visible, then posts the edit to it, so the
 * dialog's own controls can be worked like a user would. Results are read from the project's
 * DMXDevicesList and from the TrackHeader controls of the timeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class PatchTests
    {
        // A MainForm with a new 10 s project, closed even when an assert fails.
        static void WithProject(Action<MainForm> test)
        {
            // Created outside the try, so a form that fails to build is never closed.
            MainForm form = TestUtil.NewMainForm();
            try
            {
                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                test(form);
            }
            finally
            {
                TestUtil.Close(form);
            }
        }

        /// <summary>
        /// The project's tracks in the order they were added, which the asserts on names rely on.
        /// </summary>
        static List<ClassDevice> Tracks(MainForm form)
        {
            return TestUtil.Project(form).DMXDevicesList;
        }

        static List<TrackHeader> Headers(MainForm form)
        {
            // Only TrackHeader controls of the panel count; any other control in it is ignored.
            return TestUtil.Get<Panel>(form, "ListOfTrackHeadersCtrl").Controls.OfType<TrackHeader>().ToList();
        }

        // Opens the patch dialog through AddNewDMXdevice3 and runs the edit on its controls once it is shown.
        static void Drive(MainForm form, Action<Form> edit)
        {
            Form patch = TestUtil.Get<Form>(form, "MyPatchDMXForm");
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler onShown = null;
            onShown = (s, e) =>
            {
                // VisibleChanged also fires when the dialog hides; only the showing should start
                // the edit.
                if (!patch.Visible) return;
                // Removed at once, so a later Drive on the same dialog does not run this edit a
                // second time.
                patch.VisibleChanged -= onShown;
                // Posted with BeginInvoke, so the edit runs from the message loop after the dialog
                // has finished showing, not inside the event.
                patch.BeginInvoke((Action)(() => edit(patch)));
            };
            patch.VisibleChanged += onShown;
            TestUtil.Call(form, "AddNewDMXdevice3");
        }

        static void Select(Form patch, int row)
        {
            ListView list = TestUtil.Get<ListView>(patch, "listViewTracks");
            // Cleared first so exactly one row is selected when the dialog's buttons act on the
            // selection.
            list.SelectedIndices.Clear();
            list.Items[row].Selected = true;
        }

        static void Click(Form patch, string button)
        {
            TestUtil.Get<Button>(patch, button).PerformClick();
        }

        [Fact]
        public void AddedTracksTakeTheirChannelsAppearInTheTimelineAndUndoRedo()
        {
            WithProject(form =>
            {
                // Dim takes channel 1 and Rgb takes 2 to 4. The unnamed type 2 track gets its
                // dimmer on 5 and its colour on 6 to 8.
                TestUtil.PatchTracks(form, "Dim:0:1", "Rgb:1:2", ":2:5");

                List<ClassDevice> tracks = Tracks(form);
                Assert.Equal(new[] { "Dim", "Rgb", "Dimmer + RGB" }, tracks.Select(d => d.DeviceName));
                Assert.Equal((ushort)1, ((ClassDeviceDimmer)tracks[0].SimpleDevicesList.Single()).Channel);
                ClassDeviceRGB rgb = (ClassDeviceRGB)tracks[1].SimpleDevicesList.Single();
                Assert.Equal(new ushort[] { 2, 3, 4 }, new[] { rgb.R, rgb.G, rgb.B });
                Assert.Equal(2, tracks[2].SimpleDevicesList.Count);
                Assert.Equal((ushort)5, ((ClassDeviceDimmer)tracks[2].SimpleDevicesList[0]).Channel);
                rgb = (ClassDeviceRGB)tracks[2].SimpleDevicesList[1];
                Assert.Equal(new ushort[] { 6, 7, 8 }, new[] { rgb.R, rgb.G, rgb.B });
                Assert.Equal(3, Headers(form).Count);
                Assert.True(Headers(form).All(h => tracks.Contains(h.LinkDMXDevice)));

                // One undo removes all three tracks and their headers: the whole patch is a single
                // history step.
                TestUtil.Call(form, "UndoStripButton_Click", null, EventArgs.Empty);
                Assert.Empty(Tracks(form));
                Assert.Empty(Headers(form));

                TestUtil.Call(form, "RedoStripButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Dim", "Rgb", "Dimmer + RGB" }, Tracks(form).Select(d => d.DeviceName));
                Assert.Equal(3, Headers(form).Count);
                Assert.True(Headers(form).All(h => Tracks(form).Contains(h.LinkDMXDevice)));
            });
        }

        [Fact]
        public void EachNewTrackTakesTheNextColourAcrossReopeningsAndWraps()
        {
            WithProject(form =>
            {
                TestUtil.PatchTracks(form, "A:0:1", "B:0:2");
                // Eight more tracks, T3 to T10 on channels 3 to 10, from a second opening of the
                // dialog, so the colour count goes on across openings.
                TestUtil.PatchTracks(form, Enumerable.Range(3, 8).Select(c => "T" + c + ":0:" + c).ToArray());

                TrackColorRefs refs = new TrackColorRefs();
                List<ClassDevice> tracks = Tracks(form);
                Assert.Equal(10, tracks.Count);
                for (int i = 0; i < tracks.Count; i++)
                {
                    // Track i takes row i % 9 of the colour table. The tenth track (i = 9) wraps
                    // back to row 0; columns 0 and 5 are checked against Color1 and Color6.
                    Assert.Equal(refs.RefColors[i % 9, 0].ToArgb(), tracks[i].Color1.ToArgb());
                    Assert.Equal(refs.RefColors[i % 9, 5].ToArgb(), tracks[i].Color6.ToArgb());
                }
            });
        }

        [Fact]
        public void RenameDeleteAndCancel()
        {
            WithProject(form =>
            {
                // A is a dimmer on 1, B an RGB on 2 to 4, and C a dimmer on 5.
                TestUtil.PatchTracks(form, "A:0:1", "B:1:2", "C:0:5");

                Drive(form, patch =>
                {
                    Select(patch, 0);
                    // The surrounding spaces are trimmed, giving "Front".
                    TestUtil.Get<TextBox>(patch, "textBoxName").Text = "  Front  ";
                    Click(patch, "buttonRename");
                    Select(patch, 2);
                    // A blank name is refused, and C keeps its name.
                    TestUtil.Get<TextBox>(patch, "textBoxName").Text = " ";
                    Click(patch, "buttonRename");
                    Select(patch, 1);
                    Click(patch, "buttonDelete");
                    Click(patch, "buttonOK");
                });
                Assert.Equal(new[] { "Front", "C" }, Tracks(form).Select(d => d.DeviceName));
                Assert.Equal(2, Headers(form).Count);
                // Deleting B frees its channels: no track owns channel 3 any more.
                Assert.Null(TestUtil.Call(form, "ReturnDeviceAtChannelX", TestUtil.Project(form), (ushort)3));

                // History length before a session that will be cancelled.
                int histo = TestUtil.Get<System.Collections.IList>(form, "UndoRedoList").Count;
                int rows = -1;
                Drive(form, patch =>
                {
                    rows = TestUtil.Get<ListView>(patch, "listViewTracks").Items.Count;
                    // Channel 10 is free, so the add itself succeeds before Cancel discards it
                    // with the rename and the delete.
                    TestUtil.Get<NumericUpDown>(patch, "numericUpDownChannel").Value = 10;
                    Click(patch, "buttonAdd");
                    Select(patch, 0);
                    TestUtil.Get<TextBox>(patch, "textBoxName").Text = "Back";
                    Click(patch, "buttonRename");
                    Select(patch, 1);
                    Click(patch, "buttonDelete");
                    Click(patch, "buttonCancel");
                });
                // The dialog lists the two remaining tracks when it opens.
                Assert.Equal(2, rows);
                Assert.Equal(new[] { "Front", "C" }, Tracks(form).Select(d => d.DeviceName));
                // A cancelled session records no history step.
                Assert.Equal(histo, TestUtil.Get<System.Collections.IList>(form, "UndoRedoList").Count);
                Assert.Equal(2, Headers(form).Count);
            });
        }

        [Fact]
        public void ChannelClashAndFootprintPast512AreRefused()
        {
            WithProject(form =>
            {
                // Rgb holds channels 2 to 4.
                TestUtil.PatchTracks(form, "Rgb:1:2");
                int histo = TestUtil.Get<System.Collections.IList>(form, "UndoRedoList").Count;

                TestUtil.Messages.Clear();
                // Four refused patches, one message each. X, a dimmer on 4, clashes with Rgb. Y,
                // an RGB on 1 to 3, clashes at 2. Z, an RGB from 511, would end at 513. W, a
                // dimmer plus RGB from 510, would run past 512.
                TestUtil.PatchTracks(form, "X:0:4", "Y:1:1", "Z:1:511", "W:2:510");
                Assert.Equal(4, TestUtil.Messages.Count);
                // The message names the first clashing channel and the track holding it, in
                // quotes.
                Assert.Contains("channel 4", TestUtil.Messages[0].ToLowerInvariant());
                Assert.Contains("\"Rgb\"", TestUtil.Messages[0]);
                Assert.Contains("channel 2", TestUtil.Messages[1].ToLowerInvariant());
                Assert.Contains("511", TestUtil.Messages[2]);
                // A footprint past 512 is reported with its first and last channel.
                Assert.Contains("513", TestUtil.Messages[2]);
                Assert.Contains("510", TestUtil.Messages[3]);
                Assert.Single(Tracks(form));
                Assert.Single(Headers(form));
                // Refused patches add no track, header or history step.
                Assert.Equal(histo, TestUtil.Get<System.Collections.IList>(form, "UndoRedoList").Count);

                TestUtil.Messages.Clear();
                // End fits exactly on 510 to 512, and Five and One take free channels around Rgb.
                // Tracks stay in the order they were added, not in channel order.
                TestUtil.PatchTracks(form, "End:1:510", "Five:0:5", "One:0:1");
                Assert.Empty(TestUtil.Messages);
                Assert.Equal(new[] { "Rgb", "End", "Five", "One" }, Tracks(form).Select(d => d.DeviceName));
                ClassDeviceRGB end = (ClassDeviceRGB)Tracks(form)[1].SimpleDevicesList.Single();
                Assert.Equal((ushort)512, end.B);
            });
        }
    }
}
