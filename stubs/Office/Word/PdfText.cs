// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): the PDF export of a document's text, with PdfSharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Office.Interop.Word
{
    #region PdfText - start
    /// <summary>
    /// Writes paragraphs of text on A4 pages: lines with Hebrew are set right to left and aligned
    /// to the right, other lines to the left.
    /// </summary>
    internal static class PdfText
    {
        private const double Margin = 56;

        internal static void Write(string path, List<string> paragraphs)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FileFontResolver();
            XFont font = new XFont("Sans", 11, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
            PdfDocument pdf = new PdfDocument();
            PdfPage page = NewPage(pdf);
            XGraphics g = XGraphics.FromPdfPage(page);
            double lineHeight = font.GetHeight() * 1.2;
            double width = page.Width.Point - 2 * Margin;
            double y = Margin;
            foreach (string paragraph in paragraphs)
            {
                foreach (string line in Wrap(paragraph.Replace("\t", "    "), g, font, width))
                {
                    if (y + lineHeight > page.Height.Point - Margin)
                    {
                        g.Dispose();
                        page = NewPage(pdf);
                        g = XGraphics.FromPdfPage(page);
                        y = Margin;
                    }
                    bool rtl = HasRtl(line);
                    string shown = rtl ? Visual(line) : line;
                    XRect rect = new XRect(Margin, y, width, lineHeight);
                    g.DrawString(shown, font, XBrushes.Black, rect, rtl ? XStringFormats.TopRight : XStringFormats.TopLeft);
                    y += lineHeight;
                }
            }
            g.Dispose();
            pdf.Save(path);
        }

        private static PdfPage NewPage(PdfDocument pdf)
        {
            PdfPage page = pdf.AddPage();
            page.Size = PageSize.A4;
            return page;
        }

        /// <summary>
        /// Breaks a paragraph into lines that fit the width, at spaces where it can.
        /// </summary>
        private static List<string> Wrap(string paragraph, XGraphics g, XFont font, double width)
        {
            List<string> lines = new List<string>();
            string line = "";
            foreach (string word in paragraph.Split(' '))
            {
                string candidate = line == "" ? word : line + " " + word;
                if (line != "" && g.MeasureString(candidate, font).Width > width)
                {
                    lines.Add(line);
                    candidate = word;
                }
                line = candidate;
            }
            lines.Add(line);
            return lines;
        }

        private static bool IsRtl(char c)
        {
            return (c >= '\u0590' && c <= '\u08FF') || (c >= '\uFB1D' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF');
        }

        private static bool IsLtr(char c)
        {
            return char.IsLetterOrDigit(c) && !IsRtl(c);
        }

        private static bool HasRtl(string s)
        {
            foreach (char c in s) if (IsRtl(c)) return true;
            return false;
        }

        /// <summary>
        /// The line in the order it is seen: reversed, with each run of Latin letters and digits
        /// (and what lies between them) kept left to right, and brackets outside such runs mirrored.
        /// </summary>
        private static string Visual(string s)
        {
            char[] a = s.ToCharArray();
            Array.Reverse(a);
            int i = 0;
            while (i < a.Length)
            {
                if (IsLtr(a[i]))
                {
                    int last = i;
                    for (int j = i; j < a.Length && !IsRtl(a[j]); j++)
                    {
                        if (IsLtr(a[j])) last = j;
                    }
                    Array.Reverse(a, i, last - i + 1);
                    i = last + 1;
                }
                else
                {
                    int m = "()[]{}<>".IndexOf(a[i]);
                    if (m >= 0) a[i] = ")(][}{><"[m];
                    i++;
                }
            }
            return new string(a);
        }
    }

    /// <summary>
    /// Gives PdfSharp the bytes of a TrueType font file with Hebrew letters, since it cannot read
    /// fonts through GDI under Mono.
    /// </summary>
    internal class FileFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("TextFont");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FindFontFile());
        }

        private static string FindFontFile()
        {
            string[] known =
            {
                "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts", "arial.ttf"),
            };
            foreach (string f in known)
            {
                if (File.Exists(f)) return f;
            }
            foreach (string dir in new[] { "/usr/share/fonts", "/usr/local/share/fonts" })
            {
                if (!Directory.Exists(dir)) continue;
                string[] found = Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories);
                if (found.Length > 0) return found[0];
            }
            throw new FileNotFoundException("No TrueType font file was found for the PDF.");
        }
    }
    #endregion PdfText - end
}
