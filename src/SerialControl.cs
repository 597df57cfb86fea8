/*
 * Shows the commands of a linked ClassDeviceSerial as an owner-drawn list and lets the user add,
 * edit, delete, import and export them. Each time the list is rebuilt,
 * Refresh_List_Of_Serial_Commands sorts Commands by ID in place and fills two parallel string
 * lists. After that rebuild, ListBox row i, Commands[i] and entry i of each string list describe
 * the same command, and the draw and edit code depends on that. Selection changes reach listeners
 * as command IDs through CommandIndexChanged, except the one change made by the SerialCommandIndex
 * setter, which PassiveUpdate silences. Import and export use a text format with one line per
 * command: an ID, hex bytes and a comment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Globalization;
using System.Linq;

namespace WindowsFormsApplication1
{
    public partial class SerialControl : UserControl
    {
        
        // Reference to the serial device that this control is linked to
        public GeneralControl LinkGeneralControl;
        /// <summary>
        /// The device whose Commands list is shown and edited; while it is null the Add button is
        /// disabled, and each handler checks it before touching Commands.
        /// </summary>
        private ClassDeviceSerial fLinkedSerialDevice;

        // Internal list of strings
        private List<string> Command_Header_Strings;
        /// <summary>
        /// Entry i holds the formatted bytes and comments of Commands[i]; it is rebuilt together
        /// with Command_Header_Strings and the ListBox rows.
        /// </summary>
        private List<string> Command_Body_Strings;

        // Bigger font for command titles
        private Font Command_Header_String_Font;

        // Colors that will be used by default in each command
        private SerialCommandColorRefs fSerialCommandColorRefs;

        // Avoid calling CommandIndexChanged(null...)
        private bool PassiveUpdate;

        // Strings handling
        private const String Start_ID_String = "#";
        /// <summary>
        /// Separates the numeric ID from the byte data in an imported or exported line; only the
        /// first colon in the line counts.
        /// </summary>
        private const String Finish_ID_String = ":";
        /// <summary>
        /// In the data part of a line, everything after the first occurrence of this marker becomes
        /// the command's comment.
        /// </summary>
        private const String Start_Comments_String = "//";
        /// <summary>
        /// File name offered by default in both the import and the export dialog.
        /// </summary>
        private const String Default_Serial_Command_File_Name = "serial.txt";

        // Events that this control can fire
        public event SerialCommandIDChangedEventHandler CommandIndexChanged;
        /// <summary>
        /// Listeners receive the command ID, not the row index, of the selected command, together
        /// with the linked device.
        /// </summary>
        public delegate void SerialCommandIDChangedEventHandler(object sender, SerialCommandIDChangedEventArgs e);

        /// <summary>
        /// Raised before Add, Edit or Delete changes anything, and also when an Add or Edit dialog
        /// is then cancelled.
        /// </summary>
        public event SerialCommandEditionEventHandler EditionChanged;
        public delegate void SerialCommandEditionEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after an edit is confirmed, with the ID the command had before the dialog and the
        /// ID it has now, which may be the same.
        /// </summary>
        public event SerialCommandIDReplacedEventHandler CommandIndexReplaced;
        public delegate void SerialCommandIDReplacedEventHandler(object sender, SerialCommandIDReplacedEventArgs e);

        // Override the constructor adding the following code
        public SerialControl()
        {
            // Create GUI
            this.InitializeComponent();

            // List of strings
            Command_Header_Strings = new List<string>();
            // Both lists must match the ListBox item count, because the measure and draw callbacks
            // index them with the row index.
            Command_Body_Strings = new List<string>();

            // Initialize fonts
            Command_Header_String_Font = new Font(listBox_Command_List.Font.FontFamily, listBox_Command_List.Font.SizeInPoints, FontStyle.Bold);

            // Configure external draw control
            listBox_Command_List.DrawMode = DrawMode.OwnerDrawVariable;
            // OwnerDrawVariable makes the ListBox raise MeasureItem for each item, giving every
            // row four header heights, and leaves all painting to DrawItem.
            listBox_Command_List.DrawItem += listBox_Command_List_DrawItem;
            listBox_Command_List.MeasureItem += listBox_Command_List_MeasureItem;

            // Variable init
            fLinkedSerialDevice = null;

            // Initialize references of colors
            fSerialCommandColorRefs = new SerialCommandColorRefs();

            // Refresh interface
            AffectStateOfInterface();

            // Language support
            SetLanguageToUI();
        }

        /// <summary>
        /// Replaces the designer's English tooltip and menu texts with the TextStrings values;
        /// being public, it can be run again to apply the current values.
        /// </summary>
        public void SetLanguageToUI()
        {
            toolTip_Global_UI.SetToolTip(this.button_Add, TextStrings.StringSerialCommandCtrl01);
            toolTip_Global_UI.SetToolTip(this.button_Edit, TextStrings.StringSerialCommandCtrl02);
            toolTip_Global_UI.SetToolTip(this.button_Delete, TextStrings.StringSerialCommandCtrl03);
            toolTip_Global_UI.SetToolTip(this.button_More, TextStrings.StringSerialCommandCtrl04);
            
            toolStripMenuItem_Import.Text = TextStrings.StringSerialCommandCtrl05;
            toolStripMenuItem_Save.Text = TextStrings.StringSerialCommandCtrl06;
        }

        // ListBox callbacks
        private void listBox_Command_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Call the class that handles the event related to the linked general control
            if (!PassiveUpdate) 
            {
                // The row index can be used on Commands because the rows were built from the
                // sorted Commands in the same order.
                if ((fLinkedSerialDevice != null)&&(listBox_Command_List.SelectedIndex >= 0)&&(listBox_Command_List.SelectedIndex < fLinkedSerialDevice.Commands.Count))
                {
                    if (CommandIndexChanged != null)
                    {
                        CommandIndexChanged(sender, new SerialCommandIDChangedEventArgs(fLinkedSerialDevice.Commands[listBox_Command_List.SelectedIndex].ID, fLinkedSerialDevice));
                    }
                }
            }
            // Cleared after every selection change, so a PassiveUpdate set by the
            // SerialCommandIndex setter silences only the change that setter causes.
            PassiveUpdate = false;

            // Edit and Delete follow whether a row is now selected.
            AffectStateOfInterface();
        }

        // ListBox drawing callbacks
        private void listBox_Command_List_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Calculate the size of the chars for the measer
            SizeF chX = e.Graphics.MeasureString(Command_Header_Strings[e.Index], Command_Header_String_Font);

            // Set new height for the item
            e.ItemHeight = (int)chX.Height * 4;
        }

        /// <summary>
        /// Paints each row as a 20-pixel color bar, the bold three-digit ID with the formatted
        /// bytes and comments below it, and a dimmed mode label on the right; the ListBox item text
        /// itself is never drawn. The row height from MeasureItem truncates the header height
        /// before multiplying by four, so a 15.6-pixel header gives a 60-pixel row.
        /// </summary>
        private void listBox_Command_List_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Structure
            // Command ID header bold curled number  
            // Command data small ascii, hex
            // Command ID color

            // Border
            float deltaX = 20;
            // The text starts one pixel to the right of the color bar.
            float deltaX1 = deltaX + 1;

            // Skips rows the string lists cannot describe, such as index -1, which WinForms can
            // pass for an empty list, or rows drawn while the lists are being rebuilt.
            if ((e.Index >= 0) && (Command_Header_Strings.Count > 0) && (Command_Body_Strings.Count > 0) &&
                (e.Index < Command_Header_Strings.Count) && (e.Index < Command_Body_Strings.Count))
            {

                // The header is measured in the bold font so that the body can be placed exactly
                // one header height below it.
                SizeF chX = e.Graphics.MeasureString(Command_Header_Strings[e.Index], Command_Header_String_Font);
                // The body height covers two lines, because the body string contains a CRLF before
                // the comments.
                SizeF chY = e.Graphics.MeasureString(Command_Body_Strings[e.Index], ((ListBox)sender).Font);

                // Separation between rows
                int dX = (int)(chX.Height / 2);

                // Fills the whole row with the selected or normal background before any text is
                // drawn.
                e.DrawBackground();

                // The header starts half a header height below the row top (7 pixels for a
                // 15.6-pixel header), and the body sits right beneath it.
                RectangleF rectHeader = new RectangleF(e.Bounds.X + deltaX1, e.Bounds.Y + dX, chX.Width, chX.Height);
                RectangleF rectBody = new RectangleF(e.Bounds.X + deltaX1, e.Bounds.Y + chX.Height + dX, chY.Width, chY.Height);

                // e.ForeColor already reflects the selection state, so selected rows get the
                // highlight text color.
                e.Graphics.DrawString(Command_Header_Strings[e.Index], Command_Header_String_Font, new SolidBrush(e.ForeColor), rectHeader);
                e.Graphics.DrawString(Command_Body_Strings[e.Index], e.Font, new SolidBrush(e.ForeColor), rectBody);


                // The color bar and the mode label read the command itself, so they are drawn only
                // while a device is linked.
                if ((fLinkedSerialDevice != null)&&(e.Index <= fLinkedSerialDevice.Commands.Count))
                {
                    // The bar height uses the same formula as MeasureItem, so the bar fills the
                    // whole row.
                    e.Graphics.FillRectangle(new SolidBrush(fLinkedSerialDevice.Commands[e.Index].Color),
                                            (float)e.Bounds.X, (float)e.Bounds.Y, deltaX, (int)chX.Height * 4);

                    // A one-pixel line in the ListBox's back color, made fully opaque, along the
                    // bottom edge separates one command from the next.
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(listBox_Command_List.BackColor.R, listBox_Command_List.BackColor.G, listBox_Command_List.BackColor.B)),
                                             e.Bounds.X, e.Bounds.Y + (int)chX.Height * 4 - 1, e.Bounds.Width, 1);

                    // Mode representation
                    String strXX = "ASCII";
                    // HEX mode leaves the CR and LF flags out of the label; ASCII mode appends
                    // them, for example "ASCII.CR.LF" when both are set.
                    if (fLinkedSerialDevice.Commands[e.Index].HexMode)
                    {
                        strXX = "HEX";
                    }
                    else
                    {
                        if (fLinkedSerialDevice.Commands[e.Index].CR)
                        {
                            strXX = strXX + ".CR";
                        }
                        if (fLinkedSerialDevice.Commands[e.Index].LF)
                        {
                            strXX = strXX + ".LF";
                        }
                    }

                    SizeF chXX = e.Graphics.MeasureString(strXX, listBox_Command_List.Font);
                    // The label is right-aligned: its left edge is the row's right edge minus the
                    // label width, and its top lines up with the header.
                    RectangleF rectModeX = new RectangleF(e.Bounds.X + e.Bounds.Width - chXX.Width, rectHeader.Y, chXX.Width, chXX.Height);
                    
                    // Halving the fore color's alpha draws the label semi-transparent; an alpha of
                    // 255 becomes 127.
                    e.Graphics.DrawString(strXX, e.Font, new SolidBrush(Color.FromArgb(e.ForeColor.A / 2, e.ForeColor.R, e.ForeColor.G, e.ForeColor.B)), rectModeX);
                }
            }
        }

        /// <summary>
        /// The getter returns the ID of the selected command, not its row, and 0 when none can be
        /// resolved. With no selection it selects the first row, which raises CommandIndexChanged
        /// through the selection handler. If the device has no commands, it opens the add dialog
        /// instead, and the returned value stays 0 even if a command is then added.
        /// </summary>
        public Byte SerialCommandIndex
        {
            get
            {
                // By default set the first command for output
                Byte TmpInit = 0;

                // Query for the command ID
                if (listBox_Command_List.SelectedIndex != -1)
                {
                    if ((fLinkedSerialDevice != null)&&(listBox_Command_List.SelectedIndex < fLinkedSerialDevice.Commands.Count))
                    {
                        TmpInit = fLinkedSerialDevice.Commands[listBox_Command_List.SelectedIndex].ID;
                    }
                }
                else
                {
                    // Select the first one
                    if ((fLinkedSerialDevice != null))
                    {
                        if (fLinkedSerialDevice.Commands.Count != 0)
                        {
                            // PassiveUpdate is false here, so this selection reaches listeners as
                            // a CommandIndexChanged for the first command.
                            listBox_Command_List.SelectedIndex = 0;
                            TmpInit = fLinkedSerialDevice.Commands[0].ID;
                        }
                        else
                        {
                            // If there are no commands, add one
                            Add_New_Command(null);
                        }
                    }
                }

                return TmpInit;
            }
            // Selects the row whose command has the given ID, or clears the selection when no
            // command has it or no device is linked.
            set
            {
                if (fLinkedSerialDevice != null)
                {
                    // When several commands share the ID, FindLastIndex picks the last of them in
                    // list order.
                    int TmpIndex = fLinkedSerialDevice.Commands.FindLastIndex(x => x.ID == value);
                    if ((TmpIndex > -1) && (listBox_Command_List.Items.Count >= TmpIndex))
                    {
                        // Set just before the selection change so that the handler does not raise
                        // CommandIndexChanged for a selection that came from this setter.
                        PassiveUpdate = true;
                        listBox_Command_List.SelectedIndex = TmpIndex;
                    }
                    else
                    {
                        listBox_Command_List.SelectedIndex = -1;
                    }
                }
                else
                {
                    listBox_Command_List.SelectedIndex = -1;
                }
            }
        }


        // Main function
        public ClassDeviceSerial LinkedSerialDevice
        {
            get
            {
                return fLinkedSerialDevice;
            }
            set
            {
                // Serialize both for comparision
                String AStr = this.Serialize(fLinkedSerialDevice);
                // Serialize returns an empty string for null, so linking null while nothing is
                // linked skips the refresh, while switching between null and a device refreshes.
                String BStr = this.Serialize(value);

                // The new reference is always kept (undo and redo hand in copies); the list is
                // refreshed only when the serialized contents differ. ClassDeviceSerial and
                // everything it holds must be serializable by BinaryFormatter, or this throws.
                fLinkedSerialDevice = value;
                if (AStr.CompareTo(BStr) != 0)
                {
                    // Refresh list of serial commands
                    Refresh_List_Of_Serial_Commands();

                    // Refresh interface
                    AffectStateOfInterface();
                }
            }
        }

        // Return a serializable string of a serializable object
        private String Serialize(Object ObjectToSerialize)
        {
            // The result is used only for the equality check in the LinkedSerialDevice setter; it
            // is never deserialized.
            String TmpStr = String.Empty;
            if (ObjectToSerialize != null)
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // BinaryFormatter writes the whole object graph, so two devices compare equal
                    // only when every serialized field of every command matches.
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Serialize(memoryStream, ObjectToSerialize);
                    TmpStr = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            return TmpStr;
        }

        // Refresh list of commands
        public void Refresh_List_Of_Serial_Commands()
        {
            // Clear
            listBox_Command_List.Items.Clear();
            // The ListBox items and both string lists are cleared together, so their lengths stay
            // equal.
            Command_Header_Strings.Clear();
            Command_Body_Strings.Clear();

            if (fLinkedSerialDevice != null)
            {
                // Sort the list
                fLinkedSerialDevice.Commands.Sort(CompareCommandID);

                // For each one
                foreach (ClassSerialCommand TmpCMD in fLinkedSerialDevice.Commands)
                {
                    // Sorting above reorders the device's own Commands list in place, which keeps
                    // row i and Commands[i] the same command elsewhere. The ID is written with
                    // three digits, so ID 7 gives "007".
                    Command_Header_Strings.Add(String.Format("{0:D3}",TmpCMD.ID));
                    // The body uses the command's own mode for formatting and puts the comments on
                    // a second line.
                    Command_Body_Strings.Add(TmpCMD.RetrunFormatedStringOfTheCommand(TmpCMD.HexMode) + "\r\n" + TmpCMD.Comments);
                    // The strings are added before the item because adding an item can raise
                    // MeasureItem, which reads Command_Header_Strings at that index; the item text
                    // only reserves a row.
                    listBox_Command_List.Items.Add("Command description");
                }
            }
        }

        // Compare function for sorting the list of serial commands by ID
        static int CompareCommandID(ClassSerialCommand A, ClassSerialCommand B)
        {
            // A null command sorts before any non-null one, and two nulls compare equal.
            if (object.ReferenceEquals(A,null))
            {
                if (object.ReferenceEquals(B,null))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

            if (object.ReferenceEquals(B,null))
            {
                return 1;
            }

            // The byte IDs are promoted to int before subtracting, so the result cannot overflow;
            // 3 - 200 gives -197.
            return (A.ID - B.ID);
        }


        private void button_Add_Click(object sender, EventArgs e)
        {
            Add_New_Command(sender);
        }

        /// <summary>
        /// Opens the editor for a new command and, on OK, appends the editor's values, rebuilds the
        /// list and selects the new command. Nothing happens without a device or when 255 commands
        /// already exist, the same limit that disables Add. sender is null when this is called from
        /// the SerialCommandIndex getter.
        /// </summary>
        private void Add_New_Command(object sender)
        {
            if ((fLinkedSerialDevice != null)&&(fLinkedSerialDevice.Commands.Count < 255))
            {
                // Start editor
                SerialCommandEditor TmpEditor = new SerialCommandEditor(fLinkedSerialDevice,null);

                // Call to the manager
                if (EditionChanged != null) EditionChanged(sender, new EventArgs());

                // Start
                if (TmpEditor.ShowDialog(this) == DialogResult.OK)
                {
                    // Store new command
                    fLinkedSerialDevice.Commands.Add(new ClassSerialCommand());
                    // The new command is taken from the end of the list right after it is added,
                    // before the refresh re-sorts the list.
                    ClassSerialCommand TmpSC = fLinkedSerialDevice.Commands[fLinkedSerialDevice.Commands.Count - 1];
                    TmpSC.ID = TmpEditor.Selected_ID;
                    TmpSC.Color = TmpEditor.Selected_Color;
                    foreach (Byte TmpByte in TmpEditor.Command)
                    {
                        TmpSC.Command.Add(TmpByte);
                    }
                    TmpSC.HexMode = TmpEditor.HexMode;
                    TmpSC.CR = TmpEditor.CR;
                    TmpSC.LF = TmpEditor.LF;
                    TmpSC.Comments = TmpEditor.Comments;

                    // Refresh list of commands
                    Refresh_List_Of_Serial_Commands();

                    // Select the new item
                    if (listBox_Command_List.Items.Count > 0)
                    {
                        // After sorting, the row is found by ID, and with duplicate IDs FindIndex
                        // returns the first match. Selecting the row raises CommandIndexChanged
                        // through the selection handler.
                        listBox_Command_List.SelectedIndex = fLinkedSerialDevice.Commands.FindIndex(x => x.ID == TmpSC.ID);
                    }
                    else
                    {
                        listBox_Command_List.SelectedIndex = -1;
                    }

                    // Refresh interface
                    AffectStateOfInterface();
                }
                // Remove instance
                TmpEditor.Dispose();
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            Delete_Selected_Command(sender);
        }

        /// <summary>
        /// Removes the selected command and selects the row above it, or row 0 if the first row was
        /// removed; deleting row 3 of 5 selects row 2. When the list becomes empty, it clears the
        /// selection and reports ID 0 through CommandIndexChanged itself.
        /// </summary>
        private void Delete_Selected_Command(object sender)
        {
            if ((listBox_Command_List.SelectedIndex >= 0)&&(fLinkedSerialDevice != null)&&
                (listBox_Command_List.SelectedIndex < fLinkedSerialDevice.Commands.Count))
            {
                // Call to the manager
                if (EditionChanged != null) EditionChanged(sender, new EventArgs());

                // Index backup
                int TmpSI = listBox_Command_List.SelectedIndex;

                // Delete selected
                fLinkedSerialDevice.Commands.RemoveAt(listBox_Command_List.SelectedIndex);

                // Refresh list of commands
                Refresh_List_Of_Serial_Commands();

                // Select the new item
                if ((listBox_Command_List.Items.Count > 0) && (TmpSI != -1))
                {
                    if (TmpSI == 0)
                    {
                        listBox_Command_List.SelectedIndex = 0;
                    }
                    else
                    {
                        listBox_Command_List.SelectedIndex = TmpSI - 1;
                    }
                }
                else
                {
                    // A selection of -1 makes the handler send nothing, so the event for ID 0 is
                    // raised explicitly below.
                    listBox_Command_List.SelectedIndex = -1;
                    // If the last one was deleted, set to the first
                    if (CommandIndexChanged != null) CommandIndexChanged(sender, new SerialCommandIDChangedEventArgs(0,fLinkedSerialDevice));
                }

                // Refresh interface
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Edit and Delete need a selected row; Add needs a linked device with fewer than 255
        /// commands, the same limit used by Add_New_Command and the import.
        /// </summary>
        private void AffectStateOfInterface()
        {
            if (listBox_Command_List.SelectedIndex >= 0)
            {
                button_Delete.Enabled = true;
                button_Edit.Enabled = true;
            }
            else
            {
                button_Delete.Enabled =false;
                button_Edit.Enabled = false;
            }

            if (fLinkedSerialDevice != null)
            {
                if (fLinkedSerialDevice.Commands.Count < 255)
                {
                    button_Add.Enabled = true;
                }
                else
                {
                    button_Add.Enabled = false;
                }
            }
            else
            {
                button_Add.Enabled = false;
            }
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            Edit_Selected_Command(sender);
        }

        /// <summary>
        /// Opens the editor on the selected command object itself and, on OK, overwrites its
        /// fields, re-sorts the list, reselects the command by its possibly new ID and raises
        /// CommandIndexReplaced.
        /// </summary>
        private void Edit_Selected_Command(object sender)
        {
            if ((listBox_Command_List.SelectedIndex >= 0) && (fLinkedSerialDevice != null) &&
                (listBox_Command_List.SelectedIndex < fLinkedSerialDevice.Commands.Count))
            {
                // Store current command
                ClassSerialCommand TmpSC = fLinkedSerialDevice.Commands[listBox_Command_List.SelectedIndex];
                // Saved before the dialog, because after OK TmpSC.ID holds the new value and
                // CommandIndexReplaced needs the old one.
                Byte CurrentID = 0;
                if (TmpSC != null)
                {
                    CurrentID = TmpSC.ID;
                }

                // Start editor
                SerialCommandEditor TmpEditor = new SerialCommandEditor(fLinkedSerialDevice,TmpSC);

                // Call to the manager
                if (EditionChanged != null) EditionChanged(sender, new EventArgs());
                
                // Start
                if (TmpEditor.ShowDialog(this) == DialogResult.OK)
                {
                    if (TmpSC != null)
                    {
                        // Store new command
                        TmpSC.ID = TmpEditor.Selected_ID;
                        TmpSC.Color = TmpEditor.Selected_Color;
                        // The old bytes are cleared first, so the edited sequence replaces them
                        // instead of being appended.
                        TmpSC.Command.Clear();
                        foreach (Byte TmpByte in TmpEditor.Command)
                        {
                            TmpSC.Command.Add(TmpByte);
                        }
                        TmpSC.HexMode = TmpEditor.HexMode;
                        TmpSC.CR = TmpEditor.CR;
                        TmpSC.LF = TmpEditor.LF;
                        TmpSC.Comments = TmpEditor.Comments;

                        // Refresh list of commands
                        Refresh_List_Of_Serial_Commands();

                        // Select the new item
                        if (listBox_Command_List.Items.Count > 0)
                        {
                            // The refresh cleared the selection, so the edited command is found
                            // again by ID in the re-sorted list.
                            listBox_Command_List.SelectedIndex = fLinkedSerialDevice.Commands.FindIndex(x => x.ID == TmpSC.ID);
                        }
                        else
                        {
                            listBox_Command_List.SelectedIndex = -1;
                        }

                        // Call to the manager
                        if (CommandIndexReplaced != null) CommandIndexReplaced(sender, new SerialCommandIDReplacedEventArgs(CurrentID, TmpSC.ID, fLinkedSerialDevice));

                        // Refresh interface
                        AffectStateOfInterface();
                    }
                }
                // Remove instance
                TmpEditor.Dispose();
            }
        }

        private void button_More_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's bottom-left corner, converted to screen coordinates
            // as this Show overload expects.
            Point TmpP = button_More.PointToScreen(new Point(0, 0));
            contextMenuStrip_More.Show(TmpP.X, TmpP.Y + button_More.Height);
        }

        private void toolStripMenuItem_Import_Click(object sender, EventArgs e)
        {
            Import_Serial_File();
        }

        private void toolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            Export_Serial_File();
        }

        /// <summary>
        /// Replaces all commands of the linked device with those parsed from a text file, one per
        /// line, skipping lines FindCommand rejects. Commands are cleared only after the file has
        /// been read and only if a device is linked, and the selection is cleared at the end. No
        /// EditionChanged is raised here.
        /// </summary>
        private void Import_Serial_File()
        {
            openFileDialog_Import.FileName = Default_Serial_Command_File_Name;
            openFileDialog_Import.Filter = TextStrings.StringFilterSerialCommandFile;
            if (openFileDialog_Import.ShowDialog(this) == DialogResult.OK)
            {
                if (File.Exists(openFileDialog_Import.FileName)) 
                {
                    using (StreamReader TmpStreamReader = File.OpenText(openFileDialog_Import.FileName))
                    {
                        // Read all the file
                        String[] BlocksOfSerialCommand = TmpStreamReader.ReadToEnd().Split(new Char[] {'\n','\r'});

                        if (fLinkedSerialDevice != null)
                        {
                            // Clear previous content
                            fLinkedSerialDevice.Commands.Clear();

                            // For each line
                            int TmpColorIndex = 0;
                            foreach (String TmpStr in BlocksOfSerialCommand)
                            {
                                // At most 255 commands are taken, and later valid lines are
                                // ignored.
                                if ( fLinkedSerialDevice.Commands.Count < 255)
                                {
                                    // Extract the information abaut the serial command
                                    ClassSerialCommand TmpSCX = FindCommand(TmpStr);
                          
                                    if (TmpSCX != null)
                                    {
                                        // Store it with a differen color based on the
                                        // color references
                                        fLinkedSerialDevice.Commands.Add(new ClassSerialCommand());
                                        ClassSerialCommand TmpSC = fLinkedSerialDevice.Commands[fLinkedSerialDevice.Commands.Count - 1];
                                        TmpSC.ID = TmpSCX.ID;
                                        // The file carries no colors, so they are taken from
                                        // RefColors in turn; with three reference colors, the
                                        // commands get colors 0, 1, 2, 0, 1, and so on.
                                        TmpSC.Color = fSerialCommandColorRefs.RefColors[TmpColorIndex];

                                        ++TmpColorIndex;
                                        if (TmpColorIndex > (this.fSerialCommandColorRefs.RefColors.Count() - 1))
                                        {
                                            TmpColorIndex = 0;
                                        }

                                        foreach (Byte TmpByte in TmpSCX.Command)
                                        {
                                            TmpSC.Command.Add(TmpByte);
                                        }
                                        // FindCommand produces hex mode with CR and LF turned off.
                                        TmpSC.HexMode = TmpSCX.HexMode;
                                        TmpSC.CR = TmpSCX.CR;
                                        TmpSC.LF = TmpSCX.LF;
                                        TmpSC.Comments = TmpSCX.Comments;
                                    }
                                }
                            }

                            // Refresh the list
                            Refresh_List_Of_Serial_Commands();
                            listBox_Command_List.SelectedIndex = -1;

                            // Refresh interface
                            AffectStateOfInterface();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses one line of the form "#ID:bytes // comment" into a new command, or returns null.
        /// "#012: 41 42 0D // hello" gives ID 12, the bytes 0x41, 0x42 and 0x0D, and the comment
        /// "hello".
        /// </summary>
        private ClassSerialCommand FindCommand(String aString)
        {
            // By default no command found
            ClassSerialCommand TmpSC = null;

            aString = aString.Trim();

            // Check for the string start mark
            int StrStartPos = aString.IndexOf(Start_ID_String);
            int StrEndPos = aString.IndexOf(Finish_ID_String);
            // After trimming, "#" must be the first character and the first ":" must be at index 2
            // or later, which leaves at least one character for the ID.
            if((StrStartPos == 0)&&(StrEndPos > 1))
            {
                // Extract the ID
                String StrID = aString.Substring(StrStartPos + 1, StrEndPos - 1 - StrStartPos);
                int TmpID = 0;
                // int.TryParse accepts surrounding spaces and a sign; the range check below then
                // rejects lines such as "#0:" or "#300:".
                if (int.TryParse(StrID, out TmpID))
                {
                    // Extract the command and the comments
                    String StrData = aString.Substring(StrEndPos + 1);
                    String StrComments = String.Empty;
                    if (StrData.IndexOf(Start_Comments_String) != -1)
                    {
                        // Only the first "//" splits the line; any later ones stay in the comment
                        // text.
                        StrComments = StrData.Substring(StrData.IndexOf(Start_Comments_String) + Start_Comments_String.Length);
                        StrComments = StrComments.Trim();
                        
                        // Remove the comments from the command
                        StrData = StrData.Remove(StrData.IndexOf(Start_Comments_String));
                    }
                    StrData = StrData.Trim();

                    if ((TmpID >= 1)&&(TmpID <= 255))
                    {
                        TmpSC = new ClassSerialCommand();
                        TmpSC.ID = (Byte)TmpID;
                        TmpSC.Comments = StrComments;
                        // Splits on single spaces. Empty tokens from repeated spaces, and tokens
                        // that are not a hex value from 00 to FF (such as "100", "ZZ" or "0x41"),
                        // fail TryParse and are dropped without notice.
                        String[] TmpByteMask = StrData.Split(new Char[] { ' ' });

                        Byte TmpRead = 0;
                        foreach (String TmpStrX in TmpByteMask)
                        {
                            if (Byte.TryParse(TmpStrX.Trim(), NumberStyles.HexNumber, null, out TmpRead))
                            {
                                TmpSC.Command.Add(TmpRead);
                            }
                        }
                        TmpSC.CR = false;
                        TmpSC.LF = false;
                        // The bytes come from hex text, so the command is stored in hex mode, and
                        // any CR or LF must be part of its byte list.
                        TmpSC.HexMode = true;
                    }
                }
            }

            return TmpSC;
        }

        /// <summary>
        /// Writes one line per command, in the current Commands order, in the format FindCommand
        /// reads back: "#007:" for ID 7, the hex bytes, then "// " and the comments. Nothing is
        /// written and no file is created when no device is linked, though the dialog still
        /// appears. Colors are not saved.
        /// </summary>
        private void Export_Serial_File()
        {
            saveFileDialog_Export.FileName = Default_Serial_Command_File_Name;
            saveFileDialog_Export.Filter = TextStrings.StringFilterSerialCommandFile;
            if (saveFileDialog_Export.ShowDialog(this) == DialogResult.OK)
            {
                // Open the file associated
                if (fLinkedSerialDevice != null)
                {
                    // Text string
                    String StrResult = String.Empty;
                    String strCRLF = String.Empty;

                    // File.CreateText overwrites an existing file of the same name.
                    using (StreamWriter TmpStreamWriter = File.CreateText(saveFileDialog_Export.FileName))
                    {
                        // For all the commands in the list
                        foreach (ClassSerialCommand TmpSC in fLinkedSerialDevice.Commands)
                        {
                            strCRLF = String.Empty;
                            // An ASCII command keeps CR and LF as flags, so they are written out
                            // as the bytes 0D and 0A; on import the line becomes a hex command
                            // whose byte list ends with them.
                            if (!TmpSC.HexMode)
                            {
                                if (TmpSC.CR)
                                {
                                    strCRLF = strCRLF + "0D ";
                                }
                                if (TmpSC.LF)
                                {
                                    strCRLF = strCRLF + "0A ";
                                }
                            }

                            // Compose the string of the command
                            StrResult = Start_ID_String + String.Format("{0:D3}", TmpSC.ID) + Finish_ID_String + TmpSC.RetrunFormatedStringOfTheCommand(true) + strCRLF + Start_Comments_String + " " + TmpSC.Comments;
                            
                            // Write the line to the file
                            TmpStreamWriter.WriteLine(StrResult);
                        }
                    }
                }
            }
        }

        private void listBox_Command_List_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click edits the selected command, the same as the Edit button.
            Edit_Selected_Command(sender);
        }

        private void listBox_Command_List_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected command, the same as the Delete button.
            if (e.KeyCode == Keys.Delete)
            {
                Delete_Selected_Command(sender);
            }
        }
    }
}
