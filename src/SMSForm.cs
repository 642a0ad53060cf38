/*
 * Edits the SMS event held in the shared static Tmp_PB through a dialog. On load the member and
 * group lists are filled from MainForm's databases, then Decode_Message parses Tmp_PB.pb_data into
 * the controls. Save runs Encode_Message to write pb_data, event_type and event_capcode back and
 * sets MainForm.Configuration_Changed to 1, while Cancel leaves Tmp_PB as it was and sets it to 0.
 * The Private, Member and Group check boxes act as one choice: each CheckedChanged handler only
 * records in SG_Changed which box changed, and timer2's next tick unchecks the other two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNor
{
    public class SMSForm : Form
    {
        /// <summary>
        /// Pending check box change: 0 none, 1 Private, 2 Member, 3 Group. A nonzero value makes
        /// all three CheckedChanged handlers ignore further changes until timer2_Tick resets it to
        /// 0.
        /// </summary>
        private int SG_Changed;
        /// <summary>
        /// Nonzero only while Decode_Message runs, so the check boxes it sets are not recorded as
        /// user changes.
        /// </summary>
        private int Decode_Flag;
        private int Tmp_Group_ID;
        private int Tmp_Member_ID;
        /// <summary>
        /// The event being edited. It must be set before the form loads, because SMSForm_Load
        /// decodes its pb_data and Save writes into it.
        /// </summary>
        public static MainForm.PanicButton Tmp_PB;
        private IContainer components;
        private TextBox textBoxPhone;
        private TextBox textBoxMessage;
        private Button buttonCancel;
        private Button buttonSave;
        private GroupBox groupBoxMember;
        private CheckBox chkGroup;
        internal CheckBox chkPrivate;
        private Label labelPhone;
        private Label labelMessage;
        private System.Windows.Forms.Timer timer2;
        private CheckBox chkMember;
        private ComboBox comboBoxMembers;
        private GroupBox groupBoxGroup;
        private ComboBox comboBoxGroup;
        private GroupBox groupBoxPrivate;
        
        public SMSForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Records only the first change since the last tick; the Member and Group handlers follow
        /// the same rule with codes 2 and 3.
        /// </summary>
        private void chkPrivate_CheckedChanged(object sender, EventArgs e)
        {
            if (SG_Changed == 0 && Decode_Flag == 0)
            {
                SG_Changed = 1;
            }
        }
        private void chkMember_CheckedChanged(object sender, EventArgs e)
        {
            if (SG_Changed == 0 && Decode_Flag == 0)
            {
                SG_Changed = 2;
            }
        }
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (SG_Changed == 0 && Decode_Flag == 0)
            {
                SG_Changed = 3;
            }
        }
        /// <summary>
        /// Runs about every 100 ms, the Timer default, since no Interval is set. When the recorded
        /// box is now checked, the other two are cleared. SG_Changed is reset only after that, so
        /// the CheckedChanged events raised by these unchecks are ignored. If the recorded box was
        /// unchecked instead, nothing else changes.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (SG_Changed == 1)
            {
                if (this.chkPrivate.Checked)
                {
                    this.chkMember.Checked = false;
                    this.chkGroup.Checked = false;
                }
                SG_Changed = 0;
            }
            else if (SG_Changed == 2)
            {
                if (this.chkMember.Checked)
                {
                    this.chkPrivate.Checked = false;
                    this.chkGroup.Checked = false;
                }
                SG_Changed = 0;
            }
            else if (SG_Changed == 3)
            {
                if (this.chkGroup.Checked)
                {
                    this.chkPrivate.Checked = false;
                    this.chkMember.Checked = false;
                }
                SG_Changed = 0;
            }

        }
        /// <summary>
        /// Setting SG_Changed to 1 first mutes the handlers; the next tick sees Private unchecked
        /// and only resets it, leaving Member as the one checked box. SelectedIndex 0 needs both
        /// lists to hold items, which SMSForm_Load fills before decoding.
        /// </summary>
        private void Clear_To_Default()
        {
            this.SG_Changed = 1;
            this.chkPrivate.Checked = false;
            this.chkMember.Checked = true;
            this.chkGroup.Checked = false;

            this.textBoxMessage.Text = "";
            this.textBoxPhone.Text = "";
            this.comboBoxGroup.SelectedIndex = 0;
            this.comboBoxMembers.SelectedIndex = 0;
        }
        /// <summary>
        /// Encode_Message writes Tmp_PB only when the message text is non-empty, yet
        /// Configuration_Changed is set to 1 either way.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 1;
            this.Encode_Message();
            this.timer2.Enabled = false;
            base.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 0;
            this.timer2.Enabled = false;
            base.Close();
        }
        /// <summary>
        /// Entries start at number 1, so combo index i shows item i+1; for example index 0 shows
        /// "001 name". Decode_Message and Encode_Message both rely on this offset.
        /// </summary>
        private void SMSForm_Load(object sender, EventArgs e)
        {
            string MemberCode="";
            MainForm.Configuration_Changed = 0;
            for (int a_idx = 1; a_idx < MainForm.MAX_SUBSCRIBERS; a_idx++)
            {
                MemberCode = a_idx.ToString().PadLeft(3, '0');
                MemberCode = MemberCode + " " + MainForm.SUB_Database[a_idx].name;
                this.comboBoxMembers.Items.Add(MemberCode);
            }
            for (int a_idx = 1; a_idx < MainForm.MAX_GROUPS; a_idx++)
            {
                MemberCode = a_idx.ToString().PadLeft(2, '0');
                MemberCode = MemberCode + " " + MainForm.Group_Database[a_idx].name;
                this.comboBoxGroup.Items.Add(MemberCode);
            }
            this.Decode_Message();
        }
        /// <summary>
        /// Body is cut at the trimmed length, so the padding spaces Encode_Message adds are
        /// dropped. The tests run in the order group, member, private. For example,
        /// "!SMS-G02-Hello" selects group index 2 ("03 ...") with message "Hello", and
        /// "!SMS-004-Hi" selects member index 4 ("005 ..."). Data of five or fewer non-blank
        /// characters resets to defaults, and any other prefix clears the text and lists but leaves
        /// the check boxes.
        /// </summary>
        private void Decode_Message()
        {
            Decode_Flag = 10;
            int a_idx;
            string msg = "";
            string Body;
            string Template_sms = Tmp_PB.pb_data.TrimEnd();

            if (Template_sms.Length > 5)
            {
                msg=Tmp_PB.pb_data.Substring(0,5);

                if (msg == "!SMS-")
                {
                    a_idx = Template_sms.Length;
                    Body = Tmp_PB.pb_data.Substring(5, a_idx - 5);

                    // The group test must come first, because a group body also has '-' at
                    // position 3. Phone text never starts with 'G', since only digits are
                    // accepted. A private message carries capcode 0001000, so a three-digit
                    // phone number is not taken for a member.
                    if (Body[0] == 'G')
                    {
                        //G00-xxx
                        this.SG_Changed = 3;
                        this.chkGroup.Checked = true;
                        this.textBoxPhone.Text = "";
                        this.textBoxMessage.Text = Body.Substring(4);

                        this.comboBoxMembers.SelectedIndex = 0;
                        // The two digits after 'G' are the combo index that Encode_Message writes,
                        // not the group number.
                        msg = Body.Substring(1, 2);

                        this.Tmp_Group_ID = Int32.Parse(msg);

                        if (Tmp_Group_ID > MainForm.MAX_GROUPS)
                        {
                            Tmp_Group_ID = 99;
                        }

                        this.comboBoxGroup.SelectedIndex = Tmp_Group_ID;
                    }
                    else if (Body.Length > 3 && Body[3] == '-' && Tmp_PB.event_capcode != "0001000")
                    {
                        //ddd-xxxxx
                        this.SG_Changed = 2;
                        this.textBoxPhone.Text = "";
                        this.chkMember.Checked = true;
                        this.comboBoxGroup.SelectedIndex = 0;
                        // The three digits are the combo index, one less than the member number in
                        // the capcode.
                        msg = Body.Substring(0, 3);
                        this.textBoxMessage.Text = Body.Substring(4);

                        this.Tmp_Member_ID = Int32.Parse(msg);

                        if (Tmp_Member_ID > MainForm.MAX_SUBSCRIBERS)
                        {
                            Tmp_Member_ID = 199;
                        }

                        this.comboBoxMembers.SelectedIndex = Tmp_Member_ID;
                    }
                    else
                    {
                        //xxxx-xxxxxx
                        //default
                        this.comboBoxGroup.SelectedIndex = 0;
                        this.comboBoxMembers.SelectedIndex = 0;
                        this.SG_Changed = 1;
                        this.chkPrivate.Checked = true;

                        // Splits at the first '-'. For example, "123456-Hi" gives phone "123456"
                        // and message "Hi", and "-Hi" an empty phone and message "Hi".
                        int index = Body.IndexOf('-');
                        if (index >= 0)
                        {
                            this.textBoxPhone.Text = Body.Substring(0, index);
                            this.textBoxMessage.Text = Body.Substring(index+1);
                        }
                        else
                        {
                            this.textBoxPhone.Text = "";
                            this.textBoxMessage.Text = "";
                        }
                    }
                }
                else
                {
                    this.textBoxMessage.Text = "";
                    this.textBoxPhone.Text = "";
                    this.comboBoxGroup.SelectedIndex = 0;
                    this.comboBoxMembers.SelectedIndex = 0;
                }
            }
            else
            {
                this.Clear_To_Default();
            }
            Decode_Flag = 0;
        }
        /// <summary>
        /// Picks the target by priority: Group, then Member, then Private whenever neither of the
        /// first two is checked. The capcode always has seven characters. For example, Group index
        /// 2 gives capcode "0000003", event_type 2 and body "G02-"; Member index 4 gives "0000005",
        /// event_type 1 and "004-"; Private gives the fixed "0001000" with the phone digits as
        /// prefix. With an empty message nothing in Tmp_PB changes.
        /// </summary>
        private void Encode_Message()
        {
            string ret_msg;
            string sel_code;
            string idx_str;
            ret_msg = "";
            sel_code = "";
            idx_str = "";
            if (this.textBoxMessage.Text.Length > 0)
            {
                ret_msg = "!SMS-";
                //All-G01-xxx
                //Sub-ddd-xxxx
                if (this.chkGroup.Checked)
                {
                    ret_msg = ret_msg + "G";
                    sel_code = (this.comboBoxGroup.SelectedIndex + 1).ToString().PadLeft(2, '0');
                    idx_str=(this.comboBoxGroup.SelectedIndex).ToString().PadLeft(2,'0');

                    Tmp_PB.event_type = 2;
                    Tmp_PB.event_capcode = "00000" + sel_code;
                    ret_msg += idx_str;
                    ret_msg += "-";
                }
                else if (this.chkMember.Checked)
                {
                    sel_code = (this.comboBoxMembers.SelectedIndex + 1).ToString().PadLeft(3, '0');
                    idx_str=(this.comboBoxMembers.SelectedIndex).ToString().PadLeft(3,'0');

                    Tmp_PB.event_type = 1;
                    Tmp_PB.event_capcode = "0000" + sel_code;
                    ret_msg += idx_str;
                    ret_msg += "-";
                }
                else
                {
                    Tmp_PB.event_type = 1;
                    Tmp_PB.event_capcode = "0001000";
                  
                    ret_msg += this.textBoxPhone.Text;
                    ret_msg += "-";
                }
                //SMS-GXX-
                //SMS-xxxx-
                // A line break would end the unit's command early, so it is sent as a space.
                ret_msg += this.textBoxMessage.Text.Replace("\r\n", " ").Replace('\r', ' ');
                // Pads with spaces up to MAX_PB_DATA_LENGTH; Decode_Message trims them off again.
                Tmp_PB.pb_data = ret_msg.PadRight(MainForm.MAX_PB_DATA_LENGTH, ' ');
            }
        }
        /// <summary>
        /// Keeps the phone field to digits only and rejects a full-length number made only of
        /// zeros.
        /// </summary>
        private void textBoxPhone_TextChanged(object sender, EventArgs e)
        {
            string Phone_no;
            int phone_number_length = 0;
            int error_flag = 0;
            int m_idx;

            Phone_no = this.textBoxPhone.Text;
            if (Phone_no != "")
            {
                phone_number_length = Phone_no.Length;
                for (m_idx = 0; m_idx < phone_number_length; m_idx++)
                {
                    // A non-digit is dropped. Setting Text raises this handler again, which
                    // rechecks the shortened value.
                    if ((Phone_no[m_idx] < '0') || (Phone_no[m_idx] > '9'))
                    {
                        this.textBoxPhone.Text = Phone_no.Remove(m_idx, 1);
                        System.Media.SystemSounds.Beep.Play();
                        error_flag = 1;
                        break;
                    }
                }
                // Reached only when every character is a digit. With MaxLength 12, "000000000000"
                // loses its last zero with a beep, so it cannot be stored.
                if ((error_flag == 0) && (phone_number_length== this.textBoxPhone.MaxLength))
                {
                    int count = 0;
                    for (m_idx= 0; m_idx < phone_number_length; m_idx++)
                    {
                        if (Phone_no[m_idx] == '0')
                        {
                            count++;
                        }
                    }
                    if (count== phone_number_length)
                    {
                        this.textBoxPhone.Text = Phone_no.Remove(phone_number_length - 1, 1);
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }
        }
        private void comboBoxMembers_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void labelSingleGroup_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the Member, Group and Private boxes side by side above the message field. The
        /// phone MaxLength of 12 is the length textBoxPhone_TextChanged compares against, and
        /// timer2 starts enabled so the check box exclusion works from the first tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxMember = new System.Windows.Forms.GroupBox();
            this.chkMember = new System.Windows.Forms.CheckBox();
            this.comboBoxMembers = new System.Windows.Forms.ComboBox();
            this.chkGroup = new System.Windows.Forms.CheckBox();
            this.chkPrivate = new System.Windows.Forms.CheckBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxGroup = new System.Windows.Forms.GroupBox();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.groupBoxPrivate = new System.Windows.Forms.GroupBox();
            this.groupBoxMember.SuspendLayout();
            this.groupBoxGroup.SuspendLayout();
            this.groupBoxPrivate.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Location = new System.Drawing.Point(59, 33);
            this.textBoxPhone.MaxLength = 12;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(75, 23);
            this.textBoxPhone.TabIndex = 2;
            this.textBoxPhone.TextChanged += new System.EventHandler(this.textBoxPhone_TextChanged);
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Location = new System.Drawing.Point(72, 168);
            this.textBoxMessage.MaxLength = 96;
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(400, 40);
            this.textBoxMessage.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(252, 217);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(110, 32);
            this.buttonCancel.TabIndex = 35;
            this.buttonCancel.Text = "CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSave.Location = new System.Drawing.Point(126, 217);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 32);
            this.buttonSave.TabIndex = 34;
            this.buttonSave.Text = "SAVE";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxMember
            // 
            this.groupBoxMember.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBoxMember.Controls.Add(this.chkMember);
            this.groupBoxMember.Controls.Add(this.comboBoxMembers);
            this.groupBoxMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBoxMember.Location = new System.Drawing.Point(13, 5);
            this.groupBoxMember.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxMember.Name = "groupBoxMember";
            this.groupBoxMember.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxMember.Size = new System.Drawing.Size(140, 153);
            this.groupBoxMember.TabIndex = 37;
            this.groupBoxMember.TabStop = false;
            // 
            // chkMember
            // 
            this.chkMember.AutoSize = true;
            this.chkMember.ForeColor = System.Drawing.Color.White;
            this.chkMember.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMember.Location = new System.Drawing.Point(7, 12);
            this.chkMember.Name = "chkMember";
            this.chkMember.Size = new System.Drawing.Size(71, 19);
            this.chkMember.TabIndex = 40;
            this.chkMember.Text = "Member";
            this.chkMember.UseVisualStyleBackColor = true;
            this.chkMember.CheckedChanged += new System.EventHandler(this.chkMember_CheckedChanged);
            // 
            // comboBoxMembers
            // 
            this.comboBoxMembers.DropDownHeight = 75;
            this.comboBoxMembers.DropDownWidth = 120;
            this.comboBoxMembers.FormattingEnabled = true;
            this.comboBoxMembers.IntegralHeight = false;
            this.comboBoxMembers.Location = new System.Drawing.Point(7, 33);
            this.comboBoxMembers.MaxDropDownItems = 10;
            this.comboBoxMembers.Name = "comboBoxMembers";
            this.comboBoxMembers.Size = new System.Drawing.Size(121, 23);
            this.comboBoxMembers.TabIndex = 40;
            this.comboBoxMembers.SelectedIndexChanged += new System.EventHandler(this.comboBoxMembers_SelectedIndexChanged);
            // 
            // chkGroup
            // 
            this.chkGroup.AutoSize = true;
            this.chkGroup.ForeColor = System.Drawing.Color.White;
            this.chkGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkGroup.Location = new System.Drawing.Point(6, 12);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(59, 19);
            this.chkGroup.TabIndex = 0;
            this.chkGroup.Text = "Group";
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // chkPrivate
            // 
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.ForeColor = System.Drawing.Color.White;
            this.chkPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPrivate.Location = new System.Drawing.Point(7, 12);
            this.chkPrivate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Size = new System.Drawing.Size(62, 19);
            this.chkPrivate.TabIndex = 2;
            this.chkPrivate.Text = "Private";
            this.chkPrivate.UseVisualStyleBackColor = true;
            this.chkPrivate.CheckedChanged += new System.EventHandler(this.chkPrivate_CheckedChanged);
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.ForeColor = System.Drawing.Color.White;
            this.labelPhone.Location = new System.Drawing.Point(5, 37);
            this.labelPhone.Margin = new System.Windows.Forms.Padding(0);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(51, 15);
            this.labelPhone.TabIndex = 38;
            this.labelPhone.Text = "Number";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelMessage.Location = new System.Drawing.Point(12, 164);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(53, 15);
            this.labelMessage.TabIndex = 39;
            this.labelMessage.Text = "Message";
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // groupBoxGroup
            // 
            this.groupBoxGroup.Controls.Add(this.comboBoxGroup);
            this.groupBoxGroup.Controls.Add(this.chkGroup);
            this.groupBoxGroup.Location = new System.Drawing.Point(173, 5);
            this.groupBoxGroup.Name = "groupBoxGroup";
            this.groupBoxGroup.Size = new System.Drawing.Size(140, 153);
            this.groupBoxGroup.TabIndex = 41;
            this.groupBoxGroup.TabStop = false;
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.DropDownHeight = 75;
            this.comboBoxGroup.DropDownWidth = 120;
            this.comboBoxGroup.FormattingEnabled = true;
            this.comboBoxGroup.IntegralHeight = false;
            this.comboBoxGroup.Location = new System.Drawing.Point(7, 32);
            this.comboBoxGroup.MaxDropDownItems = 10;
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(121, 23);
            this.comboBoxGroup.TabIndex = 41;
            // 
            // groupBoxPrivate
            // 
            this.groupBoxPrivate.Controls.Add(this.labelPhone);
            this.groupBoxPrivate.Controls.Add(this.chkPrivate);
            this.groupBoxPrivate.Controls.Add(this.textBoxPhone);
            this.groupBoxPrivate.Location = new System.Drawing.Point(331, 5);
            this.groupBoxPrivate.Name = "groupBoxPrivate";
            this.groupBoxPrivate.Size = new System.Drawing.Size(140, 153);
            this.groupBoxPrivate.TabIndex = 42;
            this.groupBoxPrivate.TabStop = false;
            // 
            // SMSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.groupBoxPrivate);
            this.Controls.Add(this.groupBoxGroup);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxMember);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.textBoxMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SMSForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Event Setup";
            this.Load += new System.EventHandler(this.SMSForm_Load);
            this.groupBoxMember.ResumeLayout(false);
            this.groupBoxMember.PerformLayout();
            this.groupBoxGroup.ResumeLayout(false);
            this.groupBoxGroup.PerformLayout();
            this.groupBoxPrivate.ResumeLayout(false);
            this.groupBoxPrivate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
