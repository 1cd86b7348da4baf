/*
 * Supplies a button image as a new blank 24 by 24 bitmap on each read.
 */
using System.Drawing;

namespace Com.TELMEBEX.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// 按钮图片（空白占位）
        /// </summary>
        internal static Bitmap morewhitein
        {
            get { return new Bitmap(24, 24); }
        }
    }
}
