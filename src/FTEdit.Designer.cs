namespace ZenviNor
{
    partial class FTEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.TextBox textBoxEvent;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Label labelEvent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            buttonClear = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            buttonSave = new System.Windows.Forms.Button();
            textBoxKeyword = new System.Windows.Forms.TextBox();
            textBoxEvent = new System.Windows.Forms.TextBox();
            checkBoxEnabled = new System.Windows.Forms.CheckBox();
            labelID = new System.Windows.Forms.Label();
            labelText = new System.Windows.Forms.Label();
            labelEvent = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // buttonClear
            // 
            buttonClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonClear.Location = new System.Drawing.Point(270, 139);
            buttonClear.Name = "buttonClear";
            buttonClear.Size = new System.Drawing.Size(100, 34);
            buttonClear.TabIndex = 68;
            buttonClear.Text = "CLEAR";
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += new System.EventHandler(buttonClear_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(147, 139);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(100, 34);
            buttonCancel.TabIndex = 67;
            buttonCancel.Text = "CANCEL";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // buttonSave
            // 
            buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonSave.Location = new System.Drawing.Point(25, 139);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(100, 34);
            buttonSave.TabIndex = 66;
            buttonSave.Text = "UPDATE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new System.EventHandler(buttonSave_Click);
            // 
            // textBoxKeyword
            // 
            textBoxKeyword.Location = new System.Drawing.Point(120, 58);
            textBoxKeyword.MaxLength = SetupForm.MAX_FREETEXT_LENGTH;
            textBoxKeyword.Name = "textBoxKeyword";
            textBoxKeyword.Size = new System.Drawing.Size(230, 23);
            textBoxKeyword.TabIndex = 65;
            textBoxKeyword.TextChanged += new System.EventHandler(textBoxKeyword_TextChanged);
            // 
            // textBoxEvent
            // 
            textBoxEvent.Location = new System.Drawing.Point(120, 94);
            textBoxEvent.MaxLength = 3;
            textBoxEvent.Name = "textBoxEvent";
            textBoxEvent.Size = new System.Drawing.Size(50, 23);
            textBoxEvent.TabIndex = 70;
            textBoxEvent.TextChanged += new System.EventHandler(textBoxEvent_TextChanged);
            // 
            // checkBoxEnabled
            // 
            checkBoxEnabled.AutoSize = true;
            checkBoxEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            checkBoxEnabled.ForeColor = System.Drawing.Color.Gainsboro;
            checkBoxEnabled.Location = new System.Drawing.Point(270, 96);
            checkBoxEnabled.Name = "checkBoxEnabled";
            checkBoxEnabled.Size = new System.Drawing.Size(68, 19);
            checkBoxEnabled.TabIndex = 71;
            checkBoxEnabled.Text = "Enabled";
            checkBoxEnabled.UseVisualStyleBackColor = true;
            checkBoxEnabled.CheckedChanged += new System.EventHandler(textBoxKeyword_TextChanged);
            // 
            // labelID
            // 
            labelID.AutoSize = true;
            labelID.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            labelID.ForeColor = System.Drawing.Color.Gold;
            labelID.Location = new System.Drawing.Point(120, 19);
            labelID.Name = "labelID";
            labelID.Size = new System.Drawing.Size(110, 20);
            labelID.TabIndex = 64;
            labelID.Text = "Text Trigger -";
            // 
            // labelText
            // 
            labelText.AutoSize = true;
            labelText.ForeColor = System.Drawing.Color.Gainsboro;
            labelText.Location = new System.Drawing.Point(25, 61);
            labelText.Name = "labelText";
            labelText.Size = new System.Drawing.Size(53, 15);
            labelText.TabIndex = 69;
            labelText.Text = "Keyword:";
            // 
            // labelEvent
            // 
            labelEvent.AutoSize = true;
            labelEvent.ForeColor = System.Drawing.Color.Gainsboro;
            labelEvent.Location = new System.Drawing.Point(25, 97);
            labelEvent.Name = "labelEvent";
            labelEvent.Size = new System.Drawing.Size(88, 15);
            labelEvent.TabIndex = 72;
            labelEvent.Text = "Event Number:";
            // 
            // FTEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GrayText;
            ClientSize = new System.Drawing.Size(399, 194);
            Controls.Add(labelEvent);
            Controls.Add(checkBoxEnabled);
            Controls.Add(textBoxEvent);
            Controls.Add(labelText);
            Controls.Add(buttonClear);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(textBoxKeyword);
            Controls.Add(labelID);
            Name = "FTEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FTEdit";
            Load += new System.EventHandler(FTEdit_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
