/*
 * Checks image-to-PDF conversion in two ways. A drawn PNG converted directly must give a one-page
 * PDF that holds an image. A background conversion of a missing file must report its failure
 * through a box whose caption the test reads, with a WinForms synchronization context swapped in
 * for that part.
 */
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using SlimGraphics;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so these window tests never run in
    /// parallel with the others.
    /// </summary>
    [Collection("WinForms")]
    public class ClassImagesTests
    {
        [Fact]
        public void ConvertToPdf_WritesOnePagePdfOfTheImage()
        {
            // A random folder name keeps the files of each run apart.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string png = Path.Combine(dir, "scan.png");
            string pdf = Path.Combine(dir, "scan.pdf");
            using (Bitmap bmp = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, 20, 20, 60, 40);
                }
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }

            new ClassImages().ConvertToPdf(png, pdf);

            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", text);
            // The \b keeps the page tree's "/Type /Pages" from matching, because the "s" after
            // "Page" is a word character, so only the single page object counts.
            Assert.Single(Regex.Matches(text, @"/Type\s*/Page\b"));
            Assert.Matches(@"/Subtype\s*/Image", text);

            // In the background, a source that is missing ends with an error box, not silence.
            ClassImages images = new ClassImages();
            System.Threading.SynchronizationContext previous = System.Threading.SynchronizationContext.Current;
            // StartConvert runs while a WinForms context is current; the old context is saved
            // above and put back in the finally block, so later tests in the collection see it
            // unchanged.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            try
            {
                using (System.Windows.Forms.Form f = new System.Windows.Forms.Form())
                using (ModalCloser closer = new ModalCloser())
                {
                    images.ChangeFormBackgroundImage(f, "");
                    images.StartConvert(Path.Combine(dir, "missing.png"), Path.Combine(dir, "missing.pdf"));
                    // Waits until the first box has been captured, and then checks its caption
                    // against the name of the method that was called.
                    FormsTestHelper.Until(() => closer.Captions.Count > 0);
                    Assert.Equal(new[] { "StartConvert()" }, closer.Captions);
                }
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }
}
