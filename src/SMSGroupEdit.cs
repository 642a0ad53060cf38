/*
 * Edits the name and enabled state of one group, chosen by the index SMSGroupList.Group_ID, in
 * MainForm.Group_Database. Loading fills the controls from that entry and sets
 * SMSGroupList.Group_Info_Changed to 0. UPDATE writes the controls back and sets the flag to 1,
 * while CANCEL leaves the entry untouched and the flag at 0, so the opener reads the flag once the
 * modal dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNor
{

    public class SMSGroupEdit : Form
    {
        private IContainer components;
        private CheckBox checkBoxDisabled;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelID;
        private Button buttonClear;
        private Button buttonCancel;
        private Button buttonSave;

        public SMSGroupEdit()
        {
            InitializeComponent();
            // Opens at a fixed offset from the main window's stored position; StartPosition is
            // Manual, so this location is the one used.
            Location = new Point(MainForm.WindowLeft + 240, MainForm.WindowTop + 112);
        }

        private void checkBoxDisabled_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only resets the controls; nothing reaches the database until UPDATE is pressed.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxName.Text = "";
            checkBoxDisabled.Checked = false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SMSGroupList.Group_Info_Changed = 1;
            MainForm.Group_Database[SMSGroupList.Group_ID].name = textBoxName.Text;
            // Status is the inverse of the box: unchecked stores 1, checked stores 0.
            if (!checkBoxDisabled.Checked)
            {
                MainForm.Group_Database[SMSGroupList.Group_ID].status = 1;
            }
            else
            {
                MainForm.Group_Database[SMSGroupList.Group_ID].status = 0;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SMSGroupList.Group_Info_Changed = 0;
            Close();
        }

        private void SMSGroupEdit_Load(object sender, EventArgs e)
        {
            SMSGroupList.Group_Info_Changed = 0;
            // A Group_ID of 7 shows as "Group 07".
            labelID.Text = "Group " + SMSGroupList.Group_ID.ToString().PadLeft(2, '0');
            textBoxName.Text = MainForm.Group_Database[SMSGroupList.Group_ID].name.Trim();
            // Any status above zero leaves the box unchecked; zero or below checks it.
            if (MainForm.Group_Database[SMSGroupList.Group_ID].status > 0)
            {
                checkBoxDisabled.Checked = false;
                return;
            }
            checkBoxDisabled.Checked = true;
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
            checkBoxDisabled = new CheckBox();
            labelName = new Label();
            textBoxName = new TextBox();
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
            checkBoxDisabled.Location = new Point(319, 85);
            checkBoxDisabled.Name = "checkBoxDisabled";
            checkBoxDisabled.Size = new Size(71, 19);
            checkBoxDisabled.TabIndex = 54;
            checkBoxDisabled.Text = "Disabled";
            checkBoxDisabled.UseVisualStyleBackColor = true;
            checkBoxDisabled.CheckedChanged += new EventHandler(checkBoxDisabled_CheckedChanged);
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.ForeColor = Color.Gainsboro;
            labelName.Location = new Point(15, 84);
            labelName.Name = "labelName";
            labelName.Size = new Size(39, 15);
            labelName.TabIndex = 53;
            labelName.Text = "Name";
            // 
            // textBoxName
            // 
            textBoxName.Location = new Point(59, 81);
            textBoxName.MaxLength = 26;
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(247, 23);
            textBoxName.TabIndex = 52;
            // 
            // labelID
            // 
            labelID.AutoSize = true;
            labelID.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelID.ForeColor = Color.Gold;
            labelID.Location = new Point(130, 29);
            labelID.Name = "labelID";
            labelID.Size = new Size(52, 20);
            labelID.TabIndex = 51;
            labelID.Text = "Group";
            // 
            // buttonClear
            // 
            buttonClear.BackgroundImageLayout = ImageLayout.Stretch;
            buttonClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonClear.ImeMode = ImeMode.NoControl;
            buttonClear.Location = new Point(282, 156);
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
            buttonCancel.Location = new Point(148, 156);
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
            buttonSave.Location = new Point(14, 156);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(117, 36);
            buttonSave.TabIndex = 55;
            buttonSave.Text = "UPDATE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // 
            // SMSGroupEdit
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(413, 219);
            Controls.Add(buttonClear);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(checkBoxDisabled);
            Controls.Add(labelName);
            Controls.Add(textBoxName);
            Controls.Add(labelID);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SMSGroupEdit";
            StartPosition = FormStartPosition.Manual;
            Text = "SMS Group Edit";
            Load += new EventHandler(SMSGroupEdit_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
