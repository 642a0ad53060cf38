/*
 * Lists SMS members in a read-only grid and lets the operator edit or text one. Loading copies
 * member records from the shared database into a shared SMSsub array bound to the grid. A
 * double-click opens the edit dialog and rebuilds only that row when the change flag comes back
 * set. Sending takes text from SMSMessage, writes a serial command, waits for the reply and
 * records the result in the main form's exit flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNor {

  public partial class SMSMemberList : Form {
    #region "Constructor"
    
    public SMSMemberList() {
      this.InitializeComponent();
      // StartPosition is Manual, so this position, offset from the main window, replaces the one
      // set in InitializeComponent.
      Location = new Point(MainForm.WindowLeft + 156,MainForm.WindowTop + 108);
    }

    #endregion 


    #region "SMSMemberList Methods"

    private void SMSMemberList_Load(Object sender,EventArgs e) {
      // Binding must come first: the grid's columns are generated from the bound SMSsub rows, so
      // the column indexes below exist only afterwards.
      Update_Subscribers_Table();

      // Set up grid view:
      MemberGridView.Columns[0].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleCenter;
      MemberGridView.Columns[0].Width = 32;
      MemberGridView.Columns[1].Width = 84;
      MemberGridView.Columns[2].Width = 210;
      MemberGridView.Columns[3].Width = 60;
      MemberGridView.Columns[4].Width = 164;

      MemberGridView.Visible = true;
      buttonMembersMessage.Visible = true;
      buttonMembersCancel.Visible = true;

      MainForm.Status_Line = "";
      this.UseWaitCursor = false;
      MemberGridView.Cursor = this.Cursor;
      }

    /// <summary>
    /// Members 1 to 199 fill Subarray 0 to 198, so grid row r shows member r + 1.
    /// </summary>
    private void Update_Subscribers_Table() {
      for (int x = 1; x < MainForm.MAX_SUBSCRIBERS; x++) {
        MainForm.Subarray[x - 1] = Member_Row(x);
        }
      MemberGridView.DataSource = MainForm.Subarray;
      }

    private static SMSsub Member_Row(int x) {
      MainForm.SMSSubscribers member = MainForm.SUB_Database[x];
      // Status 0 shows as Disabled and any other value as Enabled; the ID is padded to three
      // digits, so member 7 shows as 007.
      String status = (member.status == 0) ? "Disabled" : "Enabled";
      return new SMSsub(x.ToString().PadLeft(3,'0'), member.phone, member.name, status, Group_List(x));
      }

    /// <summary>
    /// The member's non-zero group numbers as two digits, comma separated, for example "02,05".
    /// </summary>
    public static unsafe String Group_List(int x) {
      String groups = "";
      // Slots holding zero or a negative number are skipped, so a member with no groups gets an
      // empty string.
      for (int g = 0; g < MainForm.MAX_GROUPS_PER_SUB; g++) {
        short number = MainForm.SUB_Database[x].group[g];
        if (number > 0) {
          groups += ((groups == "") ? "" : ",") + number.ToString().PadLeft(2,'0');
          }
        }
      return groups;
      }

    private void MemberGridView_MouseDoubleClick(Object sender,MouseEventArgs e) {
      // Grid row index 0 is member 1, matching how Update_Subscribers_Table fills the array.
      Member_ID = MemberGridView.CurrentCell.RowIndex + 1;
      new SMSMemberEdit().ShowDialog();
      // The row is rebuilt only when the flag is non-zero; resetting it stops the next
      // double-click from refreshing an unchanged row.
      if (Member_Info_Changed > 0) {
        MainForm.Subarray[Member_ID - 1] = Member_Row(Member_ID);
        Member_Info_Changed = 0;
        MemberGridView.Refresh();
        }
      }

    private void buttonMembersMessage_Click(Object sender,EventArgs e) {
      //send an RS-232 message to the VNS4400 to send an  SMS text message

      Int32 row= MemberGridView.CurrentCell.RowIndex + 1;
      // For grid row index 4, row is 5 and row_string is 004, so the command sent is !SMS-004-
      // followed by the text and a carriage return.
      String row_string = (row-1).ToString().PadLeft(3,'0');
      if (MainForm.SPort.IsOpen) {
        if (MainForm.SUB_Database[row].phone != "") {
          //get text message to send:
          var message= new SMSMessage();
          message.ShowDialog();
          message.Dispose();
          if (SMSMessage.Text_Message != "") {

            //send message:
            MainForm.Status_Line = "Sending SMS message...";

            // Dropping stale input first means the reply read afterwards belongs to this command.
            MainForm.SPort.DiscardInBuffer();

            String message_string = "!SMS-" + row_string + "-" + SMSMessage.Text_Message;
            MainForm.SPort.Write(message_string + "\r");
            MainForm.WaitForSerialResponse(3000);   
            
            // With the exit flag at 1 and a reply over 18 characters, an asterisk keeps the flag
            // at 1 and its absence sets it to 3; any other case leaves the flag as it was.
            if (MainForm.exitFlag == 1 && MainForm.PortReply.Length > 18) {
              if (MainForm.PortReply.Contains('*')) {  //received a response
                MainForm.exitFlag = 1;  //SMS sent
                }
              else {
                MainForm.exitFlag = 3;  //SMS failure
                }
              } 
            }
          } 
        else {
          MainForm.Status_Line = "Member phone number is missing!";
          MainForm.Delay_Ticks(10);
          MainForm.Status_Line = "";
          }
        }
      else {
        MainForm.Status_Line = "VNS4400 is not connected!";
        MainForm.Delay_Ticks(10);
        MainForm.Status_Line = "";
        }
      MainForm.Status_Line = "";
      }

    private void timer1_Tick(Object sender,EventArgs e) {
      this.UseWaitCursor = false;
      }

    private void buttonMembersCancel_Click(Object sender,EventArgs e) {
      this.Close();
      }

    #endregion


    #region "Designer"

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent() {
      this.components = new Container();
      this.buttonMembersCancel = new Button();
      this.buttonMembersMessage = new Button();
      this.MemberGridView = new DataGridView();
      this.timer1 = new Timer(this.components);
      ((ISupportInitialize)this.MemberGridView).BeginInit();
      this.SuspendLayout();
      // 
      // buttonMembersCancel
      // 
      this.buttonMembersCancel.BackColor = Color.LightGray;
      this.buttonMembersCancel.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
      this.buttonMembersCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
      this.buttonMembersCancel.ForeColor = Color.Black;
      this.buttonMembersCancel.ImeMode = ImeMode.NoControl;
      this.buttonMembersCancel.Location = new Point(317, 303);
      this.buttonMembersCancel.Name = "buttonMembersCancel";
      this.buttonMembersCancel.Size = new Size(120, 35);
      this.buttonMembersCancel.TabIndex = 41;
      this.buttonMembersCancel.Text = "EXIT";
      this.buttonMembersCancel.UseVisualStyleBackColor = false;
      this.buttonMembersCancel.Click += new EventHandler(this.buttonMembersCancel_Click);
      // 
      // buttonMembersMessage
      // 
      this.buttonMembersMessage.BackColor = Color.LightGray;
      this.buttonMembersMessage.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
      this.buttonMembersMessage.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
      this.buttonMembersMessage.ForeColor = Color.Black;
      this.buttonMembersMessage.ImeMode = ImeMode.NoControl;
      this.buttonMembersMessage.Location = new Point(179, 303);
      this.buttonMembersMessage.Name = "buttonMembersMessage";
      this.buttonMembersMessage.Size = new Size(120, 35);
      this.buttonMembersMessage.TabIndex = 40;
      this.buttonMembersMessage.Text = "SEND MESSAGE";
      this.buttonMembersMessage.UseVisualStyleBackColor = false;
      this.buttonMembersMessage.Click += new EventHandler(this.buttonMembersMessage_Click);
      // 
      // MemberGridView
      // 
      this.MemberGridView.AllowUserToAddRows = false;
      this.MemberGridView.AllowUserToDeleteRows = false;
      this.MemberGridView.AllowUserToResizeColumns = false;
      this.MemberGridView.AllowUserToResizeRows = false;
      this.MemberGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.MemberGridView.Location = new Point(-2, 0);
      this.MemberGridView.Margin = new Padding(0);
      this.MemberGridView.Name = "MemberGridView";
      this.MemberGridView.ReadOnly = true;
      this.MemberGridView.RowHeadersWidth = 40;
      this.MemberGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.MemberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.MemberGridView.ShowCellErrors = false;
      this.MemberGridView.ShowCellToolTips = false;
      this.MemberGridView.ShowEditingIcon = false;
      this.MemberGridView.ShowRowErrors = false;
      this.MemberGridView.Size = new Size(610, 294);
      this.MemberGridView.TabIndex = 39;
      this.MemberGridView.MouseDoubleClick += new MouseEventHandler(this.MemberGridView_MouseDoubleClick);
      // 
      // timer1
      // 
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      // 
      // SMSMemberList
      // 
      this.AutoScaleDimensions = new SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Gainsboro;
      this.ClientSize = new Size(606, 346);
      this.Controls.Add(this.buttonMembersCancel);
      this.Controls.Add(this.buttonMembersMessage);
      this.Controls.Add(this.MemberGridView);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Location = new Point(69, 146);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SMSMemberList";
      this.RightToLeftLayout = true;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "SMS Memeber List";
      this.Load += new EventHandler(this.SMSMemberList_Load);
      ((ISupportInitialize)this.MemberGridView).EndInit();
      this.ResumeLayout(false);
      }

    private IContainer components;
    private Button buttonMembersCancel;
    private Button buttonMembersMessage;
    private DataGridView MemberGridView;
    private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
    private BindingSource sMSsubBindingSource3;
    private Timer timer1;

    #endregion


    #region "SMSMemberList Private Data"
    /// <summary>
    /// Static, so the values are shared by all instances; Member_ID is the 1-based member number of
    /// the row last double-clicked.
    /// </summary>
    public static Int32 Member_Info_Changed;
    public static Int32 Member_ID;

    #endregion

    }
  }
