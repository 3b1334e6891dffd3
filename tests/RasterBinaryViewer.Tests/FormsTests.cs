/*
 * Exercises the viewer's window under Mono. One test launches the built program as a process. The
 * rest drive a real MainForm that the constructor fills from a temporary FLOAT file. Helpers find
 * controls by name at any depth and rebuild the cell layout from the picture box's current size to
 * locate cell centres. They read bitmap pixels there and raise mouse moves through the protected
 * OnMouseMove, so the form's own handler writes the status label. Settings tests open the dialog
 * modelessly, act on its controls and dispose it before checking the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RasterBinaryViewer.Classes;
using RasterBinaryViewer.Forms;
using Xunit;

// Windows Forms under Mono is driven from one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RasterBinaryViewer.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartKeepsTheMainWindowOpen()
        {
            // Location is the path of the built assembly, which is the program itself. Quoting it
            // keeps a path with spaces as one argument to mono.
            var exe = typeof(MainForm).Assembly.Location;
            using (var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                // WaitForExit returns false when the process is still running after four seconds,
                // so the test passes only if the main window kept the program alive. Kill then
                // ends it.
                Assert.False(process.WaitForExit(4000));
                process.Kill();
            }
        }
    }

    /// <summary>
    /// A main form that has opened a FLOAT 4 x 3 grid of 10, 20 .. 120, with the cell at col 2,
    /// row 1 set to the NODATA value -1.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        readonly string file = Path.GetTempFileName();
        readonly MainForm form = new MainForm();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own file and form, and
        /// Dispose removes both.
        /// </summary>
        public MainFormTests()
        {
            // Twelve cells 10, 20 .. 120 are laid out row by row. Index 6 is 1 * 4 + 2, so it is
            // col 2, row 1 in a grid 4 cols wide.
            var cells = Enumerable.Range(1, 12).Select(i => 10f * i).ToArray();
            cells[6] = -1;
            // BitConverter writes each float as four bytes in the machine's byte order, 48 bytes
            // in all.
            File.WriteAllBytes(file, cells.SelectMany(BitConverter.GetBytes).ToArray());
            form.Show();
            // Resizing fires the picture box's Resize, but GridData is still null here, so nothing
            // is drawn until OpenGrid.
            form.ClientSize = new Size(600, 300);
            // The lowercase name still opens, since ReadFile matches type names in any case.
            Find<ComboBox>(form, "cmbType").Text = "float";
            Find<TextBox>(form, "txtCols").Text = "4";
            Find<TextBox>(form, "txtRows").Text = "3";
            Find<TextBox>(form, "txtNodata").Text = "-1";
            form.OpenGrid(file);
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches child controls at every depth; Single throws when the name matches no
            // control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        PictureBox Picture => Find<PictureBox>(form, "picGrid");

        /// <summary>
        /// Recomputed from the picture box's current size, so it matches the layout DrawGrid last
        /// used only while that size is unchanged.
        /// </summary>
        DrawingArea Area => new DrawingArea(Picture.ClientSize, form.GridData);

        Point Middle(int col, int row)
        {
            var rect = Area.GetCellRectF(col, row);
            // The centre is truncated to whole pixels; a 50-pixel cell starting at x 50 gives 75.
            return new Point((int)(rect.X + rect.Width / 2), (int)(rect.Y + rect.Height / 2));
        }

        int PixelOf(int col, int row)
        {
            var point = Middle(col, row);
            // Compared as ARGB integers because GetPixel returns an unnamed colour, which would
            // not equal a named Color with the same channels.
            return ((Bitmap)Picture.Image).GetPixel(point.X, point.Y).ToArgb();
        }

        string PointAt(Point point)
        {
            // OnMouseMove is protected, so reflection calls it. It raises MouseMove, which the
            // form handles by writing lblStatus.
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Picture, new object[] { new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0) });
            // lblStatus is a strip item, not a control, so it is reached through the strip's Items
            // rather than Find.
            return Find<StatusStrip>(form, "statusStrip1").Items["lblStatus"].Text;
        }

        SettingDialog ShowSettings()
        {
            var dialog = new SettingDialog { mainform = form };
            // Show, unlike ShowDialog, does not block, so the test can go on driving the dialog's
            // controls.
            dialog.Show(form);
            return dialog;
        }

        [Fact]
        public void OpenReadsTheCellsRowByRow()
        {
            Assert.Equal(4, form.GridData.Ncols);
            Assert.Equal(3, form.GridData.Nrows);
            // Datas is indexed [col, row]. [1, 0] is the second value in the file, 20, and [0, 1]
            // is the fifth, 50, which starts the second row.
            Assert.Equal(20, form.GridData.Datas[1, 0]);
            Assert.Equal(50, form.GridData.Datas[0, 1]);
            Assert.True(Find<Button>(form, "btnSetting").Enabled);
        }

        [Fact]
        public void DrawColoursEachCellLeavesNodataBlankAndFollowsResize()
        {
            // 10 is the grid minimum and 120 the maximum, so with the default display range they
            // take the first and last palette entries.
            Assert.Equal(form.Palette.Colors[0].ToArgb(), PixelOf(0, 0));
            Assert.Equal(form.Palette.Colors[255].ToArgb(), PixelOf(3, 2));
            // The NODATA cell is skipped, so the new bitmap's transparent pixel stays there with
            // alpha 0.
            Assert.Equal(0, Color.FromArgb(PixelOf(2, 1)).A);

            // A tall, narrow form fires Resize, which redraws into a bitmap of the new size.
            form.ClientSize = new Size(300, 500);
            Assert.Equal(Picture.ClientSize, Picture.Image.Size);
            Assert.Equal(form.Palette.Colors[255].ToArgb(), PixelOf(3, 2));
        }

        [Fact]
        public void PointerShowsTheCellUnderItAndNothingOffTheGrid()
        {
            // Col 1, row 2 is index 2 * 4 + 1 = 9 in the file, value 100.
            Assert.Equal("Col: 1  Row: 2  Value: 100", PointAt(Middle(1, 2)));
            // Just left of the grid, where ConvertPointToColRow still truncates to column 0.
            Assert.Equal("", PointAt(new Point((int)Area.TopLeft.X - 1, Middle(0, 0).Y)));
        }

        [Fact]
        public void SettingDialogShowsGridInfo()
        {
            using (var dialog = ShowSettings())
            {
                Assert.Equal("4", Find<Label>(dialog, "lblCols").Text);
                Assert.Equal("3", Find<Label>(dialog, "lblRows").Text);
                // Min is 10, not -1, because the NODATA cell is left out.
                Assert.Equal("120", Find<Label>(dialog, "lblMax").Text);
                Assert.Equal("10", Find<Label>(dialog, "lblMin").Text);
                Assert.Equal("-1", Find<Label>(dialog, "lblNodataValue").Text);
            }
        }

        [Fact]
        public void SetAppliesTheDisplayRangeAndRedraws()
        {
            using (var dialog = ShowSettings())
            {
                Find<TextBox>(dialog, "txtDispMin").Text = "60";
                Find<TextBox>(dialog, "txtDispMax").Text = "100";
                Find<Button>(dialog, "btnSet").PerformClick();
            }
            // With a display range of 60..100, col 0, row 0 holds 10, below the minimum, and turns
            // white. Col 1, row 1 holds exactly 60 and takes the first palette entry.
            Assert.Equal(100, form.GridData.DisplayMax);
            Assert.Equal(Color.White.ToArgb(), PixelOf(0, 0));
            Assert.Equal(form.Palette.Colors[0].ToArgb(), PixelOf(1, 1));
        }

        [Fact]
        public void TrackBarsChangeThePaletteTheLegendAndTheNextDraw()
        {
            using (var dialog = ShowSettings())
            {
                // Moving the bar updates its text box and the user legend while the dialog is
                // open, and the form's palette keeps the value after it closes.
                Find<TrackBar>(dialog, "trackMaxColor").Value = 255;
                Assert.Equal("255", Find<TextBox>(dialog, "txtMaxColor").Text);
                var legend = (Bitmap)Find<PictureBox>(dialog, "picUserLegend").Image;
                Assert.Equal(form.Palette.Colors[255].ToArgb(), legend.GetPixel(legend.Width - 1, 1).ToArgb());
            }
            Assert.Equal(255, form.Palette.maxColorValue);
            form.DrawGrid();
            // With the palette's top at 255, the grid maximum, 120, now draws with the ramp colour
            // for 254.
            Assert.Equal(ColorPalette.ConvertValueToColor(254).ToArgb(), PixelOf(3, 2));
        }

        [Fact]
        public void LegendStripsSpanTheWholePalette()
        {
            using (var dialog = ShowSettings())
            {
                foreach (var name in new[] { "picLegend", "picUserLegend" })
                {
                    var legend = (Bitmap)Find<PictureBox>(dialog, name).Image;
                    // By default both strips start at ramp value 0, blue, and end on ramp value
                    // 764.
                    Assert.Equal(Color.Blue.ToArgb(), legend.GetPixel(0, 1).ToArgb());
                    Assert.Equal(ColorPalette.ConvertValueToColor(764).ToArgb(), legend.GetPixel(legend.Width - 1, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void DefaultResetsTheRangeBoxesAndTrackBars()
        {
            using (var dialog = ShowSettings())
            {
                Find<TextBox>(dialog, "txtDispMin").Text = "60";
                Find<TrackBar>(dialog, "trackMinColor").Value = 100;
                Find<TrackBar>(dialog, "trackMaxColor").Value = 300;
                // btnAuto restores the grid's own minimum and maximum and the full track bar
                // range, undoing all three changes.
                Find<Button>(dialog, "btnAuto").PerformClick();

                Assert.Equal("10", Find<TextBox>(dialog, "txtDispMin").Text);
                Assert.Equal("120", Find<TextBox>(dialog, "txtDispMax").Text);
                Assert.Equal(0, Find<TrackBar>(dialog, "trackMinColor").Value);
                Assert.Equal(ColorPalette.EnableMaxValue, Find<TrackBar>(dialog, "trackMaxColor").Value);
            }
        }
    }
}
