// Part of the scanner stand-ins (stubs/WIA and stubs/Bytescout, which links this file): writes a scanned page with its
// resolution in the file. libgdiplus saves a JPEG and a TIFF without one and a BMP at 96 dpi, so the resolution is set
// in the written bytes: the JFIF density of a JPEG, the XResolution/YResolution tags of a TIFF, the pixels per metre
// of a BMP (which libgdiplus does not read back). A PNG is written as libgdiplus writes it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ScannerStandIns
{
    internal static class PageFile
    {
        /// <summary>
        /// Writes page to path in format, carrying page's horizontal resolution (dots per inch).
        /// </summary>
        public static void Save(Bitmap page, string path, ImageFormat format)
        {
            int dpi = (int)Math.Round(page.HorizontalResolution);
            MemoryStream ms = new MemoryStream();
            page.Save(ms, format);
            byte[] b = ms.ToArray();
            if (format.Guid == ImageFormat.Jpeg.Guid && b.Length > 18 && b[6] == 'J' && b[7] == 'F' && b[8] == 'I' && b[9] == 'F')
            {
                b[13] = 1;  // density in dots per inch
                b[14] = b[16] = (byte)(dpi >> 8);
                b[15] = b[17] = (byte)dpi;
            }
            else if (format.Guid == ImageFormat.Bmp.Guid && b.Length > 46)
            {
                byte[] perMetre = BitConverter.GetBytes((int)Math.Round(dpi / 0.0254));
                Array.Copy(perMetre, 0, b, 38, 4);
                Array.Copy(perMetre, 0, b, 42, 4);
            }
            else if (format.Guid == ImageFormat.Tiff.Guid && b.Length > 8 && b[0] == 'I' && b[1] == 'I')
            {
                b = TiffWithResolution(b, dpi);
            }
            File.WriteAllBytes(path, b);
        }

        /// <summary>
        /// A little-endian TIFF with a new first directory: the old entries and the resolution
        /// tags, sorted by tag as TIFF wants them, written after the old data.
        /// </summary>
        private static byte[] TiffWithResolution(byte[] tif, int dpi)
        {
            int ifd = BitConverter.ToInt32(tif, 4);
            int count = BitConverter.ToUInt16(tif, ifd);
            int nextIfd = BitConverter.ToInt32(tif, ifd + 2 + 12 * count);
            SortedDictionary<int, byte[]> entries = new SortedDictionary<int, byte[]>();
            for (int i = 0; i < count; i++)
            {
                byte[] e = new byte[12];
                Array.Copy(tif, ifd + 2 + 12 * i, e, 0, 12);
                entries[BitConverter.ToUInt16(e, 0)] = e;
            }
            MemoryStream ms = new MemoryStream();
            ms.Write(tif, 0, tif.Length);
            if (ms.Length % 2 == 1) ms.WriteByte(0);
            int rational = (int)ms.Length;
            Write(ms, BitConverter.GetBytes(dpi));
            Write(ms, BitConverter.GetBytes(1));
            entries[282] = Entry(282, 5, rational);   // XResolution
            entries[283] = Entry(283, 5, rational);   // YResolution
            entries[296] = Entry(296, 3, 2);          // ResolutionUnit: inch
            int newIfd = (int)ms.Length;
            Write(ms, BitConverter.GetBytes((ushort)entries.Count));
            foreach (byte[] e in entries.Values) Write(ms, e);
            Write(ms, BitConverter.GetBytes(nextIfd));
            byte[] b = ms.ToArray();
            Array.Copy(BitConverter.GetBytes(newIfd), 0, b, 4, 4);
            return b;
        }

        private static byte[] Entry(int tag, int type, int value)
        {
            byte[] e = new byte[12];
            Array.Copy(BitConverter.GetBytes((ushort)tag), 0, e, 0, 2);
            Array.Copy(BitConverter.GetBytes((ushort)type), 0, e, 2, 2);
            Array.Copy(BitConverter.GetBytes(1), 0, e, 4, 4);
            Array.Copy(BitConverter.GetBytes(value), 0, e, 8, 4);
            return e;
        }

        private static void Write(MemoryStream ms, byte[] data)
        {
            ms.Write(data, 0, data.Length);
        }
    }
}
