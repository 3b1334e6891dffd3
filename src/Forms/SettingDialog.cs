/*
 * Dialog that shows a grid's size, value range and NODATA value, takes a typed display range, and
 * offers two track bars that pick the colour window of the main form's shared palette. mainform
 * must be assigned before the dialog loads, since Load reads its grid and palette. Track moves
 * rewrite the palette at once, while the typed range reaches the grid only when Set is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RasterBinaryViewer.Classes;

namespace RasterBinaryViewer.Forms
{
    public partial class SettingDialog : Form
    {
        public MainForm mainform;
        

        public SettingDialog()
        {
            InitializeComponent();
        }

        private void SettingDialog_Load(object sender, EventArgs e)
        {
            drawDefaultLegend();

            initLegend(mainform.Palette);

            lblCols.Text = mainform.GridData.Ncols.ToString();
            lblRows.Text = mainform.GridData.Nrows.ToString();
            lblMax.Text = mainform.GridData.Max.ToString();
            lblMin.Text = mainform.GridData.Min.ToString();
            lblNodataValue.Text = mainform.GridData.NODATA_value.ToString();

            txtDispMin.Text = mainform.GridData.DisplayMin.ToString();
            txtDispMax.Text = mainform.GridData.DisplayMax.ToString();
        }

        private void initLegend(ColorPalette palette)
        {
            
            int maxValue = palette.maxColorValue;
            int minValue = palette.minColorValue;

            // Maximum is set before Value because a TrackBar rejects a Value above its Maximum.
            // Each Value change fires trackColor_ValueChanged, so setting the max first briefly
            // applies the min bar's current value with the new max, until the second assignment
            // sets the saved min.
            trackMaxColor.Maximum = ColorPalette.EnableMaxValue;
            trackMaxColor.Value = maxValue;
            trackMinColor.Maximum = ColorPalette.EnableMaxValue;
            trackMinColor.Value = minValue;

            this.DrawLegend(palette);
        }
        
        private void drawDefaultLegend()
        {
            picLegend.Image = new Bitmap(picLegend.Width, picLegend.Height);

            var colors = ColorPalette.GetDefaltColors();

            // The step spreads all 256 colours from the first pixel to the last, whatever the width.
            float colorGap = (float)(colors.Length - 1) / (picLegend.Width - 1);
            using (Graphics g = Graphics.FromImage(picLegend.Image))
            {
                for (int draw_x = 0; draw_x < picLegend.Width; draw_x++)
                {
                    // For a 128 px strip the step is 255/127 ≈ 2.008, so pixel 127 lands on colour
                    // 255; the clamp only guards against rounding.
                    int color_n = (int)Math.Round(draw_x * colorGap);
                    if (color_n >= colors.Length)
                        color_n = colors.Length - 1;

                    using (Pen pen = new Pen(colors[color_n]))
                        g.DrawLine(pen, draw_x, 0, draw_x, picLegend.Height);
                }
            }
        }

        private void DrawLegend(ColorPalette pallete )
        {
            // Each track move replaces the strip, so the old bitmap is released.
            var oldImage = picUserLegend.Image;
            picUserLegend.Image = new Bitmap(picUserLegend.Width, picUserLegend.Height);
            oldImage?.Dispose();

            float colorGap = (float)(pallete.Colors.Length - 1) / (picUserLegend.Width - 1);
            using (Graphics g = Graphics.FromImage(picUserLegend.Image))
            {
                for (int draw_x = 0; draw_x < picUserLegend.Width; draw_x++)
                {
                    int color_n = (int)Math.Round(draw_x * colorGap);
                    if (color_n >= pallete.Colors.Length)
                        color_n = pallete.Colors.Length - 1;

                    using (Pen pen = new Pen(pallete.Colors[color_n]))
                        g.DrawLine(pen, draw_x, 0, draw_x, picUserLegend.Height);
                }
            }
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            txtDispMin.Text = mainform.GridData.Min.ToString();
            txtDispMax.Text = mainform.GridData.Max.ToString();
            // Setting the track values fires ValueChanged, so the palette returns to the full
            // 0..767 window immediately, while the restored display range waits for Set.
            trackMinColor.Value = 0;
            trackMaxColor.Value = ColorPalette.EnableMaxValue;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {

                // A parse failure on either box is shown as a message and leaves both values as
                // they were.
                double dispMin = Double.Parse(txtDispMin.Text);
                mainform.GridData.DisplayMax = Double.Parse(txtDispMax.Text);
                mainform.GridData.DisplayMin = dispMin;
                // DrawGrid is called only after both values are stored, so the redraw uses the new
                // pair.
                mainform.DrawGrid();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void trackColor_ValueChanged(object sender, EventArgs e)
        {
            // Both track bars share this handler, and a min above max is passed through as is,
            // giving a reversed ramp. The palette is changed in place, and only the dialog's own
            // strip is redrawn here.
            mainform.Palette.SetColors(trackMinColor.Value, trackMaxColor.Value);
            this.txtMaxColor.Text = trackMaxColor.Value.ToString();
            this.txtMinColor.Text = trackMinColor.Value.ToString();
            this.DrawLegend(mainform.Palette);
        }
        

    }
}
