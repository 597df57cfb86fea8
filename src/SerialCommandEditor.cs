/*
 * A dialog for adding or editing one serial command of a device. It fills the ID and color combo
 * boxes with values not yet taken by the linked device's commands, then loads an existing
 * command's bytes, comments, mode and CR/LF flags, or sets defaults when none is passed. The
 * command bytes are kept in a private working ClassSerialCommand, which the ASCII text box
 * rewrites on each edit and from which the hex box is given a DynamicByteProvider. Switching the
 * radio buttons swaps the visible editor and rebuilds its display from that list. Callers read
 * Selected_ID, Selected_Color, Command, Comments, HexMode, CR and LF once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class SerialCommandEditor : Form
    {
        /// <summary>
        /// May be null, in which case no ID or color counts as already used.
        /// </summary>
        public ClassDeviceSerial fLinkedSerialDevice;
        private SerialCommandColorRefs fSerialCommandColorRefs;
        /// <summary>
        /// Working command whose byte list the editors fill and Command returns; it is created in
        /// the constructor and never replaced.
        /// </summary>
        private ClassSerialCommand fSerialCommand;

        /// <summary>
        /// A null aSerialCommand opens the dialog in add mode. fSerialCommand must exist before
        /// AffectStateOfInterface runs, because setting the radio buttons there raises handlers
        /// that read it.
        /// </summary>
        public SerialCommandEditor(ClassDeviceSerial aLinkedSerialDevice, ClassSerialCommand aSerialCommand)
        {
            InitializeComponent();
            fLinkedSerialDevice = aLinkedSerialDevice;
            fSerialCommandColorRefs = new SerialCommandColorRefs();
            // use this as a placeholder.
            fSerialCommand = new ClassSerialCommand();

            hexBox_Command.ByteProvider = new Be.Windows.Forms.DynamicByteProvider(fSerialCommand.Command);

            this.AffectStateOfInterface(aSerialCommand);
        }

        /// <summary>
        /// Fills both combo boxes, then either copies aSerialCommand into the controls or applies
        /// add-mode defaults, and finally fits the color swatch over the combo box.
        /// </summary>
        private void AffectStateOfInterface(ClassSerialCommand aSerialCommand)
        {
            int lFoundPosForCommand = -1;
            int lFoundPosForColor = -1;

            // populate colors.
            int lInsertPos = 0;
            // Colors are added in RefColors order, so a combo index is also a RefColors index;
            // Selected_Color and the SelectedIndexChanged handler depend on that.
            foreach (Color tmpColor in fSerialCommandColorRefs.RefColors)
            {
                // check if the color exists in the data model. (check if color is unused.)
                comboBox_Color.Items.Add(tmpColor);

                int lCheckForExistingColor = -1;
                if (fLinkedSerialDevice != null)
                {
                    lCheckForExistingColor = fLinkedSerialDevice.Commands.FindLastIndex(x => (x.Color == tmpColor));
                }
                // Only the first color no device command uses is kept; if every color is in use it
                // stays -1 and add mode selects no color.
                if (lCheckForExistingColor == -1 && lFoundPosForColor == -1) { lFoundPosForColor = lInsertPos; }

                // set index if color is the one we need.
                if (aSerialCommand != null && tmpColor == aSerialCommand.Color)
                {
                    // Index of the edited command's own color, used only in edit mode.
                    lFoundPosForCommand = comboBox_Color.Items.Count - 1;
                }

                lInsertPos++;
            }

            // populate hotkeys.
            int lFoundPosForID = -1;
            // IDs run from 1 to 255 and are shown as three digits, e.g. 7 becomes "007". An ID
            // used by another command is left out unless it is the edited command's own; with IDs
            // 1 and 3 in use and ID 3 being edited, the list starts "002", "003", "004" and "003"
            // is at index 1.
            for (int i = 1; i <= 255; i++)
            {
                // check if the hotkey exists in the data model. (check if hotkey is unused.)
                int lCheckForExisting = -1;
                if (fLinkedSerialDevice != null)
                {
                    lCheckForExisting = fLinkedSerialDevice.Commands.FindLastIndex(x => (x.ID == i));
                }

                if (lCheckForExisting == -1)
                {
                    comboBox_ID.Items.Add(String.Format("{0:D3}", i));
                }
                else
                {
                    // set index if command is the one we need.
                    if (aSerialCommand != null && i == aSerialCommand.ID)
                    {
                        comboBox_ID.Items.Add(String.Format("{0:D3}", i));
                        lFoundPosForID = comboBox_ID.Items.Count - 1;
                    }
                }
            }

            // Set selection.
            if (aSerialCommand != null)
            {
                // A value of -1 leaves the combo box with no selection.
                comboBox_ID.SelectedIndex = lFoundPosForID;
                comboBox_Color.SelectedIndex = lFoundPosForCommand;

                // Add command to the textBox.
                if (fSerialCommand != null)
                {
                    fSerialCommand.Command.Clear();
                    // Fills the working list with the edited command's bytes, so edits in the
                    // dialog go to that list rather than to aSerialCommand's.
                    fSerialCommand.Command.AddRange(aSerialCommand.Command);
                    // Formatted with the mode the HEX button has before the mode is set below;
                    // setting the mode then raises the CheckedChanged handlers, which redisplay
                    // the command, and in ASCII mode the text change also rebuilds the list
                    // through textBox_Command_TextChanged.
                    textBox_Command.Text = fSerialCommand.RetrunFormatedStringOfTheCommand(radioButton_HEX.Checked);
                }
                else
                {
                    textBox_Command.Clear();
                }

                // Add comments to the textBox.
                textBox_Comments.Text = aSerialCommand.Comments;

                // Set radiobmutton to the good mode. 
                if (aSerialCommand.HexMode)
                {
                    // CheckedChanged is raised only if this changes the button's state.
                    radioButton_HEX.Checked = true;
                }
                else
                {
                    radioButton_ASCII.Checked = true;
                }

                // set chekcboxes.
                checkBox_CR.Checked = aSerialCommand.CR;
                checkBox_LF.Checked = aSerialCommand.LF;
            }
            else
            {
                // Open the form in add mode so assume first item are selected.
                textBox_Command.Text = string.Empty;
                textBox_Comments.Text = string.Empty;

                // Select first ID in the comboBox.
                if (comboBox_ID.Items.Count > 0)
                {
                    comboBox_ID.SelectedIndex = 0;
                }
                else
                {
                    comboBox_ID.SelectedIndex = -1;
                }

                // Select first posible color in the comboBox.
                if (comboBox_Color.Items.Count > 0)
                {
                    comboBox_Color.SelectedIndex = lFoundPosForColor;
                }
                else
                {
                    comboBox_Color.SelectedIndex = -1;
                }

                // Add mode always starts in ASCII with no line endings.
                radioButton_ASCII.Checked = true;
                checkBox_CR.Checked = false;
                checkBox_LF.Checked = false;
            }

            // constrain panel to combobox.
            panel_Color.Top = 2;
            panel_Color.Left = 2;
            panel_Color.Height = comboBox_Color.Height - 4;
            // Insets the swatch by 2 pixels on each side and keeps it clear of the drop-down
            // button; with a 56x21 combo box and a 17-pixel scrollbar width it becomes 35x17.
            panel_Color.Width = comboBox_Color.Width - 4 - SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// Parses the item text instead of using the index, because used IDs are missing from the
        /// list. Returns 0 when nothing is selected or parsing fails; 0 is never offered, since IDs
        /// start at 1.
        /// </summary>
        public byte Selected_ID
        {
            get
            {
                byte val = 0; // 0 is the error return value.

                // if one item is selected.
                if (this.comboBox_ID.SelectedIndex > -1)
                {
                    byte lByteResult = 0;
                    if (byte.TryParse(comboBox_ID.Text, out lByteResult))
                    {
                        val = lByteResult;
                    }
                }
                return val;
            }
        }

        public Color Selected_Color
        {
            get
            {
                Color val = Color.Empty; // empty is the error return value.

                // if one item is selected.
                if (this.comboBox_Color.SelectedIndex > -1)
                {
                    // Direct lookup, valid because items were added in RefColors order.
                    val = fSerialCommandColorRefs.RefColors[this.comboBox_Color.SelectedIndex];
                }
                return val;
            }
        }

        public List<byte> Command
        {
            get
            {
                // Returns the working list itself, so its contents are what the editors last
                // wrote.
                return fSerialCommand.Command;
            }
        }

        public string Comments
        {
            get
            {
                return textBox_Comments.Text;
            }
        }

        /// <summary>
        /// Owner-drawn items: each entry is filled with its own color, inset by one pixel so the
        /// selection background and focus rectangle stay visible. Index -1 is skipped since it has
        /// no item.
        /// </summary>
        private void comboBox_Color_B_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draw the background of the item.
            if (e.Index != -1)
            {
                e.DrawBackground();
                e.Graphics.FillRectangle(new SolidBrush((Color)this.comboBox_Color.Items[e.Index]),
                    new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2));

                // Draw the focus rectangle around the selected item.
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Keeps the swatch panel matching the selection, falling back to the combo's own back
        /// color when nothing is selected.
        /// </summary>
        private void comboBox_Color_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Paint the panel accoring to the selected index.
            if (this.comboBox_Color.SelectedIndex > -1)
            {
                this.panel_Color.BackColor = fSerialCommandColorRefs.RefColors[this.comboBox_Color.SelectedIndex];
            }
            else
            {
                this.panel_Color.BackColor = comboBox_Color.BackColor; // default color.
            }
        }

        public bool HexMode
        {
            get
            {
                return radioButton_HEX.Checked;
            }
        }

        public bool CR
        {
            get
            {
                return checkBox_CR.Checked;
            }
        }

        public bool LF
        {
            get
            {
                return checkBox_LF.Checked;
            }
        }

        /// <summary>
        /// Only ASCII mode writes here; each character is cast to byte, keeping its low 8 bits, so
        /// 'A' gives 0x41. Text edits in HEX mode leave the list unchanged.
        /// </summary>
        private void textBox_Command_TextChanged(object sender, EventArgs e)
        {         
            // Only affect it I am in ASCII mode. 
            if (fSerialCommand != null && radioButton_ASCII.Checked)
            {
                fSerialCommand.Command.Clear();
                String val = textBox_Command.Text;
                for (int i = 0; i < val.Length; i++)
                {
                    char temp = val[i];
                    fSerialCommand.Command.Add((byte)temp);
                }
            }
        }

        /// <summary>
        /// Shows the text editor and CR/LF boxes and rewrites the text from the current bytes.
        /// </summary>
        private void radioButton_ASCII_CheckedChanged(object sender, EventArgs e)
        {
            if (fSerialCommand != null)
            {
                // Select text box.
                hexBox_Command.Visible = false;
                textBox_Command.Visible = true;
                checkBox_CR.Visible = true;
                checkBox_LF.Visible = true;

                // Refresh display.
                textBox_Command.Text = fSerialCommand.RetrunFormatedStringOfTheCommand(false);
            }   
        }

        private void radioButton_HEX_CheckedChanged(object sender, EventArgs e)
        {
            if (fSerialCommand != null)
            {
                // Select hex box.
                hexBox_Command.Visible = true;
                textBox_Command.Visible = false;
                checkBox_CR.Visible = false;
                checkBox_LF.Visible = false;

                // Refresh display.
                hexBox_Command.ByteProvider = new Be.Windows.Forms.DynamicByteProvider(fSerialCommand.Command);
                hexBox_Command.Refresh();
            }   
        }
    }
}
