namespace ZenviNor
{
    partial class AlphaForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxCapcode;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.CheckBox chk1200BPS;
        private System.Windows.Forms.Label labelSingleGroup;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.CheckBox chk512BPS;
        private System.Windows.Forms.Label label1;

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
            components = new System.ComponentModel.Container();
            textBoxCapcode = new System.Windows.Forms.TextBox();
            textBoxMessage = new System.Windows.Forms.TextBox();
            buttonCancel = new System.Windows.Forms.Button();
            buttonSave = new System.Windows.Forms.Button();
            chk512BPS = new System.Windows.Forms.CheckBox();
            chk1200BPS = new System.Windows.Forms.CheckBox();
            labelSingleGroup = new System.Windows.Forms.Label();
            labelMessage = new System.Windows.Forms.Label();
            timer2 = new System.Windows.Forms.Timer(components);
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // textBoxCapcode
            // 
            textBoxCapcode.Location = new System.Drawing.Point(131, 29);
            textBoxCapcode.MaxLength = 7;
            textBoxCapcode.Name = "textBoxCapcode";
            textBoxCapcode.Size = new System.Drawing.Size(57, 23);
            textBoxCapcode.TabIndex = 2;
            textBoxCapcode.TextChanged += new System.EventHandler(textBoxCapcode_TextChanged);
            // 
            // textBoxMessage
            // 
            textBoxMessage.Location = new System.Drawing.Point(131, 124);
            textBoxMessage.MaxLength = 96;
            textBoxMessage.Multiline = true;
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.Size = new System.Drawing.Size(310, 44);
            textBoxMessage.TabIndex = 3;
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(257, 194);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(110, 36);
            buttonCancel.TabIndex = 35;
            buttonCancel.Text = "CANCEL";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // buttonSave
            // 
            buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonSave.Location = new System.Drawing.Point(131, 194);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(110, 36);
            buttonSave.TabIndex = 34;
            buttonSave.Text = "SAVE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new System.EventHandler(buttonSave_Click);
            // 
            // chk512BPS
            // 
            chk512BPS.AutoSize = true;
            chk512BPS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            chk512BPS.Location = new System.Drawing.Point(207, 78);
            chk512BPS.Name = "chk512BPS";
            chk512BPS.Size = new System.Drawing.Size(64, 19);
            chk512BPS.TabIndex = 40;
            chk512BPS.Text = "512BPS";
            chk512BPS.UseVisualStyleBackColor = true;
            chk512BPS.CheckedChanged += new System.EventHandler(chk512BPS_CheckedChanged);
            // 
            // chk1200BPS
            // 
            chk1200BPS.AutoSize = true;
            chk1200BPS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            chk1200BPS.Location = new System.Drawing.Point(131, 78);
            chk1200BPS.Name = "chk1200BPS";
            chk1200BPS.Size = new System.Drawing.Size(70, 19);
            chk1200BPS.TabIndex = 0;
            chk1200BPS.Text = "1200BPS";
            chk1200BPS.UseVisualStyleBackColor = true;
            chk1200BPS.CheckedChanged += new System.EventHandler(chk1200BPS_CheckedChanged);
            // 
            // labelSingleGroup
            // 
            labelSingleGroup.AutoSize = true;
            labelSingleGroup.ForeColor = System.Drawing.Color.Gainsboro;
            labelSingleGroup.Location = new System.Drawing.Point(30, 29);
            labelSingleGroup.Name = "labelSingleGroup";
            labelSingleGroup.Size = new System.Drawing.Size(80, 15);
            labelSingleGroup.TabIndex = 38;
            labelSingleGroup.Text = "Code number";
            // 
            // labelMessage
            // 
            labelMessage.AutoSize = true;
            labelMessage.ForeColor = System.Drawing.Color.Gainsboro;
            labelMessage.Location = new System.Drawing.Point(30, 124);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new System.Drawing.Size(53, 15);
            labelMessage.TabIndex = 39;
            labelMessage.Text = "Message";
            // 
            // timer2
            // 
            timer2.Enabled = true;
            timer2.Tick += new System.EventHandler(timer2_Tick);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Gainsboro;
            label1.Location = new System.Drawing.Point(30, 79);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 15);
            label1.TabIndex = 41;
            label1.Text = "Baudrate";
            // 
            // AlphaForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GrayText;
            ClientSize = new System.Drawing.Size(484, 261);
            Controls.Add(label1);
            Controls.Add(chk1200BPS);
            Controls.Add(chk512BPS);
            Controls.Add(labelMessage);
            Controls.Add(labelSingleGroup);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(textBoxMessage);
            Controls.Add(textBoxCapcode);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlphaForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Alphanumeric Event Configuration";
            Load += new System.EventHandler(AlphaForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
