namespace ZenviNor
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.ComboBox comboBoxPorts;
        private System.Windows.Forms.Label labelPort;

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
            buttonOpen = new System.Windows.Forms.Button();
            buttonClose = new System.Windows.Forms.Button();
            buttonExit = new System.Windows.Forms.Button();
            comboBoxPorts = new System.Windows.Forms.ComboBox();
            labelPort = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // buttonOpen
            // 
            buttonOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonOpen.Location = new System.Drawing.Point(25, 79);
            buttonOpen.Name = "buttonOpen";
            buttonOpen.Size = new System.Drawing.Size(100, 34);
            buttonOpen.TabIndex = 1;
            buttonOpen.Text = "OPEN";
            buttonOpen.UseVisualStyleBackColor = true;
            buttonOpen.Click += new System.EventHandler(buttonOpen_Click);
            // 
            // buttonClose
            // 
            buttonClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonClose.Location = new System.Drawing.Point(147, 79);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(100, 34);
            buttonClose.TabIndex = 2;
            buttonClose.Text = "CLOSE";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // buttonExit
            // 
            buttonExit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonExit.Location = new System.Drawing.Point(270, 79);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new System.Drawing.Size(100, 34);
            buttonExit.TabIndex = 3;
            buttonExit.Text = "EXIT";
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += new System.EventHandler(buttonExit_Click);
            // 
            // comboBoxPorts
            // 
            comboBoxPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxPorts.Location = new System.Drawing.Point(120, 28);
            comboBoxPorts.Name = "comboBoxPorts";
            comboBoxPorts.Size = new System.Drawing.Size(180, 23);
            comboBoxPorts.TabIndex = 0;
            // 
            // labelPort
            // 
            labelPort.AutoSize = true;
            labelPort.ForeColor = System.Drawing.Color.Gainsboro;
            labelPort.Location = new System.Drawing.Point(25, 31);
            labelPort.Name = "labelPort";
            labelPort.Size = new System.Drawing.Size(66, 15);
            labelPort.TabIndex = 4;
            labelPort.Text = "Serial Port:";
            // 
            // SettingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GrayText;
            ClientSize = new System.Drawing.Size(399, 134);
            Controls.Add(labelPort);
            Controls.Add(comboBoxPorts);
            Controls.Add(buttonExit);
            Controls.Add(buttonClose);
            Controls.Add(buttonOpen);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Settings";
            Load += new System.EventHandler(SettingForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
