namespace ZenviNor
{
    partial class LEDForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonSave;
        private Label labelCapcode;
        private TextBox textBoxCapcode;
        private Label labelMessage;
        private TextBox textBoxMessage;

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
            textBoxMessage = new TextBox();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new Point(257, 174);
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
            buttonSave.Location = new Point(131, 174);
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
            // textBoxMessage
            // 
            textBoxMessage.Location = new Point(116, 76);
            textBoxMessage.MaxLength = 80;
            textBoxMessage.Multiline = true;
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.Size = new Size(333, 60);
            textBoxMessage.TabIndex = 60;
            // 
            // LEDForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GrayText;
            ClientSize = new Size(484, 231);
            Controls.Add(labelCapcode);
            Controls.Add(textBoxCapcode);
            Controls.Add(labelMessage);
            Controls.Add(textBoxMessage);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LEDForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "LED Board Event Configuration";
            Load += LEDForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
