/*
 * Lists groups 1 to MAX_GROUPS − 1 from MainForm.Group_Database in a read-only grid and lets the
 * user edit one or send it an SMS over MainForm.SPort. Update_Group_Table copies each database
 * entry into MainForm.Grouparray, which backs the grid, so grid row r mirrors database entry r +
 * 1. Double-clicking a row hands its index to SMSGroupEdit through the static Group_ID, and the
 * static Group_Info_Changed tells this form afterwards whether to copy the edited entry back into
 * that row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNor
{

    public class SMSGroupList : Form
    {
        /// <summary>
        /// SMSGroupEdit sets this to 1 on UPDATE and to 0 on load or CANCEL; it is reset here after
        /// the row is refreshed.
        /// </summary>
        public static int Group_Info_Changed;

        /// <summary>
        /// One-based Group_Database index of the row being edited.
        /// </summary>
        public static int Group_ID;

        private IContainer components;
        private DataGridView GroupGridView;
        private Button buttonGroupsCancel;
        private Button buttonGroupsMessage;

        public SMSGroupList()
        {
            InitializeComponent();
            Location = new Point(MainForm.WindowLeft + 240, MainForm.WindowTop + 112);
        }

        private void SMSGroupList_Load(object sender, EventArgs e)
        {
            Update_Group_Table();
            // Column widths are set only after Update_Group_Table binds the data source, because
            // the columns come from that binding.
            GroupGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GroupGridView.Columns[0].Width = 32;
            GroupGridView.Columns[1].Width = 240;
            GroupGridView.Columns[2].Width = 70;
            GroupGridView.Visible = true;
            buttonGroupsMessage.Visible = true;
            buttonGroupsCancel.Visible = true;
            MainForm.Status_Line = "";
            UseWaitCursor = false;
            GroupGridView.Cursor = Cursor;
        }

        private void Update_Group_Table()
        {
            short cnt = 0;
            string nline = "";
            // Entry 0 is skipped, so slot cnt always equals x − 1; for x = 3 the row gets ID "03"
            // in slot 2.
            for (int x = 1; x < MainForm.MAX_GROUPS; x++)
            {
                nline = x.ToString().PadLeft(2, '0');
                if (MainForm.Group_Database[x].status == 0)
                {
                    MainForm.Grouparray[cnt] = new SMSgroups(nline, MainForm.Group_Database[x].name, "Disabled");
                }
                else
                {
                    MainForm.Grouparray[cnt] = new SMSgroups(nline, MainForm.Group_Database[x].name, "Enabled");
                }
                cnt += 1;
            }
            GroupGridView.DataSource = MainForm.Grouparray;
        }

        private void buttonGroupsCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonGroupsMessage_Click(object sender, EventArgs e)
        {
            // sn indexes Group_Database for the selected row, and grp is the zero-padded row index
            // used in the command. Row 2 gives sn 3, grp "02" and the line "!SMS-G02-" followed by
            // the text and a carriage return.
            int sn = GroupGridView.CurrentCell.RowIndex + 1;
            int gr = sn - 1;
            string grp = gr.ToString().PadLeft(2, '0');
            if (MainForm.SPort.IsOpen)
            {
                if (MainForm.Group_Database[sn].name != "")
                {
                    using (var message = new SMSMessage()) { message.ShowDialog(); }
                    // An empty Text_Message from the message dialog sends nothing.
                    if (SMSMessage.Text_Message != "")
                    {
                        MainForm.Status_Line = "Sending SMS message...";
                        // Clears any bytes already received before the command is written.
                        MainForm.SPort.DiscardInBuffer();
                        string msglbl = "!SMS-G" + grp + "-" + SMSMessage.Text_Message;
                        MainForm.SPort.Write(msglbl + "\r");
                        MainForm.WaitForSerialResponse(3000);
                        // Only a reply longer than 18 characters is examined: a '*' in it keeps
                        // exitFlag at 1, otherwise exitFlag becomes 3.
                        if (MainForm.exitFlag == 1 && MainForm.PortReply.Length > 18)
                        {
                            if (MainForm.PortReply.Contains('*'))
                            {
                                MainForm.exitFlag = 1;
                            }
                            else
                            {
                                MainForm.exitFlag = 3;
                            }
                        }
                    }
                }
                else
                {
                    MainForm.Status_Line = "Group information is missing!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }
            }
            else
            {
                MainForm.Status_Line = "VNS4400 is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
            }
            MainForm.Status_Line = "";
        }

        private void GroupGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Row index plus one gives the Group_Database index that SMSGroupEdit reads.
            Group_ID = GroupGridView.CurrentCell.RowIndex + 1;
            new SMSGroupEdit().ShowDialog();
            if (Group_Info_Changed > 0)
            {
                // Only the edited row is rewritten, at slot Group_ID − 1, and Refresh repaints the
                // grid to show it.
                MainForm.Grouparray[Group_ID - 1].Name = MainForm.Group_Database[Group_ID].name;
                if (MainForm.Group_Database[Group_ID].status > 0)
                {
                    MainForm.Grouparray[Group_ID - 1].Status = "Enabled";
                }
                else
                {
                    MainForm.Grouparray[Group_ID - 1].Status = "Disabled";
                }
                Group_Info_Changed = 0;
                GroupGridView.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GroupGridView = new DataGridView();
            buttonGroupsCancel = new Button();
            buttonGroupsMessage = new Button();
            ((ISupportInitialize)GroupGridView).BeginInit();
            SuspendLayout();
            // 
            // GroupGridView
            // 
            GroupGridView.AllowUserToAddRows = false;
            GroupGridView.AllowUserToDeleteRows = false;
            GroupGridView.AllowUserToResizeColumns = false;
            GroupGridView.AllowUserToResizeRows = false;
            GroupGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GroupGridView.Location = new Point(-2, 0);
            GroupGridView.Name = "GroupGridView";
            GroupGridView.ReadOnly = true;
            GroupGridView.RowHeadersWidth = 40;
            GroupGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            GroupGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GroupGridView.ShowCellErrors = false;
            GroupGridView.ShowCellToolTips = false;
            GroupGridView.ShowEditingIcon = false;
            GroupGridView.ShowRowErrors = false;
            GroupGridView.Size = new Size(403, 280);
            GroupGridView.TabIndex = 40;
            GroupGridView.MouseDoubleClick += new MouseEventHandler(GroupGridView_MouseDoubleClick);
            // 
            // buttonGroupsCancel
            // 
            buttonGroupsCancel.BackColor = Color.LightGray;
            buttonGroupsCancel.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            buttonGroupsCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonGroupsCancel.ForeColor = Color.Black;
            buttonGroupsCancel.ImeMode = ImeMode.NoControl;
            buttonGroupsCancel.Location = new Point(206, 287);
            buttonGroupsCancel.Name = "buttonGroupsCancel";
            buttonGroupsCancel.Size = new Size(120, 35);
            buttonGroupsCancel.TabIndex = 44;
            buttonGroupsCancel.Text = "EXIT";
            buttonGroupsCancel.UseVisualStyleBackColor = false;
            buttonGroupsCancel.Click += new EventHandler(buttonGroupsCancel_Click);
            // 
            // buttonGroupsMessage
            // 
            buttonGroupsMessage.BackColor = Color.LightGray;
            buttonGroupsMessage.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            buttonGroupsMessage.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonGroupsMessage.ForeColor = Color.Black;
            buttonGroupsMessage.ImeMode = ImeMode.NoControl;
            buttonGroupsMessage.Location = new Point(65, 287);
            buttonGroupsMessage.Name = "buttonGroupsMessage";
            buttonGroupsMessage.Size = new Size(120, 35);
            buttonGroupsMessage.TabIndex = 43;
            buttonGroupsMessage.Text = "SEND MESSAGE";
            buttonGroupsMessage.UseVisualStyleBackColor = false;
            buttonGroupsMessage.Click += new EventHandler(buttonGroupsMessage_Click);
            // 
            // SMSGroupList
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gainsboro;
            ClientSize = new Size(400, 331);
            Controls.Add(buttonGroupsCancel);
            Controls.Add(buttonGroupsMessage);
            Controls.Add(GroupGridView);
            Location = new Point(69, 146);
            Name = "SMSGroupList";
            StartPosition = FormStartPosition.Manual;
            Text = "SMS Group List";
            Load += new EventHandler(SMSGroupList_Load);
            ((ISupportInitialize)GroupGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
