/*
 * Shows the entries of MainForm.PB_Database in a read-only grid, lets the user edit one by
 * double-clicking it, and sends a test event for the selected one. Update_PB_Table turns each slot
 * from 1 upward into a PBitem of display strings in MainForm.PBarray and binds the grid to that
 * array, so grid row r always stands for slot r+1. Editing goes through the shared statics PB_ID,
 * PB_Info_Changed and MainForm.Tmp_PB: the slot is copied to Tmp_PB, PBDeviceEdit runs modally,
 * and only a positive PB_Info_Changed afterwards writes Tmp_PB back and rebuilds that one row.
 */
namespace ZenviNor
{
    public partial class PBList : Form
    {
        /// <summary>
        /// Set to 0 before PBDeviceEdit is shown and read after it closes; a positive value is the
        /// only thing that makes Tmp_PB get copied back into the database.
        /// </summary>
        public static int PB_Info_Changed;
        /// <summary>
        /// One-based PB_Database slot of the row being edited or tested, taken as grid row index
        /// plus 1 because slot 0 is never listed.
        /// </summary>
        public static int PB_ID;

        public PBList()
        {
            InitializeComponent();
            // Placed at a fixed offset from the main window's stored position; the designer sets
            // StartPosition to Manual, so this Location is kept.
            Location = new Point(MainForm.WindowLeft + 156, MainForm.WindowTop + 108);
        }

        private void PBList_Load(object sender, EventArgs e)
        {
            // Must run before the column setup below: the designer defines no columns, so
            // Columns[0] to [3] only exist once binding has generated them from PBitem's
            // properties.
            Update_PB_Table();
            PBGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Widths 32+230+230+60 plus the 40-pixel row header come to 592, inside the 610-pixel
            // grid.
            PBGridView.Columns[0].Width = 32;
            PBGridView.Columns[1].Width = 230;
            PBGridView.Columns[2].Width = 230;
            PBGridView.Columns[3].Width = 60;
            PBGridView.Visible = true;
            buttonTest.Visible = true;
            buttonCancel.Visible = true;
            MainForm.Status_Line = "";
            UseWaitCursor = false;
            PBGridView.Cursor = Cursor;
        }
       
