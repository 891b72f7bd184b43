/*
 * Supplies the button images as static Bitmap properties, each filled by its own call to
 * Platzhalter with a separate 16 by 16 bitmap.
 */
using System.Drawing;

namespace DradeTo.Properties
{
    /// <summary>
    /// Bilder der Schaltflächen. Die Originalgrafiken fehlen: jedes Bild ist ein leerer Platzhalter mit grauem Rahmen.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Platzhalter()
        {
            Bitmap bild = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bild))
            {
                // DrawRectangle with width and height 15 covers pixels 0 to 15, so the one-pixel
                // frame runs along all four edges of the 16-pixel image. The interior keeps the
                // transparent fill of a new Bitmap.
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return bild;
        }

        /// <summary>
        /// These initializers run once, when the class is first used, so repeated reads return the
        /// same Bitmap object. A caller that disposes one breaks every later use of that property.
        /// </summary>
        internal static Bitmap BitmapResource1 { get; } = Platzhalter();
        internal static Bitmap BitmapResource2 { get; } = Platzhalter();
        internal static Bitmap BitmapResource3 { get; } = Platzhalter();
        internal static Bitmap BitmapResource4 { get; } = Platzhalter();
        internal static Bitmap BitmapResource5 { get; } = Platzhalter();
        internal static Bitmap BitmapResource6 { get; } = Platzhalter();
        internal static Bitmap BitmapResource7 { get; } = Platzhalter();
        internal static Bitmap BitmapResource8 { get; } = Platzhalter();
        internal static Bitmap BitmapResource9 { get; } = Platzhalter();
        internal static Bitmap BitmapResource10 { get; } = Platzhalter();
        internal static Bitmap BitmapResource11 { get; } = Platzhalter();
        internal static Bitmap BitmapResource12 { get; } = Platzhalter();
        internal static Bitmap BitmapResource13 { get; } = Platzhalter();
        internal static Bitmap BitmapResource14 { get; } = Platzhalter();
        internal static Bitmap BitmapResource15 { get; } = Platzhalter();
        internal static Bitmap BitmapResource16 { get; } = Platzhalter();
        internal static Bitmap BitmapResource17 { get; } = Platzhalter();
        internal static Bitmap BitmapResource18 { get; } = Platzhalter();
        internal static Bitmap BitmapResource19 { get; } = Platzhalter();
        internal static Bitmap BitmapResource20 { get; } = Platzhalter();
        internal static Bitmap BitmapResource22 { get; } = Platzhalter();
    }
}
