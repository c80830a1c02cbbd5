/*
 * Draws 16-pixel blue check box glyphs with GDI+ and keeps each bitmap in a static field, so every
 * reader of a property shares one instance; DrawCheckbox is the only producer.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALVERO.SALVO.APT.UI.Reports.Properties
{
    /// <summary>
    /// The reports' image resources: the blue check box glyphs the check boxes print, drawn on
    /// first use.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap checkboxBlueChecked;
        private static Bitmap checkboxBlueUnchecked;

        /// <summary>
        /// Every read after the first returns the same cached Bitmap, so callers must not dispose
        /// or alter it.
        /// </summary>
        internal static Bitmap CheckboxBlue_Checked => checkboxBlueChecked ?? (checkboxBlueChecked = DrawCheckbox(true));

        internal static Bitmap CheckboxBlue_Unchecked => checkboxBlueUnchecked ?? (checkboxBlueUnchecked = DrawCheckbox(false));

        private static Bitmap DrawCheckbox(bool isChecked)
        {
            var bitmap = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var pen = new Pen(Color.RoyalBlue, 1.5f))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.Clear(Color.Transparent);
                // The square spans pixels 1 to 14, leaving a margin so the 1.5-pixel pen isn't
                // clipped at the 16-pixel edge.
                graphics.DrawRectangle(pen, 1, 1, 13, 13);
                if (isChecked)
                {
                    // Two strokes, (4,8) to (7,11) then up to (12,4), form the tick inside the
                    // square.
                    graphics.DrawLines(pen, new[] { new PointF(4, 8), new PointF(7, 11), new PointF(12, 4) });
                }
            }
            return bitmap;
        }
    }
}
