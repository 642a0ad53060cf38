/*
 * Edits one subscriber row of MainForm.SUB_Database, the row chosen by SMSMemberList.Member_ID.
 * The constructor places the window at a fixed offset from MainForm.WindowLeft and WindowTop. Load
 * clears SMSMemberList.Member_Info_Changed and fills the boxes. Update sets the flag to 1 and
 * writes the boxes back, and Cancel sets it to 0. The phone box drops non-digits as they are
 * typed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace ZenviNor
{

    /// <summary>
    /// Modal editor for the member numbered by SMSMemberList.Member_ID. Update writes straight
    /// into MainForm.SUB_Database.
    /// </summary>
    public class SMSMemberEdit : Form
    {
        private IContainer components;
        private CheckBox checkBoxDisabled;
        private Label labelPhone;
        private TextBox textBoxPhone;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelGroups;
        private TextBox textBoxGroups;
        private Label labelID;
        private Button buttonClear;
        private Button buttonCancel;
        private Button buttonSave;

        public SMSMemberEdit()
        {
            InitializeComponent();
            // StartPosition is Manual, so this offset alone decides where the form opens.
            Location = new Point(MainForm.WindowLeft + 240, MainForm.WindowTop + 112);
        }

        /// <summary>
        /// Only the boxes are cleared; the row stays unchanged until Update.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxPhone.Text = "";
            textBoxName.Text = "";
            textBoxGroups.Text = "";
            checkBoxDisabled.Checked = false;
        }

        /// <summary>
        /// Sets the changed flag so the list refreshes this row. The groups are read from the
        /// comma-separated list; numbers outside 1-99 are left out, and at most
        /// MAX_GROUPS_PER_SUB are kept. Unchecked "Disabled" stores status 1.
        /// </summary>
        private unsafe void buttonSave_Click(object sender, EventArgs e)
        {
            SMSMemberList.Member_Info_Changed = 1;
            int id = SMSMemberList.Member_ID;
            // Phone and name are stored as typed, without padding; Load trims them on the way in.
            MainForm.SUB_Database[id].phone = textBoxPhone.Text;
            MainForm.SUB_Database[id].name = textBoxName.Text;
            // Matches Load: status 0 shows as Disabled.
            MainForm.SUB_Database[id].status = (short)(checkBoxDisabled.Checked ? 0 : 1);
            int count = 0;
            // For example, "3, abc, 0, 12" stores 3 then 12 and skips the unparsable and zero
            // items. A repeated number is kept each time it appears.
            foreach (string item in textBoxGroups.Text.Split(','))
            {
                if (short.TryParse(item.Trim(), out short number) && number > 0 && number < MainForm.MAX_GROUPS && count < MainForm.MAX_GROUPS_PER_SUB)
                {
                    MainForm.SUB_Database[id].group[count] = number;
                    count++;
                }
            }
            // Zeroing the unused slots drops groups left from an earlier save; an empty box leaves
            // every slot at 0.
            for (; count < MainForm.MAX_GROUPS_PER_SUB; count++)
            {
                MainForm.SUB_Database[id].group[count] = 0;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SMSMemberList.Member_Info_Changed = 0;
            Close();
        }

        private void SMSMemberEdit_Load(object sender, EventArgs e)
        {
            SMSMemberList.Member_Info_Changed = 0;
            int id = SMSMemberList.Member_ID;
            // For example, member 7 shows "Member 007".
            labelID.Text = "Member " + id.ToString().PadLeft(3, '0');
            textBoxPhone.Text = MainForm.SUB_Database[id].phone.Trim();
            textBoxName.Text = MainForm.SUB_Database[id].name.Trim();
            textBoxGroups.Text = SMSMemberList.Group_List(id);
            checkBoxDisabled.Checked = MainForm.SUB_Database[id].status == 0;
        }

        private void textBoxPhone_TextChanged(object sender, EventArgs e)
        {
            string tmpstr = textBoxPhone.Text;
            int len = tmpstr.Length;

            for (int i = 0; i < len; i++)
            {
                if ((tmpstr[i] < '0') || (tmpstr[i] > '9'))
                {
                    // Setting Text runs this handler again, so each pass removes one character. A
                    // pasted "12-34 5" ends as "12345".
                    textBoxPhone.Text = tmpstr.Remove(i, 1);
                    SystemSounds.Beep.Play();
                    return;
                }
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

        /// <summary>
        /// The groups box's 29-character limit fits, for example, ten two-digit groups and nine
        /// commas.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxDisabled = new CheckBox();
            labelPhone = new Label();
            textBoxPhone = new TextBox();
            labelName = new Label();
            textBoxName = new TextBox();
            labelGroups = new Label();
            textBoxGroups = new TextBox();
            labelID = new Label();
            buttonClear = new Button();
            buttonCancel = new Button();
            buttonSave = new Button();
            SuspendLayout();
            // 
            // checkBoxDisabled
            // 
            checkBoxDisabled.AutoSize = true;
            checkBoxDisabled.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxDisabled.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            checkBoxDisabled.ForeColor = Color.Gainsboro;
            checkBoxDisabled.Location = new Point(319, 65);
            checkBoxDisabled.Name = "checkBoxDisabled";
            checkBoxDisabled.Size = new Size(71, 19);
            checkBoxDisabled.TabIndex = 54;
            checkBoxDisabled.Text = "Disabled";
            checkBoxDisabled.UseVisualStyleBackColor = true;
            // 
            // labelPhone
            // 
            labelPhone.AutoSize = true;
            labelPhone.ForeColor = Color.Gainsboro;
            labelPhone.Location = new Point(15, 66);
            labelPhone.Name = "labelPhone";
            labelPhone.Size = new Size(41, 15);
            labelPhone.TabIndex = 58;
            labelPhone.Text = "Phone";
            // 
            // textBoxPhone
            // 
            textBoxPhone.Location = new Point(64, 63);
            textBoxPhone.MaxLength = MainForm.MAX_SUB_PHONE_LENGTH;
            textBoxPhone.Name = "textBoxPhone";
            textBoxPhone.Size = new Size(118, 23);
            textBoxPhone.TabIndex = 51;
            textBoxPhone.TextChanged += new EventHandler(textBoxPhone_TextChanged);
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.ForeColor = Color.Gainsboro;
            labelName.Location = new Point(15, 99);
            labelName.Name = "labelName";
            labelName.Size = new Size(39, 15);
            labelName.TabIndex = 53;
            labelName.Text = "Name";
            // 
            // textBoxName
            // 
            textBoxName.Location = new Point(64, 96);
            textBoxName.MaxLength = MainForm.MAX_SUB_NAME_LENGTH;
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(247, 23);
            textBoxName.TabIndex = 52;
            // 
            // labelGroups
            // 
            labelGroups.AutoSize = true;
            labelGroups.ForeColor = Color.Gainsboro;
            labelGroups.Location = new Point(15, 132);
            labelGroups.Name = "labelGroups";
            labelGroups.Size = new Size(45, 15);
            labelGroups.TabIndex = 59;
            labelGroups.Text = "Groups";
            // 
            // textBoxGroups
            // 
            textBoxGroups.Location = new Point(64, 129);
            textBoxGroups.MaxLength = 29;
            textBoxGroups.Name = "textBoxGroups";
            textBoxGroups.Size = new Size(247, 23);
            textBoxGroups.TabIndex = 53;
            // 
            // labelID
            // 
            labelID.AutoSize = true;
            labelID.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelID.ForeColor = Color.Gold;
            labelID.Location = new Point(130, 24);
            labelID.Name = "labelID";
            labelID.Size = new Size(66, 20);
            labelID.TabIndex = 50;
            labelID.Text = "Member";
            // 
            // buttonClear
            // 
            buttonClear.BackgroundImageLayout = ImageLayout.Stretch;
            buttonClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonClear.ImeMode = ImeMode.NoControl;
            buttonClear.Location = new Point(282, 176);
            buttonClear.Name = "buttonClear";
            buttonClear.Size = new Size(117, 36);
            buttonClear.TabIndex = 57;
            buttonClear.Text = "CLEAR";
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += new EventHandler(buttonClear_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new Point(148, 176);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(117, 36);
            buttonCancel.TabIndex = 56;
            buttonCancel.Text = "CANCEL";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // buttonSave
            // 
            buttonSave.BackgroundImageLayout = ImageLayout.Stretch;
            buttonSave.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonSave.ImeMode = ImeMode.NoControl;
            buttonSave.Location = new Point(14, 176);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(117, 36);
            buttonSave.TabIndex = 55;
            buttonSave.Text = "UPDATE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // 
            // SMSMemberEdit
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(413, 239);
            Controls.Add(buttonClear);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(checkBoxDisabled);
            Controls.Add(labelPhone);
            Controls.Add(textBoxPhone);
            Controls.Add(labelName);
            Controls.Add(textBoxName);
            Controls.Add(labelGroups);
            Controls.Add(textBoxGroups);
            Controls.Add(labelID);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SMSMemberEdit";
            StartPosition = FormStartPosition.Manual;
            Text = "SMS Member Edit";
            Load += new EventHandler(SMSMemberEdit_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
