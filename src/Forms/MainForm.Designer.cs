namespace RasterBinaryViewer.Forms
{
    partial class MainForm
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
            this.picGrid = new System.Windows.Forms.PictureBox();
            this.panelOpen = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCols = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNodata = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picGrid)).BeginInit();
            this.panelOpen.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picGrid
            // 
            this.picGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picGrid.Name = "picGrid";
            this.picGrid.TabIndex = 0;
            this.picGrid.TabStop = false;
            this.picGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGrid_MouseMove);
            this.picGrid.MouseLeave += new System.EventHandler(this.picGrid_MouseLeave);
            this.picGrid.Resize += new System.EventHandler(this.picGrid_Resize);
            // 
            // panelOpen
            // 
            this.panelOpen.Controls.Add(this.label1);
            this.panelOpen.Controls.Add(this.cmbType);
            this.panelOpen.Controls.Add(this.label2);
            this.panelOpen.Controls.Add(this.txtCols);
            this.panelOpen.Controls.Add(this.label3);
            this.panelOpen.Controls.Add(this.txtRows);
            this.panelOpen.Controls.Add(this.label4);
            this.panelOpen.Controls.Add(this.txtNodata);
            this.panelOpen.Controls.Add(this.btnOpen);
            this.panelOpen.Controls.Add(this.btnSetting);
            this.panelOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpen.Name = "panelOpen";
            this.panelOpen.Size = new System.Drawing.Size(640, 32);
            this.panelOpen.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Type :";
            // 
            // cmbType
            // 
            this.cmbType.Items.AddRange(new object[] { "INT16", "INT32", "INT64", "FLOAT", "DOUBLE" });
            this.cmbType.Location = new System.Drawing.Point(50, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(80, 20);
            this.cmbType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 10);
            this.label2.Name = "label2";
            this.label2.Text = "Cols :";
            // 
            // txtCols
            // 
            this.txtCols.Location = new System.Drawing.Point(180, 6);
            this.txtCols.Name = "txtCols";
            this.txtCols.Size = new System.Drawing.Size(50, 19);
            this.txtCols.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 10);
            this.label3.Name = "label3";
            this.label3.Text = "Rows :";
            // 
            // txtRows
            // 
            this.txtRows.Location = new System.Drawing.Point(285, 6);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(50, 19);
            this.txtRows.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 10);
            this.label4.Name = "label4";
            this.label4.Text = "Nodata Value :";
            // 
            // txtNodata
            // 
            this.txtNodata.Location = new System.Drawing.Point(430, 6);
            this.txtNodata.Name = "txtNodata";
            this.txtNodata.Size = new System.Drawing.Size(60, 19);
            this.txtNodata.TabIndex = 3;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(500, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(60, 23);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Enabled = false;
            this.btnSetting.Location = new System.Drawing.Point(566, 4);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(60, 23);
            this.btnSetting.TabIndex = 5;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblStatus });
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.picGrid);
            this.Controls.Add(this.panelOpen);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainForm";
            this.Text = "RasterBinaryViewer";
            ((System.ComponentModel.ISupportInitialize)(this.picGrid)).EndInit();
            this.panelOpen.ResumeLayout(false);
            this.panelOpen.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picGrid;
        private System.Windows.Forms.Panel panelOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCols;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNodata;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
