/*
 * Builds a 256-entry colour ramp from a window of a 768-step scale that runs blue, green, yellow,
 * red, and maps data values onto it. SetColors keeps the window bounds beside the ramp so they can
 * be read back. GetColor scales a value between min and max into an index of the current ramp,
 * with alpha taken from a percentage.
 */
using System;
using System.Drawing;

namespace RasterBinaryViewer.Classes
{
    public class ColorPalette
    {
        const int ColorNum = 256;
        /// <summary>
        /// 最大色番号(767=2^8*3-1)
        /// </summary>
        public const int EnableMaxValue = 767;

        /// <summary>
        /// カラーのすそ
        /// </summary>
        public int minColorValue { get; private set; }
        /// <summary>
        /// カラーのかしら
        /// </summary>
        public int maxColorValue { get; private set; }
        /// <summary>
        /// カラー
        /// </summary>
        public Color[] Colors { get; private set; }
        
        public ColorPalette()
        {
            SetColors(0, EnableMaxValue);
        }

        public void SetColors(int minValue, int maxValue)
        {
            Colors = MakeColors(minValue, maxValue);
            this.minColorValue = minValue;
            this.maxColorValue = maxValue;
        }

        /// <summary>
        /// 色作成
        /// </summary>
        public static Color[] MakeColors(int minValue, int maxValue)
        {
            var colors = new Color[ColorNum];
            // The window is cut into 256 equal float steps. For the default 0..767 the step is
            // 767/256 ≈ 2.996, so entry 255 gets (int)763.98 = 763 rather than 767. A min above
            // max gives a negative step and a ramp that runs backwards.
            float gap = (float)(maxValue - minValue) / colors.Length;

            float val = minValue;
            for (int i = 0; i < ColorNum; i++)
            {
                colors[i] = ConvertValueToColor((int)val);
                val += gap;
            }
            return colors;
        }

        /// <summary>
        /// デフォルトの色に設定 
        /// </summary>
        public static Color[] GetDefaltColors()
        {
            return ColorPalette.MakeColors(0, ColorPalette.EnableMaxValue);
        }

        /// <summary>
        /// 色データに変換
        /// </summary>
        public static Color ConvertValueToColor(Int32 value)
        {
            // Each band of 256 steps moves one channel: blue falls as green rises, then red rises,
            // then green falls. Anything below 0 or from 768 up is black.
            if (value < ColorNum)
            {
                return Color.FromArgb(255, 0, value, 255 - value);
            }
            else if (ColorNum <= value && value < 512)
            {
                value -= ColorNum;
                return Color.FromArgb(255, value, 255, 0);
            }
            else if (512 <= value && value < 768)
            {
                value -= 512;
                return Color.FromArgb(255, 255, 255 - value, 0);
            }
            return Color.Black;
        }

        public Color GetColor(double value, double max, double min, int transparency)
        {
            Int32 alpha = (Int32)(255.0 * transparency / 100);
            if (max < min)
                return Color.FromArgb(alpha, Color.White);

            if (min > value)
                return Color.FromArgb(alpha, Color.White);

            if (value > max)
                max = value;

            double range = max - min;
            if (range == 0)
                return Color.FromArgb(alpha, Color.White);

            double valueRatio = (value - min) / range;
            // A value above max has already been made the new max, so the ratio stays within 0..1.
            // For example, min 0, max 10 and value 5 give 255 × 0.5 = index 127.
            Int32 colorIndex = (Int32)((Colors.Length - 1) * valueRatio);

            return Color.FromArgb(alpha, Colors[colorIndex]);
        }
    }
}
