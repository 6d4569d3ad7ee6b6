using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace QuaroRen
{
    /// <summary>
    /// One tooth of the dental chart: the tooth picture with the condition pictures drawn over it.
    /// </summary>
    public class ToothButton : PictureBox
    {
        /// <summary>
        /// How opaque the condition pictures are drawn on every tooth, from 0 to 1.
        /// </summary>
        public static float Opacity = 1f;

        public List<Bitmap> Pictures { get; } = new List<Bitmap>();

        public bool Selected { get; set; }

        public ToothButton()
        {
            // Hooked first, so the pictures lie under what the chart's own Paint handlers draw.
            Paint += DrawPictures;
        }

        private void DrawPictures(object sender, PaintEventArgs e)
        {
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(new ColorMatrix { Matrix33 = Opacity });
            foreach (Bitmap picture in Pictures)
            {
                Rectangle place = new Rectangle((Width - picture.Width) / 2, (Height - picture.Height) / 2, picture.Width, picture.Height);
                e.Graphics.DrawImage(picture, place, 0, 0, picture.Width, picture.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }

    /// <summary>
    /// What a click on the dental chart does; in Default the chart shows the patient's records.
    /// </summary>
    public enum UtilizationPlace
    {
        Default,
        Picture,
        Selected,
        Treatment
    }

    public class DisEventArgs : EventArgs
    {
        public int ToothNumber { get; set; }
    }
}
