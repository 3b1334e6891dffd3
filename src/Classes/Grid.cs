/*
 * Loads a headerless binary raster into a two-dimensional array of doubles, given its size,
 * element type and NODATA value. It records the smallest and largest real values as the initial
 * display range. ReadFile is the way to get a filled grid, since the constructor alone leaves
 * Datas unset. Any exception while reading makes ReadFile return null instead of a partial grid.
 */
using System;
using System.IO;
using System.Linq;

namespace RasterBinaryViewer.Classes
{
    public class Grid
    {
        public String FilePath = "";
        public int Ncols { get; private set; }
        public int Nrows { get; private set; }
        public DataTypeHandler GridDataType { get; private set; }
        public double NODATA_value { get; private set; }
        public double[,] Datas { get; private set; }
        public double Max { get; private set; }
        public double Min { get; private set; }
        public double DisplayMax = 0;
        public double DisplayMin = 0;

        public Grid(int cols, int rows, double nodataValue, string dataType)
        {
            GridDataType = new DataTypeHandler(dataType);
            NODATA_value = nodataValue;
            this.Ncols = cols;
            this.Nrows = rows;
            this.Max = 0;
            this.Min = 0;
        }


        public static Grid ReadFile(string file, string dataType, int cols, int rows, double nodataValue)
		{
            try
            {
                // With an unrecognised type name there is no converter, so in a grid with any
                // cells, reading the first cell throws and ReadFile returns null.
                var grid = new Grid(cols, rows, nodataValue, dataType);
                grid.FilePath = file;

                int byteNum = grid.GridDataType.ByteNum;
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    // Datas is indexed [col, row] while the file is read row by row, each row
                    // being Ncols consecutive elements. Bytes beyond Ncols×Nrows elements are
                    // ignored.
                    grid.Datas = new double[grid.Ncols, grid.Nrows];
                    int readCount = 0;
                    bool firstValue = true;
                    int bytesLeft = (int)fs.Length;
                    byte[] data = new byte[byteNum];
                    for (int row = 0; row < grid.Nrows; row++)
                    {
                        for (int col = 0; col < grid.Ncols; col++)
                        {
                            // Once the file runs out, a cell that gets fewer bytes than its width
                            // takes the NODATA value instead of the buffer's leftover bytes.
                            readCount = fs.Read(data, 0, Math.Min(data.Length, bytesLeft));
                            bytesLeft -= readCount;
                            double value = readCount < byteNum ? grid.NODATA_value : grid.GridDataType.UseBitConverter(data, 0);
                            grid.Datas[col, row] = value;
                            // NODATA cells are matched by exact equality and excluded from Max and
                            // Min. If every cell is NODATA, both stay 0.
                            if (grid.NODATA_value != value)
                            {
                                // The first cell that is not NODATA starts both Max and Min.
                                if (firstValue || grid.Max < value)
                                    grid.Max = value;
                                if (firstValue || grid.Min > value)
                                    grid.Min = value;
                                firstValue = false;
                            }

                        }
                    }
                }
                // The display range starts as the full data range and can later be changed apart
                // from Max and Min.
                grid.DisplayMax = grid.Max;
                grid.DisplayMin = grid.Min;
                return grid;
            }
            catch
            {
                //ファイルが読めなかったらnullで返す
                return null;
            }
             
        }

    }
}
