namespace ZenviNor
{
    partial class SetupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public struct Authorized_Number
        {
            public short status;
            public string number;
        };
        public struct FreeTextItem
        {
            public int status;
            public string keyword;
            public int event_number;
            public int keyword_length;
        };

        // Settings Screen Variables
        static public Authorized_Number[] AuthorizedDB = new Authorized_Number[MAX_AUTHORIZED_NUMBERS]; 
        public const short MAX_AUTHORIZED_NUMBERS = 21;
        static public string SMS_Password = "";
        static public short Password_Changed = 0;
        static public short Admin_Changed = 0;
        static public FreeTextItem[] FreeTextDB = new FreeTextItem[MAX_FREETEXT];
        public const short MAX_FREETEXT = 21;
        public const short MAX_FREETEXT_LENGTH = 26;
        static public short FT_Changed = 0;
        static public int FT_Selected_Index = 0;
        static public string FT_Event = "";
        static public string FT_String = "";
        static public int FT_Enabled = 0;
        static public short AN_Changed = 0;
        static public int AN_Selected_Index = 0;
        static public string AN_Phone = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            buttonCancel = new Button();
            comboBoxCallers = new ComboBox();
            label6 = new Label();
            textBoxPassword = new TextBox();
            label1 = new Label();
            label2 = new Label();
            comboBoxFtext = new ComboBox();
            groupBox1 = new GroupBox();
            buttonRefresh = new Button();
            labelSignal1 = new Label();
            labelIMEI1 = new Label();
            labelNumber1 = new Label();
            labelStatus1 = new Label();
            labelLTESignal = new Label();
            labelLTEIMI = new Label();
            labelLTENumber = new Label();
            labelLTEStatus = new Label();
            buttonTriggerEdit = new Button();
            buttonCallerEdit = new Button();
            buttonPasswordUpdate = new Button();
            groupBox2 = new GroupBox();
            comboBoxGroupSize = new ComboBox();
            comboBoxGroupDelay = new ComboBox();
            groupBoxBatch = new GroupBox();
            buttonGroupUpdate = new Button();
            label4 = new Label();
            label3 = new Label();
            groupBox3 = new GroupBox();
            Admin_Update_button = new Button();
            textBoxAdmin = new TextBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBoxBatch.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new Point(249, 303);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(100, 34);
            buttonCancel.TabIndex = 54;
            buttonCancel.Text = "EXIT";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // comboBoxCallers
            // 
            comboBoxCallers.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCallers.FormattingEnabled = true;
            comboBoxCallers.Location = new Point(114, 28);
            comboBoxCallers.Name = "comboBoxCallers";
            comboBoxCallers.Size = new Size(137, 23);
            comboBoxCallers.TabIndex = 56;
            comboBoxCallers.SelectedIndexChanged += comboBoxCallers_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(52, 76);
            label6.Name = "label6";
            label6.Size = new Size(59, 15);
            label6.TabIndex = 72;
            label6.Text = "Password";
            // 
            // textBoxPassword
            // 
            textBoxPassword.BorderStyle = BorderStyle.FixedSingle;
            textBoxPassword.Location = new Point(114, 72);
            textBoxPassword.MaxLength = 8;
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.Size = new Size(70, 23);
            textBoxPassword.TabIndex = 71;
            textBoxPassword.TextChanged += textBoxPassword_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(5, 32);
            label1.Name = "label1";
            label1.Size = new Size(108, 15);
            label1.TabIndex = 73;
            label1.Text = "Authorized Callers";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(31, 120);
            label2.Name = "label2";
            label2.Size = new Size(80, 15);
            label2.TabIndex = 75;
            label2.Text = "Text Triggers";
            // 
            // comboBoxFtext
            // 
            comboBoxFtext.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFtext.FormattingEnabled = true;
            comboBoxFtext.Location = new Point(114, 116);
            comboBoxFtext.Name = "comboBoxFtext";
            comboBoxFtext.Size = new Size(214, 23);
            comboBoxFtext.TabIndex = 74;
            comboBoxFtext.SelectedIndexChanged += comboBoxFtext_SelectedIndexChanged;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Silver;
            groupBox1.Controls.Add(buttonRefresh);
            groupBox1.Controls.Add(labelSignal1);
            groupBox1.Controls.Add(labelIMEI1);
            groupBox1.Controls.Add(labelNumber1);
            groupBox1.Controls.Add(labelStatus1);
            groupBox1.Controls.Add(labelLTESignal);
            groupBox1.Controls.Add(labelLTEIMI);
            groupBox1.Controls.Add(labelLTENumber);
            groupBox1.Controls.Add(labelLTEStatus);
            groupBox1.Location = new Point(430, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(168, 153);
            groupBox1.TabIndex = 76;
            groupBox1.TabStop = false;
            groupBox1.Text = "LTE Modem";
            // 
            // buttonRefresh
            // 
            buttonRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            buttonRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonRefresh.ImeMode = ImeMode.NoControl;
            buttonRefresh.Location = new Point(84, 121);
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.Size = new Size(71, 26);
            buttonRefresh.TabIndex = 78;
            buttonRefresh.Text = "Refresh";
            buttonRefresh.UseVisualStyleBackColor = true;
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // labelSignal1
            // 
            labelSignal1.AutoSize = true;
            labelSignal1.ForeColor = Color.Blue;
            labelSignal1.Location = new Point(68, 94);
            labelSignal1.Name = "labelSignal1";
            labelSignal1.Size = new Size(13, 15);
            labelSignal1.TabIndex = 77;
            labelSignal1.Text = "S";
            // 
            // labelIMEI1
            // 
            labelIMEI1.AutoSize = true;
            labelIMEI1.ForeColor = Color.Blue;
            labelIMEI1.Location = new Point(68, 69);
            labelIMEI1.Name = "labelIMEI1";
            labelIMEI1.Size = new Size(10, 15);
            labelIMEI1.TabIndex = 76;
            labelIMEI1.Text = "I";
            // 
            // labelNumber1
            // 
            labelNumber1.AutoSize = true;
            labelNumber1.ForeColor = Color.Blue;
            labelNumber1.Location = new Point(68, 45);
            labelNumber1.Name = "labelNumber1";
            labelNumber1.Size = new Size(16, 15);
            labelNumber1.TabIndex = 75;
            labelNumber1.Text = "N";
            // 
            // labelStatus1
            // 
            labelStatus1.AutoSize = true;
            labelStatus1.ForeColor = Color.Blue;
            labelStatus1.Location = new Point(68, 22);
            labelStatus1.Name = "labelStatus1";
            labelStatus1.Size = new Size(13, 15);
            labelStatus1.TabIndex = 74;
            labelStatus1.Text = "L";
            // 
            // labelLTESignal
            // 
            labelLTESignal.AutoSize = true;
            labelLTESignal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelLTESignal.Location = new Point(21, 94);
            labelLTESignal.Name = "labelLTESignal";
            labelLTESignal.Size = new Size(43, 15);
            labelLTESignal.TabIndex = 64;
            labelLTESignal.Text = "Signal:";
            // 
            // labelLTEIMI
            // 
            labelLTEIMI.AutoSize = true;
            labelLTEIMI.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelLTEIMI.Location = new Point(30, 69);
            labelLTEIMI.Name = "labelLTEIMI";
            labelLTEIMI.Size = new Size(35, 15);
            labelLTEIMI.TabIndex = 63;
            labelLTEIMI.Text = "IMEI:";
            // 
            // labelLTENumber
            // 
            labelLTENumber.AutoSize = true;
            labelLTENumber.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelLTENumber.Location = new Point(9, 45);
            labelLTENumber.Name = "labelLTENumber";
            labelLTENumber.Size = new Size(56, 15);
            labelLTENumber.TabIndex = 62;
            labelLTENumber.Text = "Number:";
            // 
            // labelLTEStatus
            // 
            labelLTEStatus.AutoSize = true;
            labelLTEStatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelLTEStatus.Location = new Point(21, 22);
            labelLTEStatus.Name = "labelLTEStatus";
            labelLTEStatus.Size = new Size(45, 15);
            labelLTEStatus.TabIndex = 61;
            labelLTEStatus.Text = "Status:";
            // 
            // buttonTriggerEdit
            // 
            buttonTriggerEdit.BackgroundImageLayout = ImageLayout.Stretch;
            buttonTriggerEdit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonTriggerEdit.ImeMode = ImeMode.NoControl;
            buttonTriggerEdit.Location = new Point(334, 114);
            buttonTriggerEdit.Name = "buttonTriggerEdit";
            buttonTriggerEdit.Size = new Size(71, 26);
            buttonTriggerEdit.TabIndex = 79;
            buttonTriggerEdit.Text = "Edit";
            buttonTriggerEdit.UseVisualStyleBackColor = true;
            buttonTriggerEdit.Click += buttonTriggerEdit_Click;
            // 
            // buttonCallerEdit
            // 
            buttonCallerEdit.BackgroundImageLayout = ImageLayout.Stretch;
            buttonCallerEdit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonCallerEdit.ImeMode = ImeMode.NoControl;
            buttonCallerEdit.Location = new Point(257, 28);
            buttonCallerEdit.Name = "buttonCallerEdit";
            buttonCallerEdit.Size = new Size(71, 26);
            buttonCallerEdit.TabIndex = 80;
            buttonCallerEdit.Text = "Edit";
            buttonCallerEdit.UseVisualStyleBackColor = true;
            buttonCallerEdit.Click += buttonCallerEdit_Click;
            // 
            // buttonPasswordUpdate
            // 
            buttonPasswordUpdate.BackgroundImageLayout = ImageLayout.Stretch;
            buttonPasswordUpdate.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonPasswordUpdate.ImeMode = ImeMode.NoControl;
            buttonPasswordUpdate.Location = new Point(190, 70);
            buttonPasswordUpdate.Name = "buttonPasswordUpdate";
            buttonPasswordUpdate.Size = new Size(71, 26);
            buttonPasswordUpdate.TabIndex = 81;
            buttonPasswordUpdate.Text = "Update";
            buttonPasswordUpdate.UseVisualStyleBackColor = true;
            buttonPasswordUpdate.Click += buttonPasswordUpdate_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(buttonPasswordUpdate);
            groupBox2.Controls.Add(buttonCallerEdit);
            groupBox2.Controls.Add(buttonTriggerEdit);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(comboBoxFtext);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(textBoxPassword);
            groupBox2.Controls.Add(comboBoxCallers);
            groupBox2.Location = new Point(8, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(413, 153);
            groupBox2.TabIndex = 82;
            groupBox2.TabStop = false;
            groupBox2.Text = "Remote Access";
            // 
            // comboBoxGroupSize
            // 
            comboBoxGroupSize.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGroupSize.FormattingEnabled = true;
            comboBoxGroupSize.Items.AddRange(new object[] { "Unlimited", "5 Messages", "10 Messages", "15 Messages", "20 Messages", "30 Messages", "50 Messages" });
            comboBoxGroupSize.Location = new Point(74, 24);
            comboBoxGroupSize.Name = "comboBoxGroupSize";
            comboBoxGroupSize.Size = new Size(90, 23);
            comboBoxGroupSize.TabIndex = 83;
            comboBoxGroupSize.SelectedIndexChanged += comboBoxGroupSize_SelectedIndexChanged;
            // 
            // comboBoxGroupDelay
            // 
            comboBoxGroupDelay.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGroupDelay.FormattingEnabled = true;
            comboBoxGroupDelay.Items.AddRange(new object[] { "No Delay", "10 Seconds", "20 Seconds", "30 Seconds", "40 Seconds", "50 Seconds", "60 Seconds" });
            comboBoxGroupDelay.Location = new Point(224, 24);
            comboBoxGroupDelay.Name = "comboBoxGroupDelay";
            comboBoxGroupDelay.Size = new Size(90, 23);
            comboBoxGroupDelay.TabIndex = 84;
            comboBoxGroupDelay.SelectedIndexChanged += comboBoxGroupDelay_SelectedIndexChanged;
            // 
            // groupBoxBatch
            // 
            groupBoxBatch.Controls.Add(buttonGroupUpdate);
            groupBoxBatch.Controls.Add(label4);
            groupBoxBatch.Controls.Add(label3);
            groupBoxBatch.Controls.Add(comboBoxGroupDelay);
            groupBoxBatch.Controls.Add(comboBoxGroupSize);
            groupBoxBatch.Location = new Point(7, 181);
            groupBoxBatch.Name = "groupBoxBatch";
            groupBoxBatch.Size = new Size(414, 57);
            groupBoxBatch.TabIndex = 85;
            groupBoxBatch.TabStop = false;
            groupBoxBatch.Text = "SMS Group Parameters";
            // 
            // buttonGroupUpdate
            // 
            buttonGroupUpdate.BackgroundImageLayout = ImageLayout.Stretch;
            buttonGroupUpdate.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonGroupUpdate.ImeMode = ImeMode.NoControl;
            buttonGroupUpdate.Location = new Point(335, 22);
            buttonGroupUpdate.Name = "buttonGroupUpdate";
            buttonGroupUpdate.Size = new Size(71, 26);
            buttonGroupUpdate.TabIndex = 87;
            buttonGroupUpdate.Text = "Update";
            buttonGroupUpdate.UseVisualStyleBackColor = true;
            buttonGroupUpdate.Click += buttonGroupUpdate_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(184, 27);
            label4.Name = "label4";
            label4.Size = new Size(38, 15);
            label4.TabIndex = 86;
            label4.Text = "Delay";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(7, 27);
            label3.Name = "label3";
            label3.Size = new Size(65, 15);
            label3.TabIndex = 85;
            label3.Text = "Batch Size";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(Admin_Update_button);
            groupBox3.Controls.Add(textBoxAdmin);
            groupBox3.Location = new Point(430, 181);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(167, 57);
            groupBox3.TabIndex = 86;
            groupBox3.TabStop = false;
            groupBox3.Text = "Admin SMS Member";
            // 
            // Admin_Update_button
            // 
            Admin_Update_button.BackgroundImageLayout = ImageLayout.Stretch;
            Admin_Update_button.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Admin_Update_button.ImeMode = ImeMode.NoControl;
            Admin_Update_button.Location = new Point(85, 20);
            Admin_Update_button.Name = "Admin_Update_button";
            Admin_Update_button.Size = new Size(71, 26);
            Admin_Update_button.TabIndex = 83;
            Admin_Update_button.Text = "Update";
            Admin_Update_button.UseVisualStyleBackColor = true;
            Admin_Update_button.Click += Admin_Update_button_Click;
            // 
            // textBoxAdmin
            // 
            textBoxAdmin.BorderStyle = BorderStyle.FixedSingle;
            textBoxAdmin.Location = new Point(11, 22);
            textBoxAdmin.MaxLength = 3;
            textBoxAdmin.Name = "textBoxAdmin";
            textBoxAdmin.Size = new Size(34, 23);
            textBoxAdmin.TabIndex = 82;
            textBoxAdmin.TextChanged += textBoxAdmin_TextChanged;
            // 
            // SetupForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Silver;
            ClientSize = new Size(606, 346);
            Controls.Add(groupBox3);
            Controls.Add(groupBoxBatch);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(buttonCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetupForm";
            StartPosition = FormStartPosition.Manual;
            Text = "Setup Screen";
            Load += SetupForm_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBoxBatch.ResumeLayout(false);
            groupBoxBatch.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }

        
        #endregion
        private Button buttonCancel;
        private ComboBox comboBoxCallers;
        private Label label6;
        private TextBox textBoxPassword;
        private Label label1;
        private Label label2;
        private ComboBox comboBoxFtext;
        private GroupBox groupBox1;
        private Label labelLTEIMI;
        private Label labelLTENumber;
        private Label labelLTEStatus;
        private Label labelLTESignal;
        private Label labelSignal1;
        private Label labelIMEI1;
        private Label labelNumber1;
        private Label labelStatus1;
        private Button buttonRefresh;
        private Button buttonTriggerEdit;
        private Button buttonCallerEdit;
        private Button buttonPasswordUpdate;
        private GroupBox groupBox2;
        private ComboBox comboBoxGroupSize;
        private ComboBox comboBoxGroupDelay;
        private GroupBox groupBoxBatch;
        private Label label4;
        private Label label3;
        private Button buttonGroupUpdate;
        private GroupBox groupBox3;
        private Button Admin_Update_button;
        private TextBox textBoxAdmin;
    }
}
