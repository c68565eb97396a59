/*
 * Decodes a DDS icon sheet with Pfim, copies its pixels into a GDI+ bitmap and cuts that bitmap
 * into 32x32 cells keyed 0, 1, 2 and so on. LoadItemImages and LoadGrades both just call
 * LoadCells, so they behave the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace DDS
{
    /// <summary>
    /// Reads the client's DDS icon sheets (decoded by Pfim) and cuts them into 32x32 cells,
    /// numbered row by row from 0.
    /// </summary>
    public static class FiestaDDS
    {
        public static Dictionary<int, Bitmap> LoadItemImages(string Path)
        {
            return LoadCells(Path);
        }

        public static Dictionary<int, Bitmap> LoadGrades(string Path)
        {
            return LoadCells(Path);
        }

        private static Dictionary<int, Bitmap> LoadCells(string Path)
        {
            Dictionary<int, Bitmap> Cells = new Dictionary<int, Bitmap>();
            using (Pfim.IImage Image = Pfim.Pfim.FromFile(Path))
            {
                PixelFormat Format;
                // Only 32-bit RGBA and 24-bit RGB are mapped to a bitmap format; any other decoded
                // format throws before a bitmap is made.
                if (Image.Format == Pfim.ImageFormat.Rgba32) { Format = PixelFormat.Format32bppArgb; }
                else if (Image.Format == Pfim.ImageFormat.Rgb24) { Format = PixelFormat.Format24bppRgb; }
                else { throw new InvalidDataException(string.Format("{0}: the pixel format {1} is not supported.", System.IO.Path.GetFileName(Path), Image.Format)); }

                Bitmap Sheet = new Bitmap(Image.Width, Image.Height, Format);
                BitmapData Bits = Sheet.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.WriteOnly, Format);
                for (int Row = 0; Row < Image.Height; Row++)
                {
                    // Rows are copied one at a time because the decoded stride and the bitmap
                    // stride can differ, and copying the shorter one keeps each row inside both
                    // buffers.
                    Marshal.Copy(Image.Data, Row * Image.Stride, Bits.Scan0 + Row * Bits.Stride, Math.Min(Image.Stride, Bits.Stride));
                }
                Sheet.UnlockBits(Bits);

                // Only whole cells are cut. For example, a 100x70 sheet gives 3 columns and 2
                // rows, so 6 cells, and the edge strips are dropped.
                for (int Y = 0; Y + 32 <= Image.Height; Y += 32)
                {
                    for (int X = 0; X + 32 <= Image.Width; X += 32)
                    {
                        // Using Count as the key numbers the cells in the order they are cut, left
                        // to right and then down.
                        Cells.Add(Cells.Count, Sheet.Clone(new Rectangle(X, Y, 32, 32), Format));
                    }
                }
            }
            return Cells;
        }
    }
}
