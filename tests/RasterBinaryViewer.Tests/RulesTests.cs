/*
 * Checks the rules under the viewer. Grid.ReadFile decodes a headerless binary file of cells by
 * type name and finds its value range. ColorPalette turns ramp positions and values into colours.
 * DrawingArea fits a grid into a picture and maps pixels back to cells. Grid tests write their
 * bytes to a temporary file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using RasterBinaryViewer.Classes;
using Xunit;

namespace RasterBinaryViewer.Tests
{
    public class GridTests
    {
        static Grid Read(byte[] bytes, string type, int cols, int rows, double nodataValue)
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, bytes);
                return Grid.ReadFile(file, type, cols, rows, nodataValue);
            }
            finally
            {
                // The file is deleted whether ReadFile returns a grid, returns null or throws.
                File.Delete(file);
            }
        }

        static byte[] Floats(params float[] cells)
        {
            // Each float becomes four bytes in the machine's byte order, the cells following one
            // another with no header.
            return cells.SelectMany(BitConverter.GetBytes).ToArray();
        }

        /// <summary>
        /// Each row pairs a type name, in varied case and once padded with spaces, with one cell's
        /// bytes and the double it should read as. -5000000000 fits only in INT64.
        /// </summary>
        public static IEnumerable<object[]> TypedCells => new[]
        {
            new object[] { "int16", BitConverter.GetBytes((short)-7), -7.0 },
            new object[] { " Int32 ", BitConverter.GetBytes(-70000), -70000.0 },
            new object[] { "INT64", BitConverter.GetBytes(-5000000000L), -5000000000.0 },
            new object[] { "Float", BitConverter.GetBytes(2.5f), 2.5 },
            new object[] { "double", BitConverter.GetBytes(-0.125), -0.125 },
        };

        [Theory]
        [MemberData(nameof(TypedCells))]
        public void ReadFileTakesEachTypeNameInAnyCase(string type, byte[] cell, double expected)
        {
            // The cell is written twice, so a 2 by 1 grid must read the second value right after
            // the first's byte width.
            var grid = Read(cell.Concat(cell).ToArray(), type, 2, 1, 0);
            Assert.Equal(expected, grid.Datas[0, 0]);
            Assert.Equal(expected, grid.Datas[1, 0]);
        }

        [Fact]
        public void ReadFileGivesNullForAnUnknownTypeOrAMissingFile()
        {
            // An unknown type name and a missing file both give null rather than throwing, and
            // OpenGrid reports null with a message.
            Assert.Null(Read(Floats(1), "REAL", 1, 1, 0));
            Assert.Null(Grid.ReadFile(Path.Combine(Path.GetTempPath(), "no-such-grid.bin"), "FLOAT", 1, 1, 0));
        }

        [Fact]
        public void MaxAndMinAreTheLargestAndSmallestCellsThatAreNotNodata()
        {
            // In row order the cells are 10, 9999, 106, 40. 9999 is NODATA, so Max is 106, and
            // DisplayMin starts at Min.
            var positive = Read(Floats(10, 9999, 106, 40), "FLOAT", 2, 2, 9999);
            Assert.Equal(106, positive.Max);
            Assert.Equal(10, positive.Min);
            Assert.Equal(10, positive.DisplayMin);

            // With every cell negative, Max is still the largest cell, -5, and Min is -50 because
            // -9999 is NODATA.
            var negative = Read(Floats(-5, -50, -9999, -20), "FLOAT", 2, 2, -9999);
            Assert.Equal(-5, negative.Max);
            Assert.Equal(-50, negative.Min);
        }
    }

    public class ColorPaletteTests
    {
        [Fact]
        public void RampRunsBlueGreenYellowRedAndBlackOutside()
        {
            // The ramp covers positions 0..767: 0 is blue, 256 green, 511 yellow and 767 red.
            Assert.Equal(Color.Blue.ToArgb(), ColorPalette.ConvertValueToColor(0).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), ColorPalette.ConvertValueToColor(256).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), ColorPalette.ConvertValueToColor(511).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), ColorPalette.ConvertValueToColor(767).ToArgb());
            // Compared as Color, not ARGB, so 768, past the ramp, must give Color.Black itself,
            // since Color equality also compares names.
            Assert.Equal(Color.Black, ColorPalette.ConvertValueToColor(768));
        }

        [Fact]
        public void GetColorMapsTheRangeOntoThePaletteAndWhiteOutsideIt()
        {
            var palette = new ColorPalette();
            int white = Color.White.ToArgb();
            // Arguments are value, max, min and alpha percent. 15 is halfway from 10 to 20, half
            // of 255 is 127.5, and the value lands on entry 127. 99, above the maximum, still
            // takes the last entry.
            Assert.Equal(palette.Colors[0].ToArgb(), palette.GetColor(10, 20, 10, 100).ToArgb());
            Assert.Equal(palette.Colors[127].ToArgb(), palette.GetColor(15, 20, 10, 100).ToArgb());
            Assert.Equal(palette.Colors[255].ToArgb(), palette.GetColor(99, 20, 10, 100).ToArgb());
            // A value below the minimum, a maximum below the minimum, and a range with maximum
            // equal to minimum all give white.
            Assert.Equal(white, palette.GetColor(9, 20, 10, 100).ToArgb());
            Assert.Equal(white, palette.GetColor(15, 10, 20, 100).ToArgb());
            Assert.Equal(white, palette.GetColor(10, 10, 10, 100).ToArgb());
            // An alpha of 50 percent makes A 127, half of 255 truncated.
            Assert.Equal(127, palette.GetColor(15, 20, 10, 50).A);
        }
    }

    public class DrawingAreaTests
    {
        [Fact]
        public void FitsByHeightOrWidthAndFindsTheCellUnderAPoint()
        {
            var byHeight = new DrawingArea(new Size(400, 200), new Grid(56, 30, 0, "FLOAT"));
            // 400 / 56 is about 7.1 and 200 / 30 about 6.7. The smaller wins, so the grid fills
            // the height and is centred across, with its left edge at 200 minus half of 56 * 6.67,
            // about 13.3.
            Assert.Equal(200.0 / 30, byHeight.CellLength, 3);
            Assert.Equal(200 - 56 * 200.0 / 30 / 2, byHeight.TopLeft.X, 3);
            Assert.Equal(0, byHeight.TopLeft.Y);

            // 100 / 2 = 50 is smaller than 200 / 2 = 100, so cells are 50 pixels and the
            // 100-pixel-tall grid is centred down at y 50.
            var byWidth = new DrawingArea(new Size(100, 200), new Grid(2, 2, 0, "FLOAT"));
            Assert.Equal(new PointF(0, 50), byWidth.TopLeft);
            // Cell (1, 1) starts at (50, 50 + 50). Point (75, 60) gives col 75 / 50 = 1.5 and row
            // (60 - 50) / 50 = 0.2, which truncate to (1, 0).
            Assert.Equal(new RectangleF(50, 100, 50, 50), byWidth.GetCellRectF(1, 1));
            Assert.Equal(new Point(1, 0), byWidth.ConvertPointToColRow(new Point(75, 60)));
        }
    }
}
