namespace ZenviNor
{
    partial class PBList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.PBGridView = new System.Windows.Forms.DataGridView();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonTest = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PBGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PBGridView
            // 
            this.PBGridView.AllowUserToAddRows = false;
            this.PBGridView.AllowUserToDeleteRows = false;
            this.PBGridView.AllowUserToResizeColumns = false;
            this.PBGridView.AllowUserToResizeRows = false;
            this.PBGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PBGridView.Location = new System.Drawing.Point(-2, 0);
            this.PBGridView.Margin = new System.Windows.Forms.Padding(0);
            this.PBGridView.Name = "PBGridView";
            this.PBGridView.ReadOnly = true;
            this.PBGridView.RowHeadersWidth = 40;
            this.PBGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.PBGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PBGridView.ShowCellErrors = false;
            this.PBGridView.ShowCellToolTips = false;
            this.PBGridView.ShowEditingIcon = false;
            this.PBGridView.ShowRowErrors = false;
            this.PBGridView.Size = new System.Drawing.Size(610, 294);
            this.PBGridView.TabIndex = 40;
            this.PBGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PBGridView_CellContentClick);
            this.PBGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PBGridView_CellContentDoubleClick);
            this.PBGridView.SelectionChanged += new System.EventHandler(this.PBGridView_SelectionChanged);
            this.PBGridView.DoubleClick += new System.EventHandler(this.PBGridView_DoubleClick);
            this.PBGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PBGridView_MouseClick);
            this.PBGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PBGridView_MouseDoubleClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.LightGray;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(311, 303);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 35);
            this.buttonCancel.TabIndex = 43;
            this.buttonCancel.Text = "EXIT";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.Color.LightGray;
            this.buttonTest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonTest.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonTest.ForeColor = System.Drawing.Color.Black;
            this.buttonTest.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonTest.Location = new System.Drawing.Point(173, 303);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(120, 35);
            this.buttonTest.TabIndex = 42;
            this.buttonTest.Text = "TEST";
            this.buttonTest.UseVisualStyleBackColor = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // PBList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 345);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.PBGridView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PBList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wireless Alert Trigger Devices ";
            this.Load += new System.EventHandler(this.PBList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PBGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView PBGridView;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonTest;
    }
}