        /// <summary>
        /// Fills PBarray[k-1] for each slot k from 1 to MAX_PB-1 in order, so every slot gets a
        /// row, even an empty one, and PBarray must hold at least MAX_PB-1 entries.
        /// </summary>
        private void Update_PB_Table()
        {
            short nItems = 0;
            string id, device, evt;
            
            id = "";
            device = "";
            evt = "";
            int index = 0;
            for (int k = 1; k < MainForm.MAX_PB; k++)
            {
                device = "";
                evt = "";
                // Zero-padded label, e.g. slot 7 gives "007"; PadLeft never shortens longer
                // numbers.
                id = k.ToString().PadLeft(3, '0');
                // A device_model of 0 marks an empty slot, whose device and event text stay empty.
                if(MainForm.PB_Database[k].device_model > 0)
                {
                    // index is reused for the model, then the button, then the event type, so each
                    // branch reads it right after assigning it.
                    index = MainForm.PB_Database[k].device_model;
                    device = MainForm.DEVICE_MODEL[index].name;
                    // Models below 4 get MAG SWITCH for button 5 and BUTTON-n otherwise; models 4,
                    // 5, 9, 10 and 11 get a suffix only for the button codes listed; any other
                    // model gets BUTTON-n.
                    if (index < 4)
                    {
                        // BUTTON-n adds the button number to '0', so button 3 gives "BUTTON-3";
                        // only 0 to 9 give a digit.
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 5) device += " MAG SWITCH";
                        else device += " BUTTON-" + (char)(index + '0');
                    }
                    else if (index == 4)
                    {
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 5) device += " MAG SWITCH";
                        else if (index == 6) device += " CLOSED SWITCH";
                    }
                    else if (index == 5)
                    {
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 7) device += " OPEN MAG. SWITCH";
                    }
                    else if (index == 9)
                    {
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 8) device += " PULL DOWN";
                    }
                    else if (index == 11)
                    {
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 8) device += " PULL DOWN";
                    }
                    else if (index == 10)
                    {
                        index = MainForm.PB_Database[k].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 11) device += " UNPLUGGED";
                        else if (index == 9) device += " SWITCH PUSHED";
                    }
                    else
                    {
                        index = MainForm.PB_Database[k].device_button;
                        device += " BUTTON-" + (char)(index + '0');
                    }
                    device += " " + MainForm.PB_Database[k].device_serial;
                    index = MainForm.PB_Database[k].event_type;
                    // event_type indexes EVENT_NAME directly, so it must be in range even for
                    // types whose name is replaced below.
                    evt = MainForm.EVENT_NAME[index].name;
                    if(MainForm.PB_Database[k].event_type == 1)
                    {
                        // Capcode characters 3 to 6 equal to "1000" add PRIVATE and ten pb_data
                        // characters from position 4; otherwise MEMBER and capcode characters 4 to
                        // 6. Substring throws if capcode is under 7 characters or, for PRIVATE,
                        // pb_data under 14.
                        if (MainForm.PB_Database[k].event_capcode.Substring(3, 4) == "1000")
                            evt += " PRIVATE" + MainForm.PB_Database[k].pb_data.Substring(4,10);
                        else evt += " MEMBER " + MainForm.PB_Database[k].event_capcode.Substring(4, 3);
                    }
                    else if(MainForm.PB_Database[k].event_type == 2)
                    {
                        // Adds the two capcode characters at positions 5 and 6.
                        evt += " GROUP " + MainForm.PB_Database[k].event_capcode.Substring(5, 2);
                    }
                    else
                    {
                        // Remaps the name: 3 and 4 keep their own, 6 uses EVENT_NAME[5], 5, 7, 8
                        // and 9 share EVENT_NAME[6], 10 picks by the first pb_data character ('G'
                        // 10, 'W' 8, 'S' 9, else 7), and any other type, 0 included, uses
                        // EVENT_NAME[11].
                        if (index == 3) evt = MainForm.EVENT_NAME[3].name;
                        else if (index == 4) evt = MainForm.EVENT_NAME[4].name;
                        else if (index == 5) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 6) evt = MainForm.EVENT_NAME[5].name;
                        else if (index == 7) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 8) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 9) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 10)
                        {
                            if (MainForm.PB_Database[k].pb_data[0] == 'G') evt = MainForm.EVENT_NAME[10].name;
                            else if (MainForm.PB_Database[k].pb_data[0] == 'W') evt = MainForm.EVENT_NAME[8].name;
                            else if (MainForm.PB_Database[k].pb_data[0] == 'S') evt = MainForm.EVENT_NAME[9].name;
                            else evt = MainForm.EVENT_NAME[7].name;
                        }
                        else evt = MainForm.EVENT_NAME[11].name;
                        // Unlike types 1 and 2, these append the whole capcode.
                        evt += " " + MainForm.PB_Database[k].event_capcode;  
                    }
                }
                // Status 0 shows Disabled and any other value Enabled, whether or not the slot is
                // empty.
                if(MainForm.PB_Database[k].status == 0)
                    MainForm.PBarray[nItems] = new PBitem(id, device, evt, "Disabled");
                else
                    MainForm.PBarray[nItems] = new PBitem(id, device, evt, "Enabled");
                nItems++;
            }
            // Mouse_Double_Click depends on this binding: it replaces one array element and calls
            // Refresh instead of rebinding.
            PBGridView.DataSource = MainForm.PBarray;
        }

        /// <summary>
        /// Builds the row text with the same rules as Update_PB_Table; a formatting change there
        /// must be repeated here, or edited rows will read differently from loaded ones.
        /// </summary>
        private void Mouse_Double_Click()
        {
            string id, device, evt;
            int index;
            
            // Cleared first so a value left from an earlier edit cannot cause a write-back.
            PB_Info_Changed = 0;

            // Save current values to temporary
            MainForm.Tmp_PB = MainForm.PB_Database[PB_ID];
      
            // Modal, so execution waits here; the outcome is read from PB_Info_Changed and Tmp_PB,
            // and the returned DialogResult is not used.
            new PBDeviceEdit().ShowDialog();

            if (PB_Info_Changed > 0)
            {
                // Save values from temporary to database
                MainForm.PB_Database[PB_ID] = MainForm.Tmp_PB;
                id = PB_ID.ToString().PadLeft(3, '0');
                device = "";
                evt = "";
                if (MainForm.PB_Database[PB_ID].device_model > 0)
                {
                    index = MainForm.PB_Database[PB_ID].device_model;
                    device = MainForm.DEVICE_MODEL[index].name;
                    if (index < 4)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 5) device += " MAG SWITCH";
                        else device += " BUTTON-" + (char)(index + '0');
                    }
                    else if (index == 4)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 5) device += " MAG SWITCH";
                        else if (index == 6) device += " CLOSED SWITCH";
                    }
                    else if (index == 5)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 7) device += " OPEN MAG. SWITCH";
                    }
                    else if (index == 9)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 8) device += " PULL DOWN";
                    }
                    else if (index == 11)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 8) device += " PULL DOWN";
                    }
                    else if (index == 10)
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        if (index == 10) device += " CANCEL";
                        else if (index == 11) device += " UNPLUGGED";
                        else if (index == 9) device += " SWITCH PUSHED";
                    }
                    else
                    {
                        index = MainForm.PB_Database[PB_ID].device_button;
                        device += " BUTTON-" + (char)(index + '0');
                    }
                    device += " " + MainForm.PB_Database[PB_ID].device_serial;
                    index = MainForm.PB_Database[PB_ID].event_type;
                    evt = MainForm.EVENT_NAME[index].name;
                    if (MainForm.PB_Database[PB_ID].event_type == 1)   //capcode
                    {
                        if (MainForm.PB_Database[PB_ID].event_capcode.Substring(3, 4) == "1000")
                            evt = evt + " PRIVATE" + MainForm.PB_Database[PB_ID].pb_data.Substring(4, 10);
                        else evt += " MEMBER " + MainForm.PB_Database[PB_ID].event_capcode.Substring(4, 3);
                    }
                    else if (MainForm.PB_Database[PB_ID].event_type == 2)
                    {
                        evt += " GROUP " + MainForm.PB_Database[PB_ID].event_capcode.Substring(5, 2);
                    }
                    else
                    {
                        if (index == 3) evt = MainForm.EVENT_NAME[3].name;
                        else if (index == 4) evt = MainForm.EVENT_NAME[4].name;
                        else if (index == 5) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 6) evt = MainForm.EVENT_NAME[5].name;
                        else if (index == 7) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 8) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 9) evt = MainForm.EVENT_NAME[6].name;
                        else if (index == 10)
                        {
                            if (MainForm.PB_Database[PB_ID].pb_data[0] == 'G') evt = MainForm.EVENT_NAME[10].name;
                            else if (MainForm.PB_Database[PB_ID].pb_data[0] == 'W') evt = MainForm.EVENT_NAME[8].name;
                            else if (MainForm.PB_Database[PB_ID].pb_data[0] == 'S') evt = MainForm.EVENT_NAME[9].name;
                            else evt = MainForm.EVENT_NAME[7].name;
                        }
                        else evt = MainForm.EVENT_NAME[11].name;
                        evt += " " + MainForm.PB_Database[PB_ID].event_capcode;
                    }
                }
    
                // PB_ID-1 undoes the row-to-slot offset, e.g. slot 12 is row 11.
                if (MainForm.PB_Database[PB_ID].status == 0)
                    MainForm.PBarray[PB_ID-1] = new PBitem(id, device, evt, "Disabled");
                else
                    MainForm.PBarray[PB_ID-1] = new PBitem(id, device, evt, "Enabled");

                PB_Info_Changed = 0;
                // Repaints so the replaced PBitem shows without rebinding.
                PBGridView.Refresh();
               
            }
        }
        private void PBGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0 maps to slot 1; this needs the grid to have a current cell.
            PB_ID = PBGridView.CurrentCell.RowIndex + 1;
            Mouse_Double_Click();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the selected slot into Tmp_PB before SendTestEvent runs. The port is checked
        /// first, so a closed port reports not connected even for an entry without an event; either
        /// failure shows the message, clears it after Delay_Ticks(10), and closes the list.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            PB_ID = PBGridView.CurrentCell.RowIndex + 1;
            // Save current values to temporary
            MainForm.Tmp_PB = MainForm.PB_Database[PB_ID];
            if (MainForm.SPort.IsOpen)
            {
                if (MainForm.Tmp_PB.event_type > 0)
                {
                    MainForm.SendTestEvent();
                }
                else
                {
                    MainForm.Status_Line = "Missing event parameters!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                    Close();
                }
            }
            else
            {
                MainForm.Status_Line = "VNS4400 is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                Close();
            }
        }

        /// <summary>
        /// Enables Test only for entries with a nonzero event type, using the same row-plus-one
        /// mapping; buttonTest_Click checks the event type again.
        /// </summary>
        private void PBGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(MainForm.PB_Database[e.RowIndex+1].event_type == 0)
            {
                buttonTest.Enabled = false;
            }
            else buttonTest.Enabled = true;
        }

        private void PBGridView_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void PBGridView_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void PBGridView_DoubleClick(object sender, EventArgs e)
        {

        }

        private void PBGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same entry point as PBGridView_CellContentDoubleClick: the current row's slot goes
            // to PB_ID before editing.
            PB_ID = PBGridView.CurrentCell.RowIndex + 1;
            Mouse_Double_Click();
        }
    }

    /// <summary>
    /// Grid row data: its four public properties become the ID, Device, Events and Status columns
    /// when PBarray is bound.
    /// </summary>
    public class PBitem
    {
        string id, device, events, status;

        public PBitem(string id, string device, string events, string status)
        {
            ID = id;
            Device = device;
            Events = events;
            Status = status;
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Device
        {
            get { return device; }
            set { device = value; }
        }

        public string Events
        {
            get { return events; }
            set { events = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
