namespace ZenviNor
{
    partial class ACForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelText;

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
            textBoxNumber = new System.Windows.Forms.TextBox();
            labelID = new System.Windows.Forms.Label();
            labelText = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // buttonClear
            // 
            buttonClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonClear.Location = new System.Drawing.Point(270, 109);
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
            buttonCancel.Location = new System.Drawing.Point(147, 109);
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
            buttonSave.Location = new System.Drawing.Point(25, 109);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(100, 34);
            buttonSave.TabIndex = 66;
            buttonSave.Text = "UPDATE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new System.EventHandler(buttonSave_Click);
            // 
            // textBoxNumber
            // 
            textBoxNumber.Location = new System.Drawing.Point(120, 58);
            textBoxNumber.MaxLength = 10;
            textBoxNumber.Name = "textBoxNumber";
            textBoxNumber.Size = new System.Drawing.Size(118, 23);
            textBoxNumber.TabIndex = 65;
            textBoxNumber.TextChanged += new System.EventHandler(textBoxNumber_TextChanged);
            // 
            // labelID
            // 
            labelID.AutoSize = true;
            labelID.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            labelID.ForeColor = System.Drawing.Color.Gold;
            labelID.Location = new System.Drawing.Point(82, 19);
            labelID.Name = "labelID";
            labelID.Size = new System.Drawing.Size(138, 20);
            labelID.TabIndex = 64;
            labelID.Text = "Authorized Caller -";
            // 
            // labelText
            // 
            labelText.AutoSize = true;
            labelText.ForeColor = System.Drawing.Color.Gainsboro;
            labelText.Location = new System.Drawing.Point(25, 61);
            labelText.Name = "labelText";
            labelText.Size = new System.Drawing.Size(91, 15);
            labelText.TabIndex = 69;
            labelText.Text = "Phone Number:";
            // 
            // ACForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GrayText;
            ClientSize = new System.Drawing.Size(399, 174);
            Controls.Add(labelText);
            Controls.Add(buttonClear);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(textBoxNumber);
            Controls.Add(labelID);
            Name = "ACForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ACForm";
            Load += new System.EventHandler(ACForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
