namespace ZenviNor
{
    partial class SaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btSmsUpload = new System.Windows.Forms.Button();
            this.btSmsSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btPBUpload = new System.Windows.Forms.Button();
            this.btPBSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSmsUpload
            // 
            this.btSmsUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSmsUpload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btSmsUpload.ForeColor = System.Drawing.Color.DimGray;
            this.btSmsUpload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btSmsUpload.Location = new System.Drawing.Point(13, 88);
            this.btSmsUpload.Name = "btSmsUpload";
            this.btSmsUpload.Size = new System.Drawing.Size(130, 36);
            this.btSmsUpload.TabIndex = 35;
            this.btSmsUpload.Text = "UPLOAD TO UNIT";
            this.btSmsUpload.UseVisualStyleBackColor = true;
            this.btSmsUpload.Click += new System.EventHandler(this.btSmsUpload_Click);
            // 
            // btSmsSave
            // 
            this.btSmsSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSmsSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btSmsSave.ForeColor = System.Drawing.Color.DimGray;
            this.btSmsSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btSmsSave.Location = new System.Drawing.Point(13, 31);
            this.btSmsSave.Name = "btSmsSave";
            this.btSmsSave.Size = new System.Drawing.Size(130, 36);
            this.btSmsSave.TabIndex = 34;
            this.btSmsSave.Text = "SAVE";
            this.btSmsSave.UseVisualStyleBackColor = true;
            this.btSmsSave.Click += new System.EventHandler(this.btSmsSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonCancel.ForeColor = System.Drawing.Color.DimGray;
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(139, 183);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 36);
            this.buttonCancel.TabIndex = 36;
            this.buttonCancel.Text = "EXIT";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // btPBUpload
            // 
            this.btPBUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPBUpload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btPBUpload.ForeColor = System.Drawing.Color.DimGray;
            this.btPBUpload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btPBUpload.Location = new System.Drawing.Point(16, 89);
            this.btPBUpload.Name = "btPBUpload";
            this.btPBUpload.Size = new System.Drawing.Size(130, 36);
            this.btPBUpload.TabIndex = 38;
            this.btPBUpload.Text = "UPLOAD TO UNIT";
            this.btPBUpload.UseVisualStyleBackColor = true;
            this.btPBUpload.Click += new System.EventHandler(this.btPBUpload_Click);
            // 
            // btPBSave
            // 
            this.btPBSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPBSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btPBSave.ForeColor = System.Drawing.Color.DimGray;
            this.btPBSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btPBSave.Location = new System.Drawing.Point(16, 32);
            this.btPBSave.Name = "btPBSave";
            this.btPBSave.Size = new System.Drawing.Size(130, 36);
            this.btPBSave.TabIndex = 37;
            this.btPBSave.Text = "SAVE";
            this.btPBSave.UseVisualStyleBackColor = true;
            this.btPBSave.Click += new System.EventHandler(this.btPBSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btSmsUpload);
            this.groupBox1.Controls.Add(this.btSmsSave);
            this.groupBox1.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 150);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SMS Database";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btPBUpload);
            this.groupBox2.Controls.Add(this.btPBSave);
            this.groupBox2.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBox2.Location = new System.Drawing.Point(204, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 150);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Trigger Database";
            // 
            // SaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.ClientSize = new System.Drawing.Size(380, 242);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Data";
            this.Load += new System.EventHandler(this.SaveForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btSmsUpload;
        private System.Windows.Forms.Button btSmsSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btPBUpload;
        private System.Windows.Forms.Button btPBSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;

    }
}
