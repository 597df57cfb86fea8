/*
 * Checks that the language and option menus of MainForm take effect at once and come back at the
 * next start through the settings file. Each test runs inside WithoutSettingsFile, which removes
 * the settings file first and puts it and the UI culture back afterwards. Options turns the
 * checked state of every option item, the history lock and the recent projects list into one
 * comma-separated string. A whole configuration can then be compared in one assert, either with
 * Defaults or with what a second MainForm reads back. Clicks reach the form's handlers through
 * TestUtil.Call with the clicked item as sender.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class LanguageSettingsTests
    {
        /// <summary>
        /// Item names without their "ToolStripMenuItem" suffix. Their order fixes the order of the
        /// pairs in Options, so it must match Defaults pair by pair.
        /// </summary>
        static readonly string[] OptionItems = { "iOTrack", "SerialLinkTrack", "tracksProperties", "audioFileName", "timeRule",
            "dMXTrackLabel", "autoHideTrack", "cursorTracking", "disableUndoRedoProcess", "artNetEnabled",
            "system", "english", "french", "german", "italian", "spanish" };

        /// <summary>
        /// The Options string of a form started with no settings file: one pair per OptionItems
        /// entry in the same order, then lock and an empty recent list. It must change together
        /// with OptionItems.
        /// </summary>
        const string Defaults = "iOTrack=True,SerialLinkTrack=False,tracksProperties=True,audioFileName=True,timeRule=True,"
            + "dMXTrackLabel=True,autoHideTrack=False,cursorTracking=True,disableUndoRedoProcess=False,artNetEnabled=False,"
            + "system=True,english=False,french=False,german=False,italian=False,spanish=False,lock=False,recent=";

        /// <summary>
        /// For example "iOTrack=True,...,spanish=False,lock=False,recent=a|b". The recent paths are
        /// joined with "|", newest first, as the test of options read back at the next start
        /// expects.
        /// </summary>
        static string Options(MainForm form)
        {
            return string.Join(",", OptionItems.Select(n => n + "=" + TestUtil.Item<ToolStripMenuItem>(form, n + "ToolStripMenuItem").Checked))
                + ",lock=" + TestUtil.Get<bool>(form, "LockHistoOption")
                + ",recent=" + string.Join("|", TestUtil.Get<List<string>>(form, "LastProjectFilesList"));
        }

        /// <summary>
        /// The menu item itself is sent as the sender. systemToolStripMenuItem_Click serves every
        /// language item and gives French or English depending on which item it receives.
        /// </summary>
        static void Click(MainForm form, string handler, string item)
        {
            TestUtil.Call(form, handler, TestUtil.Item<ToolStripMenuItem>(form, item), EventArgs.Empty);
        }

        /// <summary>
        /// The File menu caption shows the active UI language: "&amp;Fichier" in French,
        /// "&amp;File" in English.
        /// </summary>
        static string FileMenuText(MainForm form)
        {
            return TestUtil.Item<ToolStripMenuItem>(form, "fileToolStripMenuItem1").Text;
        }

        /// <summary>Runs body with no settings file, then puts back the file and the UI culture found before.</summary>
        static void WithoutSettingsFile(Action body)
        {
            string ini = TestUtil.SettingsFile;
            // Same path with MainForm.config_extension. The test stops before deleting anything if
            // such a file already sits next to the settings file.
            string cfg = Path.ChangeExtension(ini, MainForm.config_extension);
            // Null when there was no settings file, so the finally block leaves none behind in
            // that case.
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            // Kept so the finally block can put the culture back whatever language the body
            // switched to.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Assert.False(File.Exists(cfg));
            File.Delete(ini);
            try
            {
                body();
                // Every body must end with the form having written a new settings file.
                Assert.True(File.Exists(ini));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
                // Deleted first, then rewritten only if one existed, so the folder ends as it was
                // before the test.
                File.Delete(ini);
                if (saved != null) File.WriteAllText(ini, saved);
            }
        }

        [Fact]
        public void FrenchFromTheLanguagesMenuAndEnglishBack()
        {
            WithoutSettingsFile(() =>
            {
                MainForm form = TestUtil.NewMainForm();
                Form patch = TestUtil.Get<Form>(form, "MyPatchDMXForm");
                ToolStripButton save = TestUtil.Item<ToolStripButton>(form, "toolStripButtonSaveProject");

                // Choosing French relabels the main menu, the toolbar button and the patch dialog
                // held by the form, with no restart.
                Click(form, "systemToolStripMenuItem_Click", "frenchToolStripMenuItem");
                Assert.Equal("&Fichier", FileMenuText(form));
                Assert.Equal("Enregistrer le projet", save.Text);
                Assert.Equal("Patch DMX", patch.Text);
                Assert.True(TestUtil.Item<ToolStripMenuItem>(form, "frenchToolStripMenuItem").Checked);
                // The language items exclude one another: picking French clears "system".
                Assert.False(TestUtil.Item<ToolStripMenuItem>(form, "systemToolStripMenuItem").Checked);

                Click(form, "systemToolStripMenuItem_Click", "englishToolStripMenuItem");
                Assert.Equal("&File", FileMenuText(form));
                Assert.Equal("Save the project", save.Text);
                Assert.Equal("DMX patch", patch.Text);
                TestUtil.Close(form);
            });
        }

        [Fact]
        public void OptionsSetInTheMenusAreReadBackAtTheNextStart()
        {
            WithoutSettingsFile(() =>
            {
                string folder = TestUtil.TempFolder();
                // Three project paths in a fresh temp folder, removed when the test ends.
                string[] files = new[] { "a", "b", "c" }.Select(n => Path.Combine(folder, n + ".sce")).ToArray();
                MainForm form = TestUtil.NewMainForm();
                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                foreach (string file in files) TestUtil.Call(form, "SaveProject", TestUtil.Project(form), file);
                // Opening a, b, then c puts c at the top of the recent list, so the list reads
                // c|b|a.
                foreach (string file in files) TestUtil.Call(form, "GenericOpenProject", file);
                // Each click toggles one option away from its default. The later check compares
                // the whole Options string, so the exact new values need not be spelled out.
                Click(form, "iOTrackToolStripMenuItem_Click", "iOTrackToolStripMenuItem");
                Click(form, "iOTrackToolStripMenuItem_Click", "SerialLinkTrackToolStripMenuItem");
                Click(form, "EventsTrackOptionsToolStripMenuItem_Click", "autoHideTrackToolStripMenuItem");
                Click(form, "cursorTrackingToolStripMenuItem_Click", "cursorTrackingToolStripMenuItem");
                Click(form, "disableUndoRedoProcessToolStripMenuItem_Click", "disableUndoRedoProcessToolStripMenuItem");
                Click(form, "systemToolStripMenuItem_Click", "frenchToolStripMenuItem");
                string options = Options(form);
                Assert.Contains("recent=" + files[2] + "|" + files[1] + "|" + files[0], options);

                // Exit goes through the menu handler, which leaves the form disposed or hidden and
                // writes the settings file that the second form reads.
                TestUtil.Call(form, "exitToolStripMenuItem1_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed || !form.Visible);
                form.Dispose();

                // keepSettings: true starts the second form on the file the first one wrote,
                // instead of removing it.
                MainForm again = TestUtil.NewMainForm(keepSettings: true);
                Assert.Equal(options, Options(again));
                Assert.Equal("&Fichier", FileMenuText(again));
                // The last project opened, c, is reopened at start.
                Assert.Equal(files[2], TestUtil.Get<string>(again, "ProjectFilePath"));
                Assert.NotNull(TestUtil.Project(again));
                // Undo/Redo disabled: reopening the last project records no history.
                Assert.Empty(TestUtil.Get<List<ClassHisto>>(again, "UndoRedoList"));
                TestUtil.Close(again);
                // The folder is removed only after both forms are closed, as the second one
                // reopened a file from it.
                Directory.Delete(folder, true);
            });
        }

        [Fact]
        public void MissingSettingsFileGivesDefaultsAndRestoreDefaultSettingsPutsThemBack()
        {
            WithoutSettingsFile(() =>
            {
                string folder = TestUtil.TempFolder();
                MainForm form = TestUtil.NewMainForm();
                // The File menu text under the "system" language, kept to check that restoring the
                // defaults brings that language back.
                string systemText = FileMenuText(form);
                Assert.Equal(Defaults, Options(form));

                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                string file = Path.Combine(folder, "a.sce");
                TestUtil.Call(form, "SaveProject", TestUtil.Project(form), file);
                TestUtil.Call(form, "GenericOpenProject", file);
                Click(form, "iOTrackToolStripMenuItem_Click", "iOTrackToolStripMenuItem");
                Click(form, "tracksPropertiesToolStripMenuItem_Click", "tracksPropertiesToolStripMenuItem");
                Click(form, "EventsTrackOptionsToolStripMenuItem_Click", "dMXTrackLabelToolStripMenuItem");
                Click(form, "cursorTrackingToolStripMenuItem_Click", "cursorTrackingToolStripMenuItem");
                Click(form, "disableUndoRedoProcessToolStripMenuItem_Click", "disableUndoRedoProcessToolStripMenuItem");
                Click(form, "systemToolStripMenuItem_Click", "frenchToolStripMenuItem");
                // Guards the last check: the clicks really moved the options away from Defaults.
                Assert.NotEqual(Defaults, Options(form));

                TestUtil.Call(form, "restoreDefaultSettingsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Defaults, Options(form));
                Assert.Equal(systemText, FileMenuText(form));
                // tracksProperties was switched off above. Restoring the defaults turns it back
                // on, and the event properties panel shows again.
                Assert.True(TestUtil.Get<Panel>(form, "panelEventProperties").Visible);
                TestUtil.Close(form);
                Directory.Delete(folder, true);
            });
        }
    }
}
