namespace RasterBinaryViewer.Forms
{
    partial class SettingDialog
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
            this.picLegend = new System.Windows.Forms.PictureBox();
            this.btnAuto = new System.Windows.Forms.Button();
            this.txtDispMin = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picUserLegend = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDispMax = new System.Windows.Forms.TextBox();
            this.trackMinColor = new System.Windows.Forms.TrackBar();
            this.trackMaxColor = new System.Windows.Forms.TrackBar();
            this.btnSet = new System.Windows.Forms.Button();
            this.Info = new System.Windows.Forms.GroupBox();
            this.lblNodataValue = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblRows = new System.Windows.Forms.Label();
            this.lblCols = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMinColor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaxColor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUserLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMinColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMaxColor)).BeginInit();
            this.Info.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLegend
            // 
            this.picLegend.Location = new System.Drawing.Point(92, 39);
            this.picLegend.Name = "picLegend";
            this.picLegend.Size = new System.Drawing.Size(128, 30);
            this.picLegend.TabIndex = 0;
            this.picLegend.TabStop = false;
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new System.Drawing.Point(366, 150);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(75, 23);
            this.btnAuto.TabIndex = 1;
            this.btnAuto.Text = "Default";
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // txtDispMin
            // 
            this.txtDispMin.Location = new System.Drawing.Point(25, 41);
            this.txtDispMin.Name = "txtDispMin";
            this.txtDispMin.Size = new System.Drawing.Size(61, 19);
            this.txtDispMin.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picUserLegend);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDispMax);
            this.groupBox1.Controls.Add(this.txtDispMin);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 84);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Range";
            // 
            // picUserLegend
            // 
            this.picUserLegend.Location = new System.Drawing.Point(92, 35);
            this.picUserLegend.Name = "picUserLegend";
            this.picUserLegend.Size = new System.Drawing.Size(128, 30);
            this.picUserLegend.TabIndex = 5;
            this.picUserLegend.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(231, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Max Value:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Min Value:";
            // 
            // txtDispMax
            // 
            this.txtDispMax.Location = new System.Drawing.Point(231, 41);
            this.txtDispMax.Name = "txtDispMax";
            this.txtDispMax.Size = new System.Drawing.Size(61, 19);
            this.txtDispMax.TabIndex = 2;
            // 
            // trackMinColor
            // 
            this.trackMinColor.Location = new System.Drawing.Point(83, 60);
            this.trackMinColor.Name = "trackMinColor";
            this.trackMinColor.Size = new System.Drawing.Size(147, 45);
            this.trackMinColor.TabIndex = 7;
            this.trackMinColor.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackMinColor.ValueChanged += new System.EventHandler(this.trackColor_ValueChanged);
            // 
            // trackMaxColor
            // 
            this.trackMaxColor.Location = new System.Drawing.Point(83, 18);
            this.trackMaxColor.Name = "trackMaxColor";
            this.trackMaxColor.Size = new System.Drawing.Size(147, 45);
            this.trackMaxColor.TabIndex = 6;
            this.trackMaxColor.ValueChanged += new System.EventHandler(this.trackColor_ValueChanged);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(366, 179);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // Info
            // 
            this.Info.Controls.Add(this.lblNodataValue);
            this.Info.Controls.Add(this.lblMin);
            this.Info.Controls.Add(this.lblMax);
            this.Info.Controls.Add(this.lblRows);
            this.Info.Controls.Add(this.lblCols);
            this.Info.Controls.Add(this.label10);
            this.Info.Controls.Add(this.label9);
            this.Info.Controls.Add(this.label7);
            this.Info.Controls.Add(this.label5);
            this.Info.Controls.Add(this.label8);
            this.Info.Location = new System.Drawing.Point(337, 12);
            this.Info.Name = "Info";
            this.Info.Size = new System.Drawing.Size(126, 131);
            this.Info.TabIndex = 6;
            this.Info.TabStop = false;
            this.Info.Text = "Grid Info";
            // 
            // lblNodataValue
            // 
            this.lblNodataValue.AutoSize = true;
            this.lblNodataValue.Location = new System.Drawing.Point(87, 109);
            this.lblNodataValue.Name = "lblNodataValue";
            this.lblNodataValue.Size = new System.Drawing.Size(23, 12);
            this.lblNodataValue.TabIndex = 4;
            this.lblNodataValue.Text = "-20";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(87, 86);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(23, 12);
            this.lblMin.TabIndex = 4;
            this.lblMin.Text = "-20";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(87, 63);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(23, 12);
            this.lblMax.TabIndex = 4;
            this.lblMax.Text = "-99";
            // 
            // lblRows
            // 
            this.lblRows.AutoSize = true;
            this.lblRows.Location = new System.Drawing.Point(93, 40);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(17, 12);
            this.lblRows.TabIndex = 4;
            this.lblRows.Text = "30";
            // 
            // lblCols
            // 
            this.lblCols.AutoSize = true;
            this.lblCols.Location = new System.Drawing.Point(93, 17);
            this.lblCols.Name = "lblCols";
            this.lblCols.Size = new System.Drawing.Size(17, 12);
            this.lblCols.TabIndex = 4;
            this.lblCols.Text = "56";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(48, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "Rows :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(53, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "Cols :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "Max :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Nodata Value :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(58, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "Min :";
            // 
            // txtMinColor
            // 
            this.txtMinColor.Location = new System.Drawing.Point(25, 44);
            this.txtMinColor.Name = "txtMinColor";
            this.txtMinColor.ReadOnly = true;
            this.txtMinColor.Size = new System.Drawing.Size(61, 19);
            this.txtMinColor.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Min Color No :";
            // 
            // txtMaxColor
            // 
            this.txtMaxColor.Location = new System.Drawing.Point(231, 44);
            this.txtMaxColor.Name = "txtMaxColor";
            this.txtMaxColor.ReadOnly = true;
            this.txtMaxColor.Size = new System.Drawing.Size(61, 19);
            this.txtMaxColor.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(231, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "Max Color No :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.picLegend);
            this.groupBox2.Controls.Add(this.trackMinColor);
            this.groupBox2.Controls.Add(this.txtMinColor);
            this.groupBox2.Controls.Add(this.txtMaxColor);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.trackMaxColor);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(319, 100);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Legend Range";
            // 
            // SettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 217);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Info);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting Dialog";
            this.Load += new System.EventHandler(this.SettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUserLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMinColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMaxColor)).EndInit();
            this.Info.ResumeLayout(false);
            this.Info.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picLegend;
        private System.Windows.Forms.Button btnAuto;
        private System.Windows.Forms.TextBox txtDispMin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDispMax;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.GroupBox Info;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblRows;
        private System.Windows.Forms.Label lblCols;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar trackMinColor;
        private System.Windows.Forms.PictureBox picUserLegend;
        private System.Windows.Forms.TrackBar trackMaxColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaxColor;
        private System.Windows.Forms.TextBox txtMinColor;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNodataValue;
        private System.Windows.Forms.Label label5;
    }
}
