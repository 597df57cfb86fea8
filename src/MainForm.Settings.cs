/*
 * Loads, saves and applies the main window's user settings, which live in plain fields between
 * those steps. OpenConfigFile fills the fields from a sectioned key and value text file or, when
 * that file is absent, from an older fixed-line file. SetConfigOptions then copies the fields into
 * menu check marks. SaveAppConfigIniFile writes the sectioned file back, taking most view options
 * from the menu items rather than the fields, so after startup the menus hold the live state.
 * Other methods push display options into the waveform viewer and events tracks, set the UI thread
 * culture, and build track header and events track controls.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the whole file once and runs one lookup per setting over the same line array. A
        /// setting is overwritten only when its lookup returns text, so a missing key keeps the
        /// value SetDefaultOptions or an earlier load put there. Values go straight into the fields
        /// through TryParse out arguments, and TryParse always assigns its out argument: text that
        /// fails to parse sets a bool to false, a number to 0 and an address to null. A missing
        /// file leaves every field unchanged.
        /// </summary>
        private void OpenAppConfigIniFile(string ConfigFileName)
        {
            if (File.Exists(ConfigFileName))
            {
                using (StreamReader sr = File.OpenText(ConfigFileName))
                {
                    // Splitting on both '\n' and '\r' turns each CRLF into an extra empty entry
                    // between lines. Empty entries never contain a parameter name, so the lookup
                    // skips them, but they still count in the line numbers passed to the section
                    // search.
                    string[] TmpSplit = sr.ReadToEnd().Split('\n', '\r');

                    String TmpText = String.Empty;

                    // Each lookup passes the section text and the key name. It returns the value
                    // already trimmed and cut at the comment sign, or an empty string when the key
                    // is not found under that section.
                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigLanguage01, // section
                                                                   TextConfig.StringConfigLanguage02, // parameter
                                                                   TextConfig.StringConfigAssignOperator,                                                                  
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);

                    // Unlike the other settings, the language is always assigned. A missing key or
                    // non-numeric text leaves TmpLanguage at 0, so the field becomes
                    // (UILanguages)0 rather than keeping its earlier value.
                    int TmpLanguage = 0;
                    if (TmpText != String.Empty)
                    {
                        Int32.TryParse(TmpText, out TmpLanguage);
                    }
                    // The cast accepts any integer. Values without a matching case fall to the
                    // default branch in SetConfigOptions and SetLanguageOption.
                    UI_Setting_SelectedLanguage = (UILanguages)TmpLanguage;



                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                   TextConfig.StringConfigView02, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // The text read here is what Boolean.ToString wrote in
                        // SaveAppConfigIniFile, True or False, and Boolean.TryParse accepts it
                        // regardless of case.
                        Boolean.TryParse(TmpText, out UI_Setting_View_RelayOutputs);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                   TextConfig.StringConfigView03, // parameter
                                                                    TextConfig.StringConfigAssignOperator,
                                                                    TextConfig.StringConfigComment, 
                                                                    TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_RS232);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                    TextConfig.StringConfigView04, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment,
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_EventProperties);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                    TextConfig.StringConfigView05, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment, 
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_AudioTrackFileName);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                    TextConfig.StringConfigView06, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment, 
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_AudioTrackTimeRule);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                    TextConfig.StringConfigView07, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment, 
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_EventsTrackInfos);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigView01, // section
                                                                    TextConfig.StringConfigView08, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment,
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_View_AudoHideEvents);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigMisc01, // section
                                                                    TextConfig.StringConfigMisc02, // parameter
                                                                     TextConfig.StringConfigAssignOperator,
                                                                     TextConfig.StringConfigComment, 
                                                                     TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_Misc_CursorTracking);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigMisc01, // section
                                                                    TextConfig.StringConfigMisc03, // parameter
                                                                    TextConfig.StringConfigAssignOperator,
                                                                    TextConfig.StringConfigComment, 
                                                                    TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_Misc_UndoRedo);
                    }




                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigDMXInterface01, // section
                                                                    TextConfig.StringConfigDMXInterface02, // parameter
                                                                    TextConfig.StringConfigAssignOperator,
                                                                    TextConfig.StringConfigComment,
                                                                    TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // The name is stored verbatim. SetConfigOptions later compares it for
                        // exact equality with the text of each DMX interface menu item.
                        UI_Setting_DMXDeviceName = TmpText;
                    }



                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                    TextConfig.StringConfigArtNet02, // parameter
                                                                    TextConfig.StringConfigAssignOperator,
                                                                    TextConfig.StringConfigComment,
                                                                    TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Boolean.TryParse(TmpText, out UI_Setting_ArtNet_Enabled);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet03, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // Kept as raw text, with no parsing or check at this point.
                        UI_Setting_ArtNet_NetworkInterfaceID = TmpText;
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet04, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // When a null address is saved, the key gets an empty value, which the
                        // empty check above skips. The field then keeps its current value instead
                        // of being set to null by TryParse.
                        IPAddress.TryParse(TmpText, out UI_Setting_ArtNet_LocalIP);
                    }


                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet05, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        IPAddress.TryParse(TmpText, out UI_Setting_ArtNet_LocalSubnetMask);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet06, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        UI_Setting_ArtNet_DeviceMACAddress = TmpText;
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet07, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // Int32.TryParse stores 0 for text that is not a number or is out of
                        // range. The default of -1 is written as -1 and reads back unchanged.
                        Int32.TryParse(TmpText, out UI_Setting_ArtNet_DeviceIOUniverse);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet08, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        Int32.TryParse(TmpText, out UI_Setting_ArtNet_DeviceDMXUniverse);
                    }

                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigArtNet01, // section
                                                                   TextConfig.StringConfigArtNet09, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // UInt16 only holds 0 to 65535, so text such as -1 or 70000 fails and the
                        // channel becomes 0.
                        UInt16.TryParse(TmpText, out UI_Settings_ArtNet_DeviceChannel);
                    }






                    TmpText = this.FindIniParameterInAText(TextConfig.StringConfigOpenedProject01, // section
                                                                   TextConfig.StringConfigOpenedProject02, // parameter
                                                                   TextConfig.StringConfigAssignOperator,
                                                                   TextConfig.StringConfigComment,
                                                                   TmpSplit);
                    if (TmpText != String.Empty)
                    {
                        // Only the path is restored here; nothing in this method opens the
                        // project.
                        ProjectFilePath = TmpText;
                    }


                    // Reads keys with suffixes 05 down to 01 (i = 3 gives "03"), so that inserting
                    // each at the front keeps the saved order. Entries saved beyond 05 are ignored.
                    for (int i = 5; i >= 1; i--)
                    {
                        // The key is the base name plus the two-digit suffix, for example the base
                        // name followed by 02 when i is 2.
                        TmpText = this.FindIniParameterInAText(TextConfig.StringConfigOpenedProject01, // section
                                                                       TextConfig.StringConfigOpenedProject03 + string.Format("{0:D2}", i), // parameter
                                                                       TextConfig.StringConfigAssignOperator,
                                                                       TextConfig.StringConfigComment,
                                                                       TmpSplit);
                        if (TmpText != String.Empty)
                        {
                            // A gap in the numbering is skipped, and the remaining entries still
                            // go to AddLastProjectFilesList.
                            AddLastProjectFilesList(TmpText);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Scans every line rather than stopping at the first hit, so when the key appears several
        /// times under the section, the last occurrence wins. A line qualifies when four things
        /// hold: it contains the key name; it still contains the name once the comment is cut off;
        /// a '=' follows the name; and the last line up to it that contains the section text equals
        /// the section exactly. Returns an empty string when no line qualifies, which every caller
        /// treats as not set.
        /// </summary>
        private String FindIniParameterInAText(String aSection, String aParameter, String aAssignOperator, String aCommentSign, String[] aSplit)
        {
            String Result = String.Empty;
            String TmpLine = String.Empty;

            int SplitCounter = 0;
            foreach (String Line in aSplit)
            {
                // SplitCounter is the 1-based number of the current line, that is, its index plus
                // one. It is passed on as an exclusive bound, so the section scan includes this
                // line itself.
                SplitCounter = SplitCounter + 1;

                TmpLine = String.Empty;


                // A quick substring test on the raw line. A line that mentions the name anywhere,
                // even inside a comment, passes here and is checked again below after the comment
                // is removed.
                if (Line.IndexOf(aParameter) != -1)
                {
                    TmpLine = Line.Trim();

                    // Everything from the first comment sign onward is dropped, so a value can
                    // never contain the comment sign.
                    if (TmpLine.IndexOf(aCommentSign) != -1)
                        TmpLine = TmpLine.Remove(TmpLine.IndexOf(aCommentSign));

                    TmpLine = TmpLine.Trim();


                    if (TmpLine.IndexOf(aParameter) != -1)
                    {
                        TmpLine = TmpLine.Trim();
                        // Assumes the name starts the trimmed line and cuts off that many
                        // characters. For example, Name = 12 with a 4-character name leaves " =
                        // 12".
                        TmpLine = TmpLine.Substring(aParameter.Length);
                        // The test is for '=' anywhere in the remainder. After trimming,
                        // Substring(1) drops the first character, taken to be that '=', so " = 12"
                        // becomes "12" and a bare Name= gives an empty value.
                        if (TmpLine.IndexOf('=') != -1)
                        {
                            TmpLine = TmpLine.Trim();
                            TmpLine = TmpLine.Substring(1);
                            TmpLine = TmpLine.Trim();



                            // Passing SplitCounter makes the section search cover the lines from
                            // the top of the file down to and including this one.
                            if (this.FindParentIniSectionInAText(aSection, aCommentSign, SplitCounter, aSplit) == aSection)
                            {
                                Result = TmpLine;
                            }
                        }
                    }
                    else
                        TmpLine = String.Empty;
                }
            }
            return Result;
        }
        /// <summary>
        /// Walks indexes 0 to aIndex-1 and remembers the last line that contains the section text
        /// after trimming and comment removal, returning that whole cleaned line. The caller then
        /// requires it to equal the section exactly, so a header with extra text after it does not
        /// match. Example: with the section on index 2 and the key on index 6, aIndex is 7, indexes
        /// 0 to 6 are scanned, and the index 2 line is returned. Returns empty when nothing
        /// matches.
        /// </summary>
        private String FindParentIniSectionInAText(String aSection, String aCommentSign, int aIndex, String[] TmpSplit)
        {
            String Result = String.Empty;
            // Keeps the loop inside the array. SplitCounter never exceeds the array length, so
            // callers always pass the check.
            if (aIndex <= TmpSplit.Length)
            {
                for (int i = 0; i < aIndex; i++)
                {
                    String TmpLine = String.Empty;
                    TmpLine = TmpSplit[i].Trim();
                    // Cutting the comment first means a section name that appears only inside a
                    // comment is not counted.
                    if (TmpLine.IndexOf(aCommentSign) != -1)
                        TmpLine = TmpLine.Remove(TmpLine.IndexOf(aCommentSign));

                    TmpLine = TmpLine.Trim();

                    if (TmpLine.IndexOf(aSection) != -1)
                    {
                        Result = TmpLine;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// File.CreateText creates or truncates the file, so the whole configuration is rewritten
        /// each time in the layout OpenAppConfigIniFile reads: header lines, then each section line
        /// followed by its key, assign operator and value lines. The view, misc and Art-Net enabled
        /// options come from the menu check marks. The language, DMX fallback name, other Art-Net
        /// values and project paths come from the fields.
        /// </summary>
        private void SaveAppConfigIniFile(string ConfigFileName)
        {
            String TmpText = String.Empty;

            using (StreamWriter sw = File.CreateText(ConfigFileName))
            {
                // The two header lines hold the executing assembly's name and version; none of the
                // lookups in OpenAppConfigIniFile ask for them.
                sw.WriteLine(TextConfig.StringConfigHeader01 + Assembly.GetExecutingAssembly().GetName().Name);
                sw.WriteLine(TextConfig.StringConfigHeader02 + Assembly.GetExecutingAssembly().GetName().Version.ToString());


                sw.WriteLine(TextConfig.StringConfigLanguage01);
                // The language is written as its integer value, which the loader reads with
                // Int32.TryParse and casts back.
                sw.WriteLine(TextConfig.StringConfigLanguage02 + TextConfig.StringConfigAssignOperator + Convert.ToString((int)UI_Setting_SelectedLanguage));


                sw.WriteLine(TextConfig.StringConfigView01);
                sw.WriteLine(TextConfig.StringConfigView02 + TextConfig.StringConfigAssignOperator + iOTrackToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView03 + TextConfig.StringConfigAssignOperator + SerialLinkTrackToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView04 + TextConfig.StringConfigAssignOperator + tracksPropertiesToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView05 + TextConfig.StringConfigAssignOperator + audioFileNameToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView06 + TextConfig.StringConfigAssignOperator + timeRuleToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView07 + TextConfig.StringConfigAssignOperator + dMXTrackLabelToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigView08 + TextConfig.StringConfigAssignOperator + autoHideTrackToolStripMenuItem.Checked.ToString());


                sw.WriteLine(TextConfig.StringConfigMisc01);
                sw.WriteLine(TextConfig.StringConfigMisc02 + TextConfig.StringConfigAssignOperator + cursorTrackingToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigMisc03 + TextConfig.StringConfigAssignOperator + disableUndoRedoProcessToolStripMenuItem.Checked.ToString());


                sw.WriteLine(TextConfig.StringConfigDMXInterface01);
                // Starts from the stored name so that it survives when no item is checked, then
                // takes the text of each checked ToolStripMenuItem. If several items are checked,
                // the last one in the drop-down wins, and separators or other item types are
                // skipped.
                TmpText = UI_Setting_DMXDeviceName;
                foreach (ToolStripItem TmpToolStripMenuItem01 in dMXInterfaceToolStripMenuItem.DropDownItems)
                {
                    if (TmpToolStripMenuItem01 is ToolStripMenuItem)
                    {
                        if (((ToolStripMenuItem)TmpToolStripMenuItem01).Checked == true)
                            TmpText = TmpToolStripMenuItem01.Text;
                    }
                }
                sw.WriteLine(TextConfig.StringConfigDMXInterface02 + TextConfig.StringConfigAssignOperator + TmpText);


                sw.WriteLine(TextConfig.StringConfigArtNet01);
                sw.WriteLine(TextConfig.StringConfigArtNet02 + TextConfig.StringConfigAssignOperator + artNetEnabledToolStripMenuItem.Checked.ToString());
                sw.WriteLine(TextConfig.StringConfigArtNet03 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_NetworkInterfaceID);
                // Concatenating a null IPAddress yields an empty value, which the loader leaves
                // unparsed.
                sw.WriteLine(TextConfig.StringConfigArtNet04 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_LocalIP);
                sw.WriteLine(TextConfig.StringConfigArtNet05 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_LocalSubnetMask);
                sw.WriteLine(TextConfig.StringConfigArtNet06 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_DeviceMACAddress);
                sw.WriteLine(TextConfig.StringConfigArtNet07 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_DeviceIOUniverse);
                sw.WriteLine(TextConfig.StringConfigArtNet08 + TextConfig.StringConfigAssignOperator + UI_Setting_ArtNet_DeviceDMXUniverse);
                sw.WriteLine(TextConfig.StringConfigArtNet09 + TextConfig.StringConfigAssignOperator + UI_Settings_ArtNet_DeviceChannel);


                sw.WriteLine(TextConfig.StringConfigOpenedProject01);
                // A null ProjectFilePath is likewise written as an empty value.
                sw.WriteLine(TextConfig.StringConfigOpenedProject02 + TextConfig.StringConfigAssignOperator + ProjectFilePath);
                // Counter is incremented before use, so the first list entry gets suffix 01,
                // matching the suffixes the loader builds. Every list entry is written, however
                // many there are.
                int Counter = 0;
                foreach (String TmpFilePath in LastProjectFilesList)
                {
                    Counter = Counter + 1;  
                    sw.WriteLine(TextConfig.StringConfigOpenedProject03 + string.Format("{0:D2}", Counter) + TextConfig.StringConfigAssignOperator + TmpFilePath);
                }
            }
        }


        /// <summary>
        /// Only resets fields and clears the recent-projects list. Menu check marks, panels, tracks
        /// and the culture change only when the apply methods run afterwards, as in
        /// restoreDefaultSettingsToolStripMenuItem_Click. ProjectFilePath is left as it is. The
        /// null addresses and -1 universes set here are saved as empty text and -1.
        /// </summary>
        private void SetDefaultOptions()
        {
            UI_Setting_SelectedLanguage = UILanguages.DEFAULT;
            UI_Setting_View_RelayOutputs = true;
            UI_Setting_View_RS232 = false;
            UI_Setting_View_EventProperties = true;

            UI_Setting_View_AudioTrackFileName = true;
            UI_Setting_View_AudioTrackTimeRule = true;

            UI_Setting_View_EventsTrackInfos = true;
            UI_Setting_View_AudoHideEvents = false;

            UI_Setting_Misc_CursorTracking = true;
            UI_Setting_Misc_UndoRedo = false;

            UI_Setting_DMXDeviceName = String.Empty;

            UI_Setting_ArtNet_Enabled = false;
            UI_Setting_ArtNet_NetworkInterfaceID = String.Empty;
            UI_Setting_ArtNet_LocalIP = null;
            UI_Setting_ArtNet_LocalSubnetMask = null;
            UI_Setting_ArtNet_DeviceMACAddress = String.Empty;
            UI_Setting_ArtNet_DeviceIOUniverse = -1;
            UI_Setting_ArtNet_DeviceDMXUniverse = -1;
            UI_Settings_ArtNet_DeviceChannel = 1;

            LastProjectFilesList.Clear();
        }
        /// <summary>
        /// Copies the fields into the menu check marks, the event properties panel and
        /// LockHistoOption. It neither saves nor pushes options into the waveform viewer or
        /// existing tracks; callers do that separately. The language and DMX interface drop-downs
        /// are cleared first, so no earlier check mark survives.
        /// </summary>
        private void SetConfigOptions()
        {
            foreach (ToolStripItem TmpToolStripMenuItem01 in languagesToolStripMenuItem.DropDownItems)
            {
                if (TmpToolStripMenuItem01 is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)TmpToolStripMenuItem01).Checked = false;
                }
            }

            // Any value other than the five named languages, including DEFAULT and any integer
            // cast in from the config file, checks the system item.
            switch (UI_Setting_SelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    englishToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.FRENCH:
                    frenchToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.GERMAN:
                    germanToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.ITALIAN:
                    italianToolStripMenuItem.Checked = true;
                    break;
                case UILanguages.SPANISH:
                    spanishToolStripMenuItem.Checked = true;
                    break;
                default:
                    systemToolStripMenuItem.Checked = true;
                    break;
            }


            iOTrackToolStripMenuItem.Checked = UI_Setting_View_RelayOutputs;

            SerialLinkTrackToolStripMenuItem.Checked = UI_Setting_View_RS232;

            tracksPropertiesToolStripMenuItem.Checked = UI_Setting_View_EventProperties;
            SetPanelIOAndRS232TrackSize();
            panelEventProperties.Visible = UI_Setting_View_EventProperties;


            audioFileNameToolStripMenuItem.Checked = UI_Setting_View_AudioTrackFileName;
            timeRuleToolStripMenuItem.Checked = UI_Setting_View_AudioTrackTimeRule;
            dMXTrackLabelToolStripMenuItem.Checked = UI_Setting_View_EventsTrackInfos;
            autoHideTrackToolStripMenuItem.Checked = UI_Setting_View_AudoHideEvents;


            cursorTrackingToolStripMenuItem.Checked = UI_Setting_Misc_CursorTracking;
            disableUndoRedoProcessToolStripMenuItem.Checked = UI_Setting_Misc_UndoRedo;
            // LockHistoOption follows the same flag as the disable undo/redo item, so both agree
            // after a load or reset.
            LockHistoOption = UI_Setting_Misc_UndoRedo;



            // DMXInterface
            foreach (ToolStripItem TmpToolStripMenuItem01 in dMXInterfaceToolStripMenuItem.DropDownItems)
            {
                if (TmpToolStripMenuItem01 is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)TmpToolStripMenuItem01).Checked = false;
                    // Matching is exact text equality. An empty or unknown device name leaves
                    // every item unchecked, and several items with the same text would all be
                    // checked.
                    if (UI_Setting_DMXDeviceName == TmpToolStripMenuItem01.Text)
                    {
                        ((ToolStripMenuItem)TmpToolStripMenuItem01).Checked = true;
                    }
                }
            }

            // The Art-Net address and device values have no menu item and stay only in the fields.
            artNetEnabledToolStripMenuItem.Checked = UI_Setting_ArtNet_Enabled;
        }

        /// <summary>
        /// Prefers the sectioned file. If it is absent, the method looks for a file with the same
        /// name and config_extension and reads it in the older line-based layout. Neither reader
        /// resets the fields first, so anything the file lacks keeps its current value, except the
        /// language in the sectioned reader.
        /// </summary>
        private void OpenConfigFile(string ConfigFileName)
        {
            if (File.Exists(ConfigFileName))
            {
                this.OpenAppConfigIniFile(ConfigFileName);
            }
            else
            {
                // Path.ChangeExtension replaces only the extension, so the older file is looked
                // for in the same folder under the same base name.
                string TmpFileName = Path.ChangeExtension(ConfigFileName, config_extension);
                OpenConfig01(TmpFileName);
            }
        }
        /// <summary>
        /// Reads the older fixed-position layout. After a first line that must contain both
        /// ConfigFileMarker and FileConfigVersion01, each value sits at a fixed line, mostly as the
        /// fourth line of a four-line block whose first three lines are skipped. Each block after
        /// the language runs only when the stream is not at its end, so a shorter file stops early
        /// and the later settings keep their current values. Undo/redo, auto-hide and all Art-Net
        /// settings are not part of this layout.
        /// </summary>
        private void OpenConfig01(string ConfigFileName)
        {
            if (File.Exists(ConfigFileName))
            {
                String TmpText = String.Empty;

                using (StreamReader sr = File.OpenText(ConfigFileName))
                {
                    TmpText = sr.ReadLine();

                    // If the first line lacks either marker, the whole file is ignored.
                    if ((TmpText.IndexOf(ConfigFileMarker) != -1) && (TmpText.IndexOf(FileConfigVersion01) != -1))
                    {
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        TmpText = sr.ReadLine();
                        // Convert.ToInt32 is not a TryParse: non-numeric text raises a
                        // FormatException, which is not caught in this method.
                        UI_Setting_SelectedLanguage = (UILanguages)Convert.ToInt32(TmpText);

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_RelayOutputs);
                        }


                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_RS232);

                        }

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_EventProperties);
                        }

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_Misc_CursorTracking);
                        }

                        

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            UI_Setting_DMXDeviceName = TmpText;
                        }

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            ProjectFilePath = sr.ReadLine();
                        }

                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            for (int i = 1; i <= 5; i++)
                            {
                                TmpText = sr.ReadLine();
                                if (TmpText != string.Empty)
                                {
                                    AddLastProjectFilesList(TmpText);
                                }
                            }
                        }


                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_AudioTrackFileName);
                        }


                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_AudioTrackTimeRule);
                        }


                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            sr.ReadLine();
                            sr.ReadLine();
                            TmpText = sr.ReadLine();
                            Boolean.TryParse(TmpText, out UI_Setting_View_EventsTrackInfos);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Order matters here. The fields are reset first, and the DMX device menu is rebuilt
        /// before SetConfigOptions compares the device name against its items. The waveform viewer
        /// and event tracks then get the reset view flags, with ShowData as the inverse of
        /// auto-hide. SetLanguageOption sets the thread UI culture before SetLanguageToUI runs. The
        /// configuration file is not written here.
        /// </summary>
        private void restoreDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetDefaultOptions();
            this.RefreshDMXDeviceListMenu();
            this.SetConfigOptions();
            this.SetWaveformTrackOption(UI_Setting_View_AudioTrackFileName, UI_Setting_View_AudioTrackTimeRule);
            this.SetDMXEventsTracksOption(UI_Setting_View_EventsTrackInfos, !UI_Setting_View_AudoHideEvents);
            this.SetLanguageOption();
            this.SetLanguageToUI();
            this.AffectStateOfInterface();
        }



        /// <summary>
        /// Does nothing when no waveform viewer exists, for example after FreeWaveFormViewer.
        /// Otherwise it sets both flags and calls Refresh so the viewer repaints at once.
        /// </summary>
        private void SetWaveformTrackOption(Boolean aFileNameSetting, Boolean aTimeRuleSetting)
        {
            if (MyShowCtrlWaveForm != null)
            {
                MyShowCtrlWaveForm.ShowName = aFileNameSetting;
                MyShowCtrlWaveForm.ShowTimeRule = aTimeRuleSetting;
                MyShowCtrlWaveForm.Refresh();
            }
        }
        /// <summary>
        /// Shared by the audio file name and time rule items: it flips the clicked item and then
        /// passes both items' states, so it works for either sender. With no waveform viewer, the
        /// click is ignored and the check mark does not change. The sender must be a
        /// ToolStripMenuItem, or the cast throws.
        /// </summary>
        private void WaveformOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyShowCtrlWaveForm != null)
            {
                ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
                SetWaveformTrackOption(audioFileNameToolStripMenuItem.Checked, timeRuleToolStripMenuItem.Checked);
            }
        }



        /// <summary>
        /// Applies only when a project is loaded. Tracks in the output contacts and serial
        /// containers get only ShowData, while tracks in ListOfTrackEventsCtrl get both ShowData
        /// and ShowInfos. Child controls of other types are skipped by the type test, and one
        /// redraw at the current horizontal scroll position follows all the updates.
        /// </summary>
        private void SetDMXEventsTracksOption(Boolean aLabelSetting, Boolean aShowDataSetting)
        {
            if (MyProject != null)
            {
                foreach (Control TmpControl01 in OutputContactsTrackEventCtrl.Controls)
                {
                    if (TmpControl01 is EventsTrack)
                    {
                        if (((EventsTrack)TmpControl01) != null)
                        {
                            ((EventsTrack)TmpControl01).ShowData = aShowDataSetting;
                        }
                    }
                }
                foreach (Control TmpControl02 in SerialTrackEventCtrl.Controls)
                {
                    if (TmpControl02 is EventsTrack)
                    {
                        if (((EventsTrack)TmpControl02) != null)
                        {
                            ((EventsTrack)TmpControl02).ShowData = aShowDataSetting;
                        }
                    }
                }
                foreach (Control TmpControl03 in ListOfTrackEventsCtrl.Controls)
                {
                    if (TmpControl03 is EventsTrack)
                    {
                        if (((EventsTrack)TmpControl03) != null)
                        {
                            ((EventsTrack)TmpControl03).ShowData = aShowDataSetting;
                            ((EventsTrack)TmpControl03).ShowInfos = aLabelSetting;
                        }
                    }
                }

                this.ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            }
        }
        /// <summary>
        /// Unlike the waveform handler, this one always toggles, even without a project. The new
        /// check marks still reach tracks created later, because CreateVisualDMXEventsTrack reads
        /// them.
        /// </summary>
        private void EventsTrackOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            SetDMXEventsTracksOption(dMXTrackLabelToolStripMenuItem.Checked, !autoHideTrackToolStripMenuItem.Checked);
        }


        /// <summary>
        /// Changes only the calling thread's CurrentUICulture, which drives resource lookup;
        /// CurrentCulture, used for number and date formatting, is left as it is. Each named
        /// language maps to a numeric culture identifier given to the CultureInfo(int) constructor.
        /// Any other value rebuilds the UI culture from the current formatting culture's name, so a
        /// thread formatting as fr-FR gets an fr-FR UI culture.
        /// </summary>
        private void SetLanguageOption()
        {
            switch (UI_Setting_SelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(9);
                    break;
                case UILanguages.FRENCH:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(12);
                    break;
                case UILanguages.GERMAN:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(7);
                    break;
                case UILanguages.ITALIAN:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(16);
                    break;
                case UILanguages.SPANISH:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(10);
                    break;
                default:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name);
                    break;
            }
        }



        /// <summary>
        /// Builds an events track for a device and lines it up with that device's header. The width
        /// follows the waveform viewer when one exists, Top is copied from the matching
        /// TrackHeader, and the height of 64 equals the header's. Show options come from the
        /// current menu check marks, so new tracks agree with tracks updated by
        /// SetDMXEventsTracksOption. The device's header must already exist; otherwise Top keeps
        /// its default value.
        /// </summary>
        private void CreateVisualDMXEventsTrack(ClassDevice aDMXDevice, Control aParent)
        {
            EventsTrack TmpEventsTrack = new EventsTrack();
            TmpEventsTrack.LinkDevice = aDMXDevice;

            TmpEventsTrack.SetDMXEventsTrackColors();

            TmpEventsTrack.Dock = DockStyle.None;
            if (MyShowCtrlWaveForm != null)
            {
                TmpEventsTrack.Width = MyShowCtrlWaveForm.Width;
            }


            // Every control in ListOfTrackHeadersCtrl is cast to TrackHeader, so that container
            // must hold only headers. If several headers link the same device, the last one sets
            // Top.
            for (int i = 1; i <= ListOfTrackHeadersCtrl.Controls.Count; i++)
            {
                if (aDMXDevice == ((TrackHeader)ListOfTrackHeadersCtrl.Controls[i - 1]).LinkDMXDevice)
                {
                    TmpEventsTrack.Top = ((TrackHeader)ListOfTrackHeadersCtrl.Controls[i - 1]).Top;
                }
            }
            TmpEventsTrack.Left = 0;
            TmpEventsTrack.AllowDrop = true;
            TmpEventsTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(EventTrack_MouseDown3);
            TmpEventsTrack.DragEnter += new System.Windows.Forms.DragEventHandler(EventTrack_DragEnter3);
            TmpEventsTrack.DragDrop += new System.Windows.Forms.DragEventHandler(EventTrack_DragDrop3);
            TmpEventsTrack.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(EventTrack_GiveFeedback3);
            TmpEventsTrack.DragOver += new System.Windows.Forms.DragEventHandler(EventTrack_DragOver3);
            TmpEventsTrack.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(EventTrack_QueryContinueDrag);
            TmpEventsTrack.Enter += new EventHandler(DMXTrack_Enter);
            TmpEventsTrack.ShowInfos = dMXTrackLabelToolStripMenuItem.Checked;
            TmpEventsTrack.ShowData = !autoHideTrackToolStripMenuItem.Checked;
            TmpEventsTrack.Height = 64;
            aParent.Controls.Add(TmpEventsTrack);
            // Moving the track to index 0 of the parent's controls puts it at the front of the
            // z-order.
            aParent.Controls.SetChildIndex(TmpEventsTrack, 0);
            // The grid is drawn straight away from the current scroll value, zoom and sample rate,
            // so the new track starts in step with the others.
            TmpEventsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
        }
        /// <summary>
        /// The number label is computed before the header is added: with 4 controls already in the
        /// parent, it reads 005. The selection handler is attached to the header, its inner panels
        /// and its label, so a click anywhere on it selects the track. With Dock Top, child index 0
        /// is docked last, so the new header appears below the headers already docked.
        /// </summary>
        private void CreateVisualTrackHeader(ClassDevice aDMXDevice, Control aParent)
        {
            TrackHeader TmpTrackHeader = new TrackHeader();
            TmpTrackHeader.LinkDMXDevice = aDMXDevice;
            TmpTrackHeader.Left = 0;
            TmpTrackHeader.Dock = DockStyle.Top;
            TmpTrackHeader.NumberLabel.Text = string.Format("{0:D3}", aParent.Controls.Count + 1);
            TmpTrackHeader.MinimizeButton.Click += new System.EventHandler(this.Button_Minimize_Click);
            TmpTrackHeader.TitleTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            TmpTrackHeader.TitleTextBox.Leave += new System.EventHandler(this.TextBox_LeaveTextChanged);
            TmpTrackHeader.AllowDrop = true;
            TmpTrackHeader.DragOver += new System.Windows.Forms.DragEventHandler(this.HeaderTrack_DragOver3);
            TmpTrackHeader.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            TmpTrackHeader.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.BodyLableLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.MainTableLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.HeaderTableLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.NumberLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.ToolTableLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            TmpTrackHeader.Enter += new EventHandler(DMXTrack_Enter);



            // Matches the height of the events track built by CreateVisualDMXEventsTrack, which
            // copies this header's Top.
            TmpTrackHeader.Height = 64;
            aParent.Controls.Add(TmpTrackHeader);
            aParent.Controls.SetChildIndex(TmpTrackHeader, 0);
        }


        private string GetAssemblyFullName()
        {
            // Title and version joined by a single space.
            return AssemblyTitle + " " + AssemblyVersion;
        }

        /// <summary>
        /// Disposes the viewer and clears the reference, so the null checks in
        /// SetWaveformTrackOption, WaveformOptionsToolStripMenuItem_Click and
        /// CreateVisualDMXEventsTrack then skip it.
        /// </summary>
        private void FreeWaveFormViewer()
        {
            if (MyShowCtrlWaveForm != null)
            {
                MyShowCtrlWaveForm.Dispose();
                MyShowCtrlWaveForm = null;
            }
        }
        /// <summary>
        /// Resets the sample rate to SAMPLERATE44, the step count to 0 and the duration to zero
        /// only when PeakData holds at least one element. A null or empty array leaves those fields
        /// as they are, and the array reference itself is kept.
        /// </summary>
        private void FreeWaveFormData()
        {
            if (PeakData != null)
            {
                if (PeakData.Length > 0)
                {
                    PeakData.Initialize();
                    MySampleRate = SampleRateOfFile.SAMPLERATE44;
                    MaxNumOfStep = 0;
                    FilePeak_Duration = new TimeSpan(0);
                }
            }
        }


        private void changeAudioFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu handler passes the work entirely to ChangeAudioFileOrDurationOfTheProject.
            ChangeAudioFileOrDurationOfTheProject();
        }
    }
}
