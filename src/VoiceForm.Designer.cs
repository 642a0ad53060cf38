namespace ZenviNor
{
    partial class VoiceForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonSave;
        private Label labelCapcode;
        private TextBox textBoxCapcode;
        private Label labelMessage;
        private NumericUpDown numericMessage;
        private Label labelRepeat;
        private NumericUpDown numericRepeat;
        private Label labelPause;
        private NumericUpDown numericPause;
        private Label labelVolume;
        private ComboBox comboBoxVolume;
        private Label labelTone;
        private ComboBox comboBoxTone;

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
            buttonCancel = new Button();
            buttonSave = new Button();
            labelCapcode = new Label();
            textBoxCapcode = new TextBox();
            labelMessage = new Label();
            numericMessage = new NumericUpDown();
            labelRepeat = new Label();
            numericRepeat = new NumericUpDown();
            labelPause = new Label();
            numericPause = new NumericUpDown();
            labelVolume = new Label();
            comboBoxVolume = new ComboBox();
            labelTone = new Label();
            comboBoxTone = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)numericMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericRepeat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericPause).BeginInit();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new Point(257, 204);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(110, 36);
            buttonCancel.TabIndex = 35;
            buttonCancel.Text = "CANCEL";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonSave
            // 
            buttonSave.BackgroundImageLayout = ImageLayout.Stretch;
            buttonSave.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonSave.ImeMode = ImeMode.NoControl;
            buttonSave.Location = new Point(131, 204);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(110, 36);
            buttonSave.TabIndex = 34;
            buttonSave.Text = "SAVE";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += buttonSave_Click;
            // 
            // labelCapcode
            // 
            labelCapcode.AutoSize = true;
            labelCapcode.ForeColor = Color.Gainsboro;
            labelCapcode.Location = new Point(17, 39);
            labelCapcode.Name = "labelCapcode";
            labelCapcode.Size = new Size(92, 15);
            labelCapcode.TabIndex = 65;
            labelCapcode.Text = "Activation Code";
            // 
            // textBoxCapcode
            // 
            textBoxCapcode.Location = new Point(116, 36);
            textBoxCapcode.MaxLength = 7;
            textBoxCapcode.Name = "textBoxCapcode";
            textBoxCapcode.Size = new Size(82, 23);
            textBoxCapcode.TabIndex = 64;
            textBoxCapcode.TextChanged += textBoxCapcode_TextChanged;
            // 
            // labelMessage
            // 
            labelMessage.AutoSize = true;
            labelMessage.ForeColor = Color.Gainsboro;
            labelMessage.Location = new Point(17, 79);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new Size(53, 15);
            labelMessage.TabIndex = 61;
            labelMessage.Text = "Message";
            // 
            // numericMessage
            // 
            numericMessage.Location = new Point(116, 74);
            numericMessage.Maximum = 99;
            numericMessage.Name = "numericMessage";
            numericMessage.Size = new Size(82, 23);
            numericMessage.TabIndex = 60;
            // 
            // labelRepeat
            // 
            labelRepeat.AutoSize = true;
            labelRepeat.ForeColor = Color.Gainsboro;
            labelRepeat.Location = new Point(17, 117);
            labelRepeat.Name = "labelRepeat";
            labelRepeat.Size = new Size(43, 15);
            labelRepeat.TabIndex = 63;
            labelRepeat.Text = "Repeat";
            // 
            // numericRepeat
            // 
            numericRepeat.Location = new Point(116, 114);
            numericRepeat.Maximum = 99;
            numericRepeat.Name = "numericRepeat";
            numericRepeat.Size = new Size(82, 23);
            numericRepeat.TabIndex = 62;
            // 
            // labelPause
            // 
            labelPause.AutoSize = true;
            labelPause.ForeColor = Color.Gainsboro;
            labelPause.Location = new Point(17, 155);
            labelPause.Name = "labelPause";
            labelPause.Size = new Size(74, 15);
            labelPause.TabIndex = 67;
            labelPause.Text = "Pause (Sec.)";
            // 
            // numericPause
            // 
            numericPause.Location = new Point(116, 152);
            numericPause.Maximum = 99;
            numericPause.Name = "numericPause";
            numericPause.Size = new Size(82, 23);
            numericPause.TabIndex = 66;
            // 
            // labelVolume
            // 
            labelVolume.AutoSize = true;
            labelVolume.ForeColor = Color.Gainsboro;
            labelVolume.Location = new Point(290, 77);
            labelVolume.Name = "labelVolume";
            labelVolume.Size = new Size(47, 15);
            labelVolume.TabIndex = 57;
            labelVolume.Text = "Volume";
            // 
            // comboBoxVolume
            // 
            comboBoxVolume.DropDownHeight = 60;
            comboBoxVolume.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxVolume.FormattingEnabled = true;
            comboBoxVolume.IntegralHeight = false;
            comboBoxVolume.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            comboBoxVolume.Location = new Point(379, 74);
            comboBoxVolume.MaxDropDownItems = 4;
            comboBoxVolume.Name = "comboBoxVolume";
            comboBoxVolume.Size = new Size(70, 23);
            comboBoxVolume.TabIndex = 54;
            // 
            // labelTone
            // 
            labelTone.AutoSize = true;
            labelTone.ForeColor = Color.Gainsboro;
            labelTone.Location = new Point(290, 117);
            labelTone.Name = "labelTone";
            labelTone.Size = new Size(61, 15);
            labelTone.TabIndex = 53;
            labelTone.Text = "Tone Alert";
            // 
            // comboBoxTone
            // 
            comboBoxTone.DropDownHeight = 60;
            comboBoxTone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTone.FormattingEnabled = true;
            comboBoxTone.IntegralHeight = false;
            comboBoxTone.Items.AddRange(new object[] { "None", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            comboBoxTone.Location = new Point(379, 114);
            comboBoxTone.MaxDropDownItems = 4;
            comboBoxTone.Name = "comboBoxTone";
            comboBoxTone.Size = new Size(70, 23);
            comboBoxTone.TabIndex = 52;
            // 
            // VoiceForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(484, 261);
            Controls.Add(labelCapcode);
            Controls.Add(textBoxCapcode);
            Controls.Add(labelMessage);
            Controls.Add(numericMessage);
            Controls.Add(labelRepeat);
            Controls.Add(numericRepeat);
            Controls.Add(labelPause);
            Controls.Add(numericPause);
            Controls.Add(labelVolume);
            Controls.Add(comboBoxVolume);
            Controls.Add(labelTone);
            Controls.Add(comboBoxTone);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VoiceForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Audio/Voice Event Configuration";
            Load += VoiceForm_Load;
            ((System.ComponentModel.ISupportInitialize)numericMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericRepeat).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericPause).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
