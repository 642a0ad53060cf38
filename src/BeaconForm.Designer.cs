namespace ZenviNor
{
    partial class BeaconForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonSave;
        private System.Windows.Forms.Timer timer2;
        private Label labelBrightness;
        private ComboBox comboBoxBrightness;
        private Label labelTone;
        private ComboBox comboBoxTone;
        private Label labelColor;
        private ComboBox comboBoxColor;
        private Label labelMode;
        private ComboBox comboBoxMode;
        private Label labelSingleGroup;
        private TextBox textBoxCapcode;
        private Label labelTimeout;
        private TextBox textBoxTimeout;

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
            buttonCancel = new Button();
            buttonSave = new Button();
            timer2 = new System.Windows.Forms.Timer(components);
            labelBrightness = new Label();
            comboBoxBrightness = new ComboBox();
            labelTone = new Label();
            comboBoxTone = new ComboBox();
            labelColor = new Label();
            comboBoxColor = new ComboBox();
            labelMode = new Label();
            comboBoxMode = new ComboBox();
            labelSingleGroup = new Label();
            textBoxCapcode = new TextBox();
            labelTimeout = new Label();
            textBoxTimeout = new TextBox();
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
            // labelBrightness
            // 
            labelBrightness.AutoSize = true;
            labelBrightness.ForeColor = Color.Gainsboro;
            labelBrightness.Location = new Point(290, 77);
            labelBrightness.Name = "labelBrightness";
            labelBrightness.Size = new Size(62, 15);
            labelBrightness.TabIndex = 57;
            labelBrightness.Text = "Brightness";
            // 
            // comboBoxBrightness
            // 
            comboBoxBrightness.DropDownHeight = 60;
            comboBoxBrightness.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxBrightness.FormattingEnabled = true;
            comboBoxBrightness.IntegralHeight = false;
            comboBoxBrightness.Items.AddRange(new object[] { "Low", "2", "3", "4", "5", "6", "7", "8", "Max" });
            comboBoxBrightness.Location = new Point(379, 74);
            comboBoxBrightness.MaxDropDownItems = 4;
            comboBoxBrightness.Name = "comboBoxBrightness";
            comboBoxBrightness.Size = new Size(70, 23);
            comboBoxBrightness.TabIndex = 54;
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
            comboBoxTone.Items.AddRange(new object[] { "None", "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBoxTone.Location = new Point(379, 114);
            comboBoxTone.MaxDropDownItems = 4;
            comboBoxTone.Name = "comboBoxTone";
            comboBoxTone.Size = new Size(70, 23);
            comboBoxTone.TabIndex = 52;
            // 
            // labelColor
            // 
            labelColor.AutoSize = true;
            labelColor.ForeColor = Color.Gainsboro;
            labelColor.Location = new Point(17, 117);
            labelColor.Name = "labelColor";
            labelColor.Size = new Size(66, 15);
            labelColor.TabIndex = 63;
            labelColor.Text = "Light Color";
            // 
            // comboBoxColor
            // 
            comboBoxColor.DropDownHeight = 60;
            comboBoxColor.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxColor.FormattingEnabled = true;
            comboBoxColor.IntegralHeight = false;
            comboBoxColor.Items.AddRange(new object[] { "Amber", "Green", "Blue", "White", "Red", "Color 1", "Color 2", "Color 3", "Color 4" });
            comboBoxColor.Location = new Point(114, 114);
            comboBoxColor.MaxDropDownItems = 4;
            comboBoxColor.Name = "comboBoxColor";
            comboBoxColor.Size = new Size(84, 23);
            comboBoxColor.TabIndex = 62;
            // 
            // labelMode
            // 
            labelMode.AutoSize = true;
            labelMode.ForeColor = Color.Gainsboro;
            labelMode.Location = new Point(17, 79);
            labelMode.Name = "labelMode";
            labelMode.Size = new Size(75, 15);
            labelMode.TabIndex = 61;
            labelMode.Text = "Strobe Mode";
            // 
            // comboBoxMode
            // 
            comboBoxMode.DropDownHeight = 60;
            comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMode.FormattingEnabled = true;
            comboBoxMode.IntegralHeight = false;
            comboBoxMode.Items.AddRange(new object[] { "Light On", "Slow Flash", "Fast Flash", "Strobe" });
            comboBoxMode.Location = new Point(116, 74);
            comboBoxMode.MaxDropDownItems = 4;
            comboBoxMode.Name = "comboBoxMode";
            comboBoxMode.Size = new Size(82, 23);
            comboBoxMode.TabIndex = 60;
            // 
            // labelSingleGroup
            // 
            labelSingleGroup.AutoSize = true;
            labelSingleGroup.ForeColor = Color.Gainsboro;
            labelSingleGroup.Location = new Point(17, 39);
            labelSingleGroup.Name = "labelSingleGroup";
            labelSingleGroup.Size = new Size(92, 15);
            labelSingleGroup.TabIndex = 65;
            labelSingleGroup.Text = "Activation Code";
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
            // labelTimeout
            // 
            labelTimeout.AutoSize = true;
            labelTimeout.ForeColor = Color.Gainsboro;
            labelTimeout.Location = new Point(290, 36);
            labelTimeout.Name = "labelTimeout";
            labelTimeout.Size = new Size(84, 15);
            labelTimeout.TabIndex = 67;
            labelTimeout.Text = "Timeout (Sec.)";
            // 
            // textBoxTimeout
            // 
            textBoxTimeout.Location = new Point(379, 33);
            textBoxTimeout.MaxLength = 5;
            textBoxTimeout.Name = "textBoxTimeout";
            textBoxTimeout.Size = new Size(70, 23);
            textBoxTimeout.TabIndex = 66;
            textBoxTimeout.TextChanged += textBoxTimeout_TextChanged;
            // 
            // BeaconForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(484, 261);
            Controls.Add(labelTimeout);
            Controls.Add(textBoxTimeout);
            Controls.Add(labelSingleGroup);
            Controls.Add(textBoxCapcode);
            Controls.Add(labelColor);
            Controls.Add(comboBoxColor);
            Controls.Add(labelMode);
            Controls.Add(comboBoxMode);
            Controls.Add(labelBrightness);
            Controls.Add(comboBoxBrightness);
            Controls.Add(labelTone);
            Controls.Add(comboBoxTone);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BeaconForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Beacon Event Configuration";
            Load += BeaconForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
