using System;
using System.Drawing;
using System.Windows.Forms;
using RasterBinaryViewer.Classes;

namespace RasterBinaryViewer.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The grid last read; null until a file is opened.
        /// </summary>
        public Grid GridData { get; private set; }
        /// <summary>
        /// The colours DrawGrid uses; the settings dialog changes them.
        /// </summary>
        public ColorPalette Palette { get; private set; } = new ColorPalette();
        /// <summary>
        /// Where the grid was last drawn, to find the cell under the pointer.
        /// </summary>
        private DrawingArea drawnArea;

        public MainForm()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenGrid(dialog.FileName);
            }
        }

        /// <summary>
        /// Reads the file with the type, cols, rows and NODATA value in the boxes, and draws it.
        /// </summary>
        public void OpenGrid(string file)
        {
            int cols, rows;
            double nodataValue;
            try
            {
                cols = Int32.Parse(txtCols.Text);
                rows = Int32.Parse(txtRows.Text);
                nodataValue = Double.Parse(txtNodata.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            var grid = Grid.ReadFile(file, cmbType.Text, cols, rows, nodataValue);
            if (grid == null)
            {
                MessageBox.Show("Could not read " + file + " as " + cmbType.Text + ".");
                return;
            }
            GridData = grid;
            btnSetting.Enabled = true;
            DrawGrid();
        }

        /// <summary>
        /// Paints every cell but NODATA ones, coloured over DisplayMin..DisplayMax.
        /// </summary>
        public void DrawGrid()
        {
            var image = new Bitmap(picGrid.ClientSize.Width, picGrid.ClientSize.Height);
            drawnArea = new DrawingArea(picGrid.ClientSize, GridData);
            using (Graphics g = Graphics.FromImage(image))
            {
                for (int row = 0; row < GridData.Nrows; row++)
                {
                    for (int col = 0; col < GridData.Ncols; col++)
                    {
                        double value = GridData.Datas[col, row];
                        if (value == GridData.NODATA_value)
                            continue;

                        using (Brush brush = new SolidBrush(Palette.GetColor(value, GridData.DisplayMax, GridData.DisplayMin, 100)))
                            g.FillRectangle(brush, drawnArea.GetCellRectF(col, row));
                    }
                }
            }
            picGrid.Image = image;
        }

        private void picGrid_Resize(object sender, EventArgs e)
        {
            // A minimized window leaves no room for a picture.
            if (GridData != null && picGrid.ClientSize.Width > 0 && picGrid.ClientSize.Height > 0)
                DrawGrid();
        }

        private void picGrid_MouseMove(object sender, MouseEventArgs e)
        {
            lblStatus.Text = "";
            if (drawnArea == null)
                return;

            Point cell = drawnArea.ConvertPointToColRow(e.Location);
            if (e.X < drawnArea.TopLeft.X || e.Y < drawnArea.TopLeft.Y || cell.X >= GridData.Ncols || cell.Y >= GridData.Nrows)
                return;

            lblStatus.Text = "Col: " + cell.X + "  Row: " + cell.Y + "  Value: " + GridData.Datas[cell.X, cell.Y];
        }

        private void picGrid_MouseLeave(object sender, EventArgs e)
        {
            lblStatus.Text = "";
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (SettingDialog dialog = new SettingDialog())
            {
                dialog.mainform = this;
                dialog.ShowDialog(this);
            }
        }
    }
}
