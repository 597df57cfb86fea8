/*
 * Refreshes every menu, toolbar and popup caption from TextStrings, and builds shortcut hints from
 * the key names that KeysConverter returns for the current culture. Handles the insert-empty-space
 * commands, which all go through CallInsertSilenceFunction and then redraw the tracks and add one
 * undo step. Copies and compares projects by binary serialization to Base64 text, with event data
 * handled by a separate byte-list pass. Saves the project, after which the undo history restarts
 * from the saved state and the recent files list is updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm
    {
        #region Set the application Language
        /// <summary>
        /// Each call rewrites every caption from the current TextStrings values. Child controls
        /// that hold their own text (the DMX patch form and each GeneralControl) get their own
        /// SetLanguageToUI call, so this method can run again after a language switch without
        /// rebuilding the form.
        /// </summary>
        private void SetLanguageToUI()
        {
            // KeysConverter turns a modifier-only value into the modifier name, then "+", then the
            // name of Keys.None. This suffix is built from the same converter so that it can be
            // removed from those strings in any culture.
            String aTextStr = "+" + new KeysConverter().ConvertToString(Keys.None);

            // Removing the suffix leaves only the localized modifier name, which the display
            // strings below join with their own "+".
            String aTextForShiftKey = new KeysConverter().ConvertToString(Keys.Shift).Replace(aTextStr, "");
            String aTextForControlKey = new KeysConverter().ConvertToString(Keys.Control).Replace(aTextStr, "");
            String aTextForAltKey = new KeysConverter().ConvertToString(Keys.Alt).Replace(aTextStr, "");

            String aTextForPageUpKey = new KeysConverter().ConvertToString(Keys.PageUp);
            String aTextForPageDownKey = new KeysConverter().ConvertToString(Keys.PageDown);
            String aTextForHomeKey = new KeysConverter().ConvertToString(Keys.Home);
            String aTextForEndKey = new KeysConverter().ConvertToString(Keys.End);
            String aTextForSpaceKey = new KeysConverter().ConvertToString(Keys.Space);
            String aTextForBackspaceKey = new KeysConverter().ConvertToString(Keys.Back);
            String aTextForUpKey = new KeysConverter().ConvertToString(Keys.Up);
            String aTextForDownKey = new KeysConverter().ConvertToString(Keys.Down);

            // ShortcutKeyDisplayString only changes the hint text shown beside the item; it does
            // not bind any key.
            maxValueToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForPageUpKey;
            minValueToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForPageDownKey;
            // The string is the Control name followed by "+", so the hint reads as Control plus
            // the plus key. The next line reads as Control plus the minus key.
            zoomToolStripMenuItem1.ShortcutKeyDisplayString = aTextForControlKey + "+";
            zoomToolStripMenuItem2.ShortcutKeyDisplayString = aTextForControlKey + "-";

            reduceAllTracksToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+"
                        + aTextForShiftKey + "-";
            enlargeAllTracksToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+"
                        + aTextForShiftKey + "+";
            reduceSelectedTrackToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+"
                        + aTextForAltKey + "-";
            enlargeSelectedTrackToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+"
                        + aTextForAltKey + "+";
            // Play shows two alternatives joined by " | ": Space alone, or Control+Space.
            playToolStripMenuItem.ShortcutKeyDisplayString = aTextForSpaceKey + " | " + aTextForControlKey + "+" + aTextForSpaceKey;
            pauseToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForSpaceKey;
            stopToolStripMenuItem.ShortcutKeyDisplayString = aTextForSpaceKey;
            beginToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForHomeKey;
            endToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForEndKey;
            goToCursorToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForBackspaceKey;
            valueUpToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForUpKey;
            valueDownToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + aTextForDownKey;
            // "P" is a literal letter, not taken from KeysConverter, because a letter key name
            // does not change with culture.
            changeProgressionToolStripMenuItem.ShortcutKeyDisplayString = aTextForControlKey + "+" + "P";

            fileToolStripMenuItem1.Text = TextStrings.StringMainMenuFile01;
            newProjectToolStripMenuItem1.Text = TextStrings.StringMainMenuFile02;
            propertiesToolStripMenuItem.Text = TextStrings.StringMainMenuFile03;
            openToolStripMenuItem1.Text = TextStrings.StringMainMenuFile04;
            saveProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile05;
            saveAsProjectToolStripMenuItem.Text = TextStrings.StringMainMenuFile06;
            buildShowFileToolStripMenuItem.Text = TextStrings.StringMainMenuFile07;
            buildAShowControlFileSC2ToolStripMenuItem.Text = TextStrings.StringMainMenuFile10;
            buildAShowControlFileSC3ToolStripMenuItem.Text = TextStrings.StringMainMenuFile11;
            exitToolStripMenuItem1.Text = TextStrings.StringMainMenuFile08;
            changeAudioFileToolStripMenuItem.Text = TextStrings.StringMainMenuFile09;

            editToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit01;
            newTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit02;
            undoToolStripMenuItem.Text = undoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit13;
            redoToolStripMenuItem.Text = redoToolStripMenuItem.Text = TextStrings.StringMainMenuEdit14;
            cutToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit03;
            copyToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit04;
            pasteToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit05;
            pasteCursorPosToolStripMenuItem.Text = TextStrings.StringMainMenuEdit40;
            deleteTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit06;
            mainSelectAllToolStripMenuItem.Text = TextStrings.StringMainMenuEdit07;
            zoomToolStripMenuItem.Text = TextStrings.StringMainMenuEdit08;
            zoomToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit09;
            zoomToolStripMenuItem2.Text = TextStrings.StringMainMenuEdit10;
            addEventToolStripMenuItem1.Text = TextStrings.StringMainMenuEdit11;
            mainUnSelectAllEventsToolStripMenuItem.Text = TextStrings.StringMainMenuEdit15;
            eventsSelectionsToolStripMenuItem.Text = TextStrings.StringMainMenuEdit29;
            maxValueToolStripMenuItem.Text = TextStrings.StringMainMenuEdit30;
            minValueToolStripMenuItem.Text = TextStrings.StringMainMenuEdit31;
            valueUpToolStripMenuItem.Text = TextStrings.StringMainMenuEdit32;
            valueDownToolStripMenuItem.Text = TextStrings.StringMainMenuEdit33;
            changeProgressionToolStripMenuItem.Text = TextStrings.StringMainMenuEdit34;
            insertEmptySpaceToolStripMenuItem.Text = TextStrings.StringMainMenuEdit35;
            insertEmptySpaceFromBeginningToolStripMenuItem.Text = TextStrings.StringMainMenuEdit36;
            insertEmptySpaceFromCursorPositionToolStripMenuItem.Text = TextStrings.StringMainMenuEdit37;
            AddEventAtSelectionToolStripMenuItem.Text = TextStrings.StringMainMenuEdit38;
            eventsEditionToolStripMenuItem.Text = TextStrings.StringMainMenuEdit39;

            trackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit20;
            reduceSelectedTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit23;
            enlargeSelectedTrackToolStripMenuItem.Text = TextStrings.StringMainMenuEdit24;
            reduceAllTracksToolStripMenuItem.Text = TextStrings.StringMainMenuEdit21;
            enlargeAllTracksToolStripMenuItem.Text = TextStrings.StringMainMenuEdit22;

            mainColorToolStripMenuItem.Text = TextStrings.StringMainMenuEdit17;
            mainUpToolStripMenuItem.Text = TextStrings.StringMainMenuEdit18;
            mainDownToolStripMenuItem.Text = TextStrings.StringMainMenuEdit19;
            insertEmptySpaceFromSelectionToolStripMenuItem.Text = TextStrings.StringMainMenuEdit12;
            // Numbering starts at 1. Each drop-down entry gets the same base text plus its 1-based
            // position, so three entries read "<text> 1", "<text> 2", "<text> 3".
            int aCounter = 1;
            // Set Main Menu On/Off item colors
            foreach (ToolStripItem aCurrentItem in mainColorToolStripMenuItem.DropDownItems)
            {
                // The loop runs over ToolStripItem, so every entry in DropDownItems is renamed by
                // position, whatever its item type.
                aCurrentItem.Text = TextStrings.StringMainMenuEdit16 + " " + aCounter.ToString();
                aCounter++;
            }

            commandToolStripMenuItem.Text = TextStrings.StringMainMenuTransport01;
            playToolStripMenuItem.Text = TextStrings.StringMainMenuTransport02;
            PlayAllStripMenuItem2.Text = TextStrings.StringMainMenuTransport12;
            pauseToolStripMenuItem.Text = TextStrings.StringMainMenuTransport03;
            stopToolStripMenuItem.Text = TextStrings.StringMainMenuTransport04;
            beginToolStripMenuItem.Text = TextStrings.StringMainMenuTransport05;
            previousPageToolStripMenuItem.Text = TextStrings.StringMainMenuTransport06;
            previousStepToolStripMenuItem.Text = TextStrings.StringMainMenuTransport07;
            endToolStripMenuItem.Text = TextStrings.StringMainMenuTransport08;
            nextPageToolStripMenuItem.Text = TextStrings.StringMainMenuTransport09;
            nextStepToolStripMenuItem.Text = TextStrings.StringMainMenuTransport10;
            goToCursorToolStripMenuItem.Text = TextStrings.StringMainMenuTransport11;

            optionsToolStripMenuItem.Text = TextStrings.StringMainMenuOptions01;
            viewToolStripMenuItem.Text = TextStrings.StringMainMenuOptions02;
            iOTrackToolStripMenuItem.Text = TextStrings.StringMainMenuOptions03;
            SerialLinkTrackToolStripMenuItem.Text = TextStrings.StringMainMenuOptions04;
            tracksPropertiesToolStripMenuItem.Text = TextStrings.StringMainMenuOptions05;
            cursorTrackingToolStripMenuItem.Text = TextStrings.StringMainMenuOptions06;
            languagesToolStripMenuItem.Text = TextStrings.StringMainMenuOptions07;
            systemToolStripMenuItem.Text = TextStrings.StringMainMenuOptions08;
            englishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions09;
            frenchToolStripMenuItem.Text = TextStrings.StringMainMenuOptions10;
            germanToolStripMenuItem.Text = TextStrings.StringMainMenuOptions11;
            spanishToolStripMenuItem.Text = TextStrings.StringMainMenuOptions12;
            italianToolStripMenuItem.Text = TextStrings.StringMainMenuOptions13;
            dMXInterfaceToolStripMenuItem.Text = TextStrings.StringMainMenuOptions14;
            artNetToolStripMenuItem.Text = TextStrings.StringMainMenuOptions25;
            artNetEnabledToolStripMenuItem.Text = TextStrings.StringMainMenuOptions26;
            artNetSettingsToolStripMenuItem.Text = TextStrings.StringMainMenuOptions27;
            realTimeDMXOutputToolStripMenuItem.Text = TextStrings.StringMainMenuOptions15;
            toolStripMenuItemViewAudioTrack.Text = TextStrings.StringMainMenuOptions16;
            audioFileNameToolStripMenuItem.Text = TextStrings.StringMainMenuOptions17;
            timeRuleToolStripMenuItem.Text = TextStrings.StringMainMenuOptions18;
            dMXTrackLabelToolStripMenuItem.Text = TextStrings.StringMainMenuOptions19;
            autoHideTrackToolStripMenuItem.Text = TextStrings.StringMainMenuOptions20;
            disableUndoRedoProcessToolStripMenuItem.Text = TextStrings.StringMainMenuOptions21;
            refreshDMXIntrefaceListToolStripMenuItem.Text = TextStrings.StringMainMenuOptions22;
            restoreDefaultSettingsToolStripMenuItem.Text = TextStrings.StringMainMenuOptions24;

            helpToolStripMenuItem1.Text = TextStrings.StringMainMenuHelp01;
            // The About caption appends the value from GetAssemblyFullName after a space, so it is
            // rebuilt on every language change.
            aboutIDALToolStripMenuItem.Text = TextStrings.StringMainMenuHelp02 + " " + GetAssemblyFullName();
            onTheWebToolStripMenuItem.Text = TextStrings.StringMainMenuHelp03;
            contactIDALTechnicalSupportToolStripMenuItem.Text = TextStrings.StringMainMenuHelp04;

            toolStripButtonNewProject.Text = TextStrings.StringMainToolBar01;
            toolStripButtonOpenProject.Text = TextStrings.StringMainToolBar02;
            toolStripButtonSaveProject.Text = TextStrings.StringMainToolBar03;
            toolStripButtonBuildSC2ShowFile.Text = TextStrings.StringMainToolBar04;
            toolStripButtonBuildSC3ShowFile.Text = TextStrings.StringMainToolBar23;
            toolStripButtonGoBegin.Text = TextStrings.StringMainToolBar05;
            toolStripButtonPlay.Text = TextStrings.StringMainToolBar06;
            toolStripButtonPause.Text = TextStrings.StringMainToolBar07;
            toolStripButtonStop.Text = TextStrings.StringMainToolBar08;
            toolStripButtonGoEnd.Text = TextStrings.StringMainToolBar09;
            toolStripButtonPath.Text = TextStrings.StringMainToolBar11;
            toolStripButtonUndo.Text = TextStrings.StringMainToolBar21;
            toolStripButtonRedo.Text = TextStrings.StringMainToolBar22;
            toolStripButtonCut.Text = TextStrings.StringMainToolBar12;
            toolStripButtonCopy.Text = TextStrings.StringMainToolBar13;
            toolStripButtonPaste.Text = TextStrings.StringMainToolBar14;
            toolStripButtonRealTime.Text = TextStrings.StringMainToolBar15;
            toolStripButtonPlayAll.Text = TextStrings.StringMainToolBar16;
            toolStripButtonGoCursor.Text = TextStrings.StringMainToolBar17;
            toolStripButtonDelete.Text = TextStrings.StringMainToolBar19;
            toolStripButtonAddEventAtCursor.Text = TextStrings.StringMainToolBar18;
            toolStripButtonAddEventAtSelection.Text = TextStrings.StringMainToolBar20;

            EventsTrack_ToolStripMenuItem_AddEvent.Text = TextStrings.StringTrackPopMenu01;
            EventsTrack_ToolStripMenuItem_DeleteEvent.Text = TextStrings.StringTrackPopMenu02;
            EventsTrack_ToolStripMenuItem_SelectAllEvents.Text = TextStrings.StringTrackPopMenu03;
            EventsTrack_ToolStripMenuItem_UnselectAllEvents.Text = TextStrings.StringTrackPopMenu10;
            EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Text = TextStrings.StringTrackPopMenu11;
            EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Text = TextStrings.StringTrackPopMenu12;
            EventsTrack_ToolStripMenuItem_Cut.Text = TextStrings.StringTrackPopMenu04;
            EventsTrack_ToolStripMenuItem_Copy.Text = TextStrings.StringTrackPopMenu05;
            EventsTrack_ToolStripMenuItem_Paste.Text = TextStrings.StringTrackPopMenu06;
            EventsTrack_ToolStripMenuItem_InsertEmpty.Text = TextStrings.StringTrackPopMenu16;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Text = TextStrings.StringTrackPopMenu07;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Text = TextStrings.StringTrackPopMenu13;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Text = TextStrings.StringTrackPopMenu14;
            EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Text = TextStrings.StringTrackPopMenu15;

            // The audio track name is only set when a project with a non-zero duration exists and
            // the waveform control has been created.
            if ((MyProject != null) && (MyProject.Duration.TotalMilliseconds != 0) &&
                (MyShowCtrlWaveForm != null))
            {
                MyShowCtrlWaveForm.aWaveFormName = TextStrings.StringAudioTrack01;
            }
            // The patch form is a long-lived member that is reused by AddNewDMXdevice3, so its
            // captions are refreshed here too.
            MyPatchDMXForm.SetLanguageToUI();

            Header_ToolStripMenuItem_Color.Text = TextStrings.StringTrackHeaderPopMenu02;
            // The counter is reset so that the header colour entries are also numbered from 1.
            aCounter = 1;
            // Set Main Menu On/Off item colors
            foreach (ToolStripItem aCurrentItem in Header_ToolStripMenuItem_Color.DropDownItems)
            {
                aCurrentItem.Text = TextStrings.StringTrackHeaderPopMenu01 + " " + aCounter.ToString();
                aCounter++;
            }
            Header_ToolStripMenuItem_MoveUp.Text = TextStrings.StringTrackHeaderPopMenu03;
            Header_ToolStripMenuItem_MoveDown.Text = TextStrings.StringTrackHeaderPopMenu04;
            Header_ToolStripMenuItem_DeleteTrack.Text = TextStrings.StringTrackHeaderPopMenu05;
            Header_ToolStripMenuItem_DMXPatch.Text = TextStrings.StringTrackHeaderPopMenu06;
            Header_ToolStripMenuItem_EnlargeAllTracks.Text = TextStrings.StringTrackHeaderPopMenu07;
            Header_ToolStripMenuItem_EnlargeSelectedTrack.Text = TextStrings.StringTrackHeaderPopMenu08;
            Header_toolStripMenuItem_ReduceAllTracks.Text = TextStrings.StringTrackHeaderPopMenu09;
            Header_ToolStripMenuItem_ReduceSelectedTrack.Text = TextStrings.StringTrackHeaderPopMenu10;

            // Only children of type GeneralControl are relabelled; any other control in the
            // container is skipped.
            if (ListOfGeneralControlCtrl != null)
            {
                foreach (Control aCurrentControl in ListOfGeneralControlCtrl.Controls)
                {
                    if (aCurrentControl is GeneralControl)
                        ((GeneralControl)aCurrentControl).SetLanguageToUI();
                }
            }
            // Repaints the form so that text drawn by the form itself picks up the new strings.
            this.Refresh();
        }
        #endregion

        #region Public methods used to manage the selection, insert position (silence or space) and the progress bar update

        /// <summary>
        /// Turns a pixel position into selection bounds relative to the anchor pixel
        /// SelectZoneFirstPos. The incoming aSelectZoneFirstStep is taken as the anchor's step and
        /// is moved only when the drag goes left. If there is no project or no playback object,
        /// both refs are left unchanged.
        /// </summary>
        private void ReturnSelectionDataFromXPosition(int aPos, 
            ref int aSelectZoneFirstStep, ref int aSelectZoneNumberOfStep)
        {
            int aTemp;

            if ((MyProject != null) &&(MainPlaybackVLC != null))
            {
                // ReturnStep maps the pixel to a step index, so the counts below are in steps, not
                // pixels.
                aTemp = ReturnStep(aPos);

                // Clicking exactly on the anchor selects a single step.
                if (aPos == SelectZoneFirstPos)
                    aSelectZoneNumberOfStep = 1;

                // Dragging right: with the anchor at step 10 and the pointer at step 14, the count
                // is 14 + 1 - 10 = 5 steps.
                if (aPos > SelectZoneFirstPos)
                    aSelectZoneNumberOfStep = aTemp + 1 - aSelectZoneFirstStep;

                // Dragging left: with the anchor at step 10 and the pointer at step 7, the count
                // is 10 + 1 - 7 = 4. The first step becomes 7, so the selection is always stored
                // from its lower end.
                if (aPos < SelectZoneFirstPos)
                {
                    // The count must be computed before aSelectZoneFirstStep is overwritten on the
                    // next line, because the count uses the old anchor step.
                    aSelectZoneNumberOfStep = aSelectZoneFirstStep + 1 - aTemp;
                    aSelectZoneFirstStep = aTemp;
                }
            }
        }

        /// <summary>
        /// A non-null Tag on the clicked item marks the track popup variant, which acts on the
        /// device stored in the events-track context menu's Tag. An item with no Tag acts on all
        /// tracks. Insertion starts at step 0, and the 1 is only the initial value offered in the
        /// duration dialog.
        /// </summary>
        private void fromBeginningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                if (((ToolStripMenuItem)sender).Tag != null) //Specific device
                {
                    // If the context menu's Tag is not a ClassDevice, the track variant does
                    // nothing.
                    if ((this.contextMenuStripEventsTrack.Tag != null) && 
                        (this.contextMenuStripEventsTrack.Tag is ClassDevice))
                    {
                        CallInsertSilenceFunction(0, 1, TypesOfApplyTo.TRACK, (ClassDevice)this.contextMenuStripEventsTrack.Tag);
                    }
                }
                else//Apply to all tracks
                {
                    CallInsertSilenceFunction(0, 1, TypesOfApplyTo.ALL, null);
                }
            }
        }

        /// <summary>
        /// Inserts at the current playback step. A step of 0 or less does nothing here.
        /// </summary>
        private void fromCursorPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int aStep = ReturnStepPositionOfThePlayback();

            if ((aStep > 0) && (sender is ToolStripMenuItem))
            {
                if (((ToolStripMenuItem)sender).Tag != null) //Specific device
                {
                    if ((this.contextMenuStripEventsTrack.Tag != null) && (this.contextMenuStripEventsTrack.Tag is ClassDevice))
                    {
                        CallInsertSilenceFunction(aStep, 1, TypesOfApplyTo.TRACK, (ClassDevice)this.contextMenuStripEventsTrack.Tag);
                    }
                }
                else//Apply to all tracks
                {
                    CallInsertSilenceFunction(aStep, 1, TypesOfApplyTo.ALL, null);
                }
            }
        }

        /// <summary>
        /// AreaIsSelected fills the first step and the step count. The count is passed as the
        /// duration, so the SELECTION branch inserts exactly as many steps as are selected, with no
        /// dialog.
        /// </summary>
        private void insertEmptySpaceFromSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int aSelectZoneFirstStep = 0;
            int aSelectZoneNumberOfStep = 0;

            if (AreaIsSelected(ref aSelectZoneFirstStep, ref aSelectZoneNumberOfStep))
            {
                CallInsertSilenceFunction(aSelectZoneFirstStep , aSelectZoneNumberOfStep, TypesOfApplyTo.SELECTION, null);
            }
        }

        /// <summary>
        /// This popup item carries its insert step as an int in its own Tag, and the target device
        /// comes from the context menu's Tag. Both must have the right types, or the click does
        /// nothing.
        /// </summary>
        private void EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition_Click(object sender, EventArgs e)
        {
            if ((sender is ToolStripMenuItem) && (((ToolStripMenuItem)sender).Tag != null) &&
                (((ToolStripMenuItem)sender).Tag is int) && (this.contextMenuStripEventsTrack.Tag != null) &&
                (this.contextMenuStripEventsTrack.Tag is ClassDevice))
            {
                int aInitialPos = (int)((ToolStripMenuItem)sender).Tag;
                CallInsertSilenceFunction(aInitialPos, 1, TypesOfApplyTo.TRACK, (ClassDevice)this.contextMenuStripEventsTrack.Tag);                
            }
        }

        /// <summary>
        /// Central insert routine. aInitialPos must lie between 0 and MaxNumOfStep inclusive, or
        /// nothing happens. For ALL and TRACK, aDuration is only the initial dialog value and is
        /// then replaced by the dialog result converted into steps. For SELECTION, aDuration is
        /// already a step count. Every branch that inserts then redraws at the current scroll
        /// value, refreshes event properties, records one undo step and updates the interface
        /// state.
        /// </summary>
        private void CallInsertSilenceFunction(int aInitialPos, int aDuration, TypesOfApplyTo aApplyToType, ClassDevice aDevice)
        {
            SelectInsertSilenceBox aNewBox = null;

            if ((MyProject != null) && (aInitialPos >= 0) && (aInitialPos <= MaxNumOfStep))
            {
                switch (aApplyToType)
                {
                    case TypesOfApplyTo.ALL:
                        aNewBox = new SelectInsertSilenceBox(aDuration);
                        // Cancelling the dialog leaves every track and the history unchanged.
                        if (aNewBox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Convert total milliseconds in a number of step according to the Step_Duration variable

                            aDuration = (int)aNewBox.GetHowManyTotalMilliseconds / StepDuration;

                            // The cast applies to the milliseconds before the division, and the
                            // division is integral. With 1250 ms and a StepDuration of 100, the
                            // result is 12 steps and the remaining 50 ms are dropped.
                            InsertSilence(MyProject.OutputContacts, aInitialPos, aDuration);
                            InsertSilence(MyProject.Serial, aInitialPos, aDuration);
                            // The same position and length are applied to the output contacts
                            // track, the serial track and every DMX device, so the tracks stay
                            // aligned in time.
                            foreach (ClassDevice aDMXTrack in MyProject.DMXDevicesList)
                            {
                                InsertSilence(aDMXTrack, aInitialPos, aDuration);
                            }
                            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                            ActualizeEventProperties3();
                            AddStepHisto(TextStrings.StringUndoRedo18);
                            AffectStateOfInterface();
                        }
                        break;

                    case TypesOfApplyTo.TRACK:
                            aNewBox = new SelectInsertSilenceBox(aDuration);
                            if (aNewBox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // Convert total milliseconds in a number of step according to the Step_Duration variable
                                aDuration = (int)aNewBox.GetHowManyTotalMilliseconds / StepDuration;

                                // Only the one device passed in is shifted, so this track moves
                                // relative to the others.
                                InsertSilence(aDevice , aInitialPos, aDuration);
                                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                                ActualizeEventProperties3();
                                AddStepHisto(TextStrings.StringUndoRedo18);
                                AffectStateOfInterface();
                            }
                        break;

                    case TypesOfApplyTo.SELECTION:
                        // A track takes part only if its own SelectZoneFirstStep and
                        // SelectZoneNumberOfStep are both greater than 0. Tracks without a
                        // selection keep their timing.
                        if ((MyProject.OutputContacts != null) && (MyProject.OutputContacts.SelectZoneFirstStep > 0) &&
                            (MyProject.OutputContacts.SelectZoneNumberOfStep > 0))
                        {
                            InsertSilence(MyProject.OutputContacts, aInitialPos, aDuration);
                        }
                        if ((MyProject.Serial != null) && (MyProject.Serial.SelectZoneFirstStep > 0) &&
                            (MyProject.Serial.SelectZoneNumberOfStep > 0))
                        {
                            InsertSilence(MyProject.Serial, aInitialPos, aDuration);
                        }
                        foreach (ClassDevice aDMXTrack in MyProject.DMXDevicesList)
                        {
                            if ((aDMXTrack != null) && (aDMXTrack.SelectZoneFirstStep > 0) &&
                                (aDMXTrack.SelectZoneNumberOfStep > 0))
                            {
                                InsertSilence(aDMXTrack, aInitialPos, aDuration);
                            }
                        }
                        // These refresh and history steps run after the loop even when no track
                        // met the selection test.
                        ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                        ActualizeEventProperties3();
                        AddStepHisto(TextStrings.StringUndoRedo18);
                        AffectStateOfInterface();
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the events track drawn for aDevice and redraws its grid from zero at the
        /// current scroll position, zoom and sample settings. The grid is redrawn only when such a
        /// track exists. The general-control highlight uses LastSelectedDevice rather than aDevice.
        /// An undo step is added only when AffectHistoric is true.
        /// </summary>
        public void RefreshAssociedEventTrack(int aDrawedSimpleDevice, ClassDevice aDevice, Boolean AffectHistoric)
        {
            EventsTrack aEventsTrack = ReturnEventTrackLinkedToADevice(aDevice);

            if (aEventsTrack != null)
            {
                aEventsTrack.DrawedSimpleDevice = aDrawedSimpleDevice;
                aEventsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate,
                                SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
                aEventsTrack.Refresh();
            }
            ShowSelectedSimpleDeviceInGC(aDrawedSimpleDevice, LastSelectedDevice);
            if (AffectHistoric)
                AddStepHisto(TextStrings.StringUndoRedo10);
        }

        /// <summary>
        /// DMX output is closed before the patch dialog opens and is put back into real-time mode
        /// afterwards. This order keeps output from running while the device list may change.
        /// </summary>
        private void newTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseDMXOutput();
            AddNewDMXdevice3();
            AffectStateOfInterface();
            Restore_Realtime_DMX_Output_Mode();
        }


        /// <summary>
        /// Display the Add new device tool and calculate modification
        /// </summary>
        private void AddNewDMXdevice3()
        {
            // MyProject is never edited directly. The patch form works on a full copy, and changes
            // reach the live project only through the undo history.
            ClassProject NewProject;

            if (MyProject!= null)
            {
                NewProject = new ClassProject();

                // Full data copy of the Actual projet
                CopyClassProjectToAnOther(MyProject, ref NewProject, true);

                // The form receives the copy and a back-reference to this form before it is shown.
                MyPatchDMXForm.MainProject = NewProject;
                MyPatchDMXForm.ParentMainForm = this;

                if (MyPatchDMXForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Compare only
                    if (!CompareProject(MyProject, (NewProject)))
                    {
                        // The edited copy is recorded as a new history entry, and UndoRedoStepX6
                        // then applies that last entry. Cancelling, or closing with no difference,
                        // leaves MyProject and the history as they were.
                        AddHisto(NewProject, TextStrings.StringUndoRedo13);
                        UndoRedoStepX6(UndoRedoList[UndoRedoList.Count - 1]);
                        AffectStateOfInterface();
                    }
                }

                // Forces a collection once the temporary copy is no longer referenced by this
                // method.
                GC.Collect();
            }
        }

        #endregion

        #region Project Serialization. Project copy (from project to an other) and Compare (the Trash is exclueded).

        /// <summary>
        /// Serialize an object to a Base64 string
        /// </summary>
        /// <returns></returns>
        private String Serialize(Object ObjectToSerialize)
        {
            // The result is Base64 text of the BinaryFormatter output. BinaryFormatter throws if
            // any object in the graph is not marked serializable.
            string m_XmlizedString = null;
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                // Here BinaryFormatter + MemoryStream

                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                binaryFormatter.Serialize(memoryStream, ObjectToSerialize);
                m_XmlizedString = System.Convert.ToBase64String(memoryStream.ToArray());
            }
            return m_XmlizedString;
        }

        /// <summary>
        /// Reverses Serialize and returns an untyped object that the caller casts.
        /// Convert.FromBase64String throws FormatException on text that is not valid Base64.
        /// </summary>
        private Object DeSerialize(String SerializationString)
        {
            Object ObjectToUnSerialize = null;
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(System.Convert.FromBase64String(SerializationString)))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                ObjectToUnSerialize = binaryFormatter.Deserialize(memoryStream);
            }

            return ObjectToUnSerialize;
        }

        /// <summary>
        /// Clears only the DMX device list. The output contacts and serial tracks are left alone,
        /// and the list itself is assumed non-null.
        /// </summary>
        private void FreeInternalProjectData(ref ClassProject aProject)
        {
            if (aProject != null)
            {
                // Free the DMX device list
                aProject.DMXDevicesList.Clear();
            }
        }

        /// <summary>
        /// Empties the events and simple devices of each track, but keeps the DMX device objects in
        /// their list. Null tracks and a null device list are skipped.
        /// </summary>
        private void FreeFullInternalProjectData(ref ClassProject aProject)
        {
            if (aProject != null)
            {
                if (aProject.OutputContacts != null)
                {
                    aProject.OutputContacts.ListOfEvents.Clear();
                    aProject.OutputContacts.SimpleDevicesList.Clear();
                }
                if (aProject.Serial != null)
                {
                    aProject.Serial.ListOfEvents.Clear();
                    aProject.Serial.SimpleDevicesList.Clear();
                }
                if (aProject.DMXDevicesList != null)
                {
                    foreach (ClassDevice aCurrentDMXDevice in aProject.DMXDevicesList)
                    {
                        aCurrentDMXDevice.ListOfEvents.Clear();
                        aCurrentDMXDevice.SimpleDevicesList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Make a full copy of the content of the SourceProject to DestProject
        /// </summary>
        /// <param name="SourceProject">Full Record in memory</param>
        /// <param name="DestProject">Full Record in memory</param>
        /// <param name="CopyEvent">Copy event Datas</param>
        /// <returns></returns>
        private void CopyClassProjectToAnOther(ClassProject SourceProject, ref ClassProject DestProject, Boolean CopyEvent)
        {
            // DestProject must be non-null on entry even though it is replaced below. Because it
            // is passed by ref, the caller's variable ends up pointing to a new deserialized
            // object. The old destination object is only emptied by the Free call, so any other
            // reference to it sees empty tracks.
            if ((SourceProject != null) && (DestProject != null))
            {
                FreeFullInternalProjectData(ref DestProject);
                // Source -> serialize -> structure -> DeSerialize -> Destination 

                SerializeString = Serialize(SourceProject);
                // Serialization produces a deep copy with no objects shared with the source.
                // SerializeString is a form field, so each copy overwrites it.
                DestProject = (ClassProject)DeSerialize(SerializeString);

                // A track whose events list comes back null gets an empty list, so later code can
                // add events without a null check. This is done for the contacts track, the serial
                // track and each DMX device.
                if (DestProject.OutputContacts.ListOfEvents == null)
                    DestProject.OutputContacts.ListOfEvents = new List<ClassEvent>();

                if (DestProject.Serial.ListOfEvents == null)
                    DestProject.Serial.ListOfEvents = new List<ClassEvent>();

                foreach (ClassDevice aDMXDevice in DestProject.DMXDevicesList)
                {
                    if (aDMXDevice.ListOfEvents == null)
                        aDMXDevice.ListOfEvents = new List<ClassEvent>();
                }

                // When CopyEvent is true, events are copied in a second pass through the byte-list
                // event serializer. That result is also kept in the form field
                // SerializeListOfEvent.
                if (CopyEvent == true)
                {
                    SerializeListOfEvent = SerializeProjectEventData3(SourceProject);
                    DeSerializeProjectEventData3(SerializeListOfEvent, DestProject);
                }
            }
        }

        /// <summary>
        /// Two null projects match and one null project does not. Otherwise the two Base64
        /// serializations must be equal, and the event byte lists are compared only when they are.
        /// Any difference in either pass returns false.
        /// </summary>
        private Boolean CompareProject(ClassProject ProjectA, ClassProject ProjectB)
        {
            Boolean aMatch = false;

            if ((ProjectA != null) && (ProjectB != null))
            {
                string aSerializedDatasA = Serialize(ProjectA);
                string aSerializedDatasB = Serialize(ProjectB);

                // CompareTo returns 0 when the two Base64 strings are equal, which here means the
                // two serialized object graphs produced the same bytes.
                if (aSerializedDatasA.CompareTo(aSerializedDatasB) == 0)
                {
                    // Compare events params
                    aMatch = CompareProjectEventDatas(SerializeProjectEventData3(ProjectA),
                                        SerializeProjectEventData3(ProjectB));
                }
            }

            if ((ProjectA == null) && (ProjectB == null))
                aMatch = true;

            return aMatch;
        }

        #endregion

        #region Project Save, remove of off hated to saved project classe Out of edition devices

        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveTheCurrentProject();
        }

        private void saveTheCurrentProject()
        {
            // Playback is stopped before any save path runs.
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            // An empty path, meaning a new project, or a path whose file no longer exists, goes to
            // Save As instead of writing.
            if (ProjectFilePath != String.Empty)
            {
                // Exists, overwrite it.
                if (System.IO.File.Exists(ProjectFilePath))
                {
                    SaveProject((MyProject), (ProjectFilePath));

                    // After a save the undo history restarts. CleanHisto clears everything, one
                    // entry for the saved state is added, and then InitialstateOfTheProject is
                    // set. That assignment must come after CleanHisto, which sets the same field
                    // to null.
                    CleanHisto();
                    AddHisto(MyProject, TextStrings.StringUndoRedo02);
                    // This stores a reference to MyProject, not a copy.
                    InitialstateOfTheProject = MyProject;
                    AffectStateOfInterface();
                }
                else
                {
                    // Does not exists, choose a new path with this one as init value.
                    saveAsTheCurrentProject();
                }
            }
            else
            {
                // New, choose a path
                saveAsTheCurrentProject();
            }
        }

        private void saveAsProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsTheCurrentProject();
        }

        /// <summary>
        /// The dialog is seeded with the current path. Cancelling leaves the path, the history and
        /// the recent list unchanged.
        /// </summary>
        private void saveAsTheCurrentProject()
        {
            ChangePlayerState(TypesOfPlayerState.PS_STOP, true);
            saveFileDialog1.FileName = ProjectFilePath;
            saveFileDialog1.Filter = TextStrings.StringFilterProjectFile;
            if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The file is written before ProjectFilePath changes, so the path is only updated
                // once a save to the chosen file has been made.
                SaveProject((MyProject), (saveFileDialog1.FileName));
                ProjectFilePath = saveFileDialog1.FileName;

                CleanHisto();
                AddHisto(MyProject, TextStrings.StringUndoRedo03);
                InitialstateOfTheProject = MyProject;
                // Only Save As adds to the recent files list. A plain save keeps the same path and
                // does not touch the list.
                AddLastProjectFilesList(ProjectFilePath);
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Two null outer lists match and one null outer list does not. The outer counts and each
        /// inner byte count must be equal, and bytes are compared pairwise; the 1-based counters
        /// are shifted by 1 for indexing. The first difference returns false at once, and two empty
        /// outer lists match.
        /// </summary>
        private Boolean CompareProjectEventDatas(List<List<Byte>> SerializeListA, List<List<Byte>> SerializeListB)
        {
            Boolean aMatch = true;

            if ((SerializeListA != null) && (SerializeListB != null))
            {
                if (SerializeListA.Count == SerializeListB.Count)
                {
                    List<Byte> ByteListA = null;
                    List<Byte> ByteListB = null;

                    for (int aCounter = 1; aCounter <= SerializeListA.Count; aCounter++)
                    {
                        ByteListA = SerializeListA[aCounter - 1];
                        ByteListB = SerializeListB[aCounter - 1];

                        if (ByteListA.Count == ByteListB.Count)
                        {
                            if ((ByteListA != null) && (ByteListB != null))
                            {
                                for (int i = 1; i <= ByteListA.Count; i++)
                                {
                                    if (ByteListA[i - 1] != ByteListB[i - 1])
                                    {
                                        aMatch = false;
                                        return aMatch;
                                    }
                                }
                            }
                            else
                                if ((ByteListA != null) || (ByteListB != null))
                                {
                                    aMatch = false;
                                    return aMatch;
                                }
                        }
                        else
                        {
                            aMatch = false;
                            return aMatch;
                        }
                    }
                }
                else
                {
                    aMatch = false;
                    return aMatch;
                }
            }
            else
                if ((SerializeListA != null) || (SerializeListB != null))
                {
                    aMatch = false;
                    return aMatch;
                }

            return aMatch;
        }

        /// <summary>
        /// Resets the undo list, its index and the stored initial state together, so callers must
        /// add a fresh history entry afterwards.
        /// </summary>
        private void CleanHisto()
        {
            UndoRedoList.Clear();
            UndoRedoIndex = null;
            InitialstateOfTheProject = null;
        }

        /// <summary>
        /// Moves the path to the front without duplicating it. With [A,B,C,D,E], adding F finds no
        /// F, drops E at index 4 and gives [F,A,B,C,D]. Adding C instead removes C, leaving 4
        /// entries, and gives [C,A,B,D,E]. A list that starts with five or fewer entries therefore
        /// never grows past five.
        /// </summary>
        private void AddLastProjectFilesList(String aProjectFilePath)
        {
            if (this.LastProjectFilesList.Count > 0)
            {
                this.LastProjectFilesList.Remove(aProjectFilePath);
                if (this.LastProjectFilesList.Count >= 5)
                    this.LastProjectFilesList.RemoveAt(4);
            }
            this.LastProjectFilesList.Insert(0, aProjectFilePath);
        }

        /// <summary>
        /// Clears the selected flag on the output contacts track. That track's visuals are redrawn
        /// only when ForceToAffectTheTrack is true, so callers that skip the redraw must refresh
        /// the track themselves.
        /// </summary>
        public void DeSelectOutputContactsHeader(ClassProject aProject, Boolean ForceToAffectTheTrack)
        {
            if (aProject != null)
            {
                aProject.OutputContacts.Selected = false;
                if(ForceToAffectTheTrack)
                    AffectVisualOfOutputContactsDeviceTrack(aProject.OutputContacts);
            }
        }
        #endregion
    }
}
