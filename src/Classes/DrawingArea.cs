/*
 * Fits a grid of square cells into a picture box, centred and letterboxed to keep the grid's
 * aspect ratio. It then converts between cell indices and pixel positions in that fitted area.
 */
using System.Drawing;

namespace RasterBinaryViewer.Classes
{
    public class DrawingArea
    {
        /// <summary>
        /// 描画する領域の左上の頂点
        /// </summary>
        public PointF TopLeft { get; private set; }
        /// <summary>
        /// 描画する領域の右下の頂点
        /// </summary>
        public PointF BottomRight { get; private set; }
        /// <summary>
        /// 矩い一辺の長さ
        /// </summary>
        public float CellLength { get; private set; }

        public DrawingArea(Size pictureSize ,Grid grid){
            //縦横比を求める
            float midX = pictureSize.Width / 2;
            float midY = pictureSize.Height / 2;
            double pictureRate = (double)pictureSize.Width / pictureSize.Height;
            double gridRate = (double)grid.Ncols / grid.Nrows;
            // A grid relatively wider than the picture fills the full width. For example, an
            // 800×600 box and a 56×30 grid give cells of 800/56 ≈ 14.29 px and a 428.6 px tall
            // area starting at y ≈ 85.7.
            if (pictureRate <= gridRate)
            {
                //横幅が基準
                //縦=横✖縦横比
                float heightSize = grid.Nrows * ((float)pictureSize.Width / grid.Ncols);//描画したい範囲の高さ
                this.TopLeft = new PointF(0, midY - heightSize / 2);
                this.BottomRight = new PointF(pictureSize.Width, midY + heightSize / 2);
                this.CellLength = (BottomRight.X - TopLeft.X) / grid.Ncols;
            }
            else
            {
                //高さが基準
                float widthSize = grid.Ncols * ((float)pictureSize.Height / grid.Nrows);//描画したい範囲の横幅
                this.TopLeft = new PointF(midX - widthSize / 2, 0);
                this.BottomRight = new PointF(midX + widthSize / 2, pictureSize.Height);
                this.CellLength = (BottomRight.Y - TopLeft.Y) / grid.Nrows;
            }


        }
        /// <summary>
        /// 座標からセルの位置を徐する
        /// </summary>
        public RectangleF GetCellRectF(int col, int row)
        {
            // The same CellLength is used on both axes, so every cell is square, and col and row
            // are not checked against the grid size.
            float startX = this.TopLeft.X + this.CellLength * col;
            float startY = this.TopLeft.Y + this.CellLength * row;
            return new RectangleF(startX, startY, this.CellLength, this.CellLength);
        }
        /// <summary>
        /// 特定のポイントのセルの座標を返す
        /// </summary>
        public Point ConvertPointToColRow(Point point)
        {
            //画面上の描画したい領域のローカル座標に変更
            PointF localPoint = new PointF(point.X - this.TopLeft.X, point.Y - this.TopLeft.Y);
            // Casting truncates toward zero, so points up to one cell left of or above the area
            // still give 0. Points outside the area give indices beyond the grid, which callers
            // must check.
            int col = (int)(localPoint.X / CellLength);
            int row = (int)(localPoint.Y / CellLength);
            return new Point(col, row);
        }

    }   
}
