/*
 * Covers the scanning forms and classes and the ClassImages helpers. The scan tests check that a
 * scan is written into a folder under the typed name and in the requested type. ClassImages
 * converts between image files, bytes, MDI backgrounds and list-view icons. Each test gets a fresh
 * folder from NewFolder, so directory listings show only what that test wrote. ModalCloser records
 * the captions of the dialogs the scan code opens.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SlimGraphics;
using SlimScanning;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class ScanningJobsTests
    {
        private static string NewFolder()
        {
            // GetRandomFileName gives a unique name, so tests never see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string SavePng(string dir)
        {
            string png = Path.Combine(dir, "picture.png");
            // This is a 40x30 picture with one black pixel at (5,5). Later tests check that both
            // the size and the pixel survive.
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                bmp.SetPixel(5, 5, Color.Black);
                bmp.Save(png, ImageFormat.Png);
            }
            return png;
        }

        private static Control Find(Form form, string name)
        {
            // Passing true searches nested containers, and Single throws if the name matches no
            // control or more than one.
            return form.Controls.Find(name, true).Single();
        }

        // C1: FormTikRefoe's scan button opens FormScanFile(folder, type, scan folder).
        [Fact]
        public void FormScanFile_ScansThroughWiaIntoTheFolderInTheGivenType()
        {
            string dir = NewFolder();
            using (ModalCloser closer = new ModalCloser())
            using (FormScanFile form = new FormScanFile(dir, "png", ""))
            {
                form.Show();
                // The form adds the type given to the constructor to this name, so "png" yields
                // doc.png.
                Find(form, "textBoxScannedFile").Text = "doc";
                ((Button)Find(form, "button1")).PerformClick();
                Assert.Equal(new[] { "סריקה" }, closer.Captions);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("doc.png", form.DestOnlyFileName);
            }
            using (Image page = Image.FromFile(Path.Combine(dir, "doc.png")))
                Assert.Equal(ImageFormat.Png, page.RawFormat);
        }

        [Fact]
        public void FormScan_RefusesAnEmptyNameAndAnExistingFile()
        {
            string dir = NewFolder();
            string old = Path.Combine(dir, "doc.tif");
            File.WriteAllText(old, "old");
            using (ModalCloser closer = new ModalCloser())
            using (FormScan form = new FormScan(dir))
            {
                form.Show();
                Button scan = (Button)Find(form, "button1");
                // The first click has an empty name, and the second uses a name whose .tif already
                // exists. Each shows one refusal, and the folder keeps only the old file,
                // unchanged.
                scan.PerformClick();
                Find(form, "textBoxScannedFile").Text = "doc";
                scan.PerformClick();
                Assert.Equal(new[] { "שם קובץ", "שם קובץ" }, closer.Captions);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { old }, Directory.GetFiles(dir));
            Assert.Equal("old", File.ReadAllText(old));
        }

        // C2: the TWAIN scan renames doc_00.tif (and doc_00.pdf) back to the bare name.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BytescoutScan_ScansOnePageUnderTheBareName(bool toPdf)
        {
            string dir = NewFolder();
            using (ModalCloser closer = new ModalCloser())
            using (Form owner = new Form())
            {
                // The scan starts from Load so it runs inside the message loop that
                // Application.Run starts. Run returns only once the owner closes.
                owner.Load += (s, e) => new BytescoutScan(dir, "doc", "TIF", owner, toPdf).ScanToFilesAsync();
                Application.Run(owner);
                Assert.Equal(new[] { "Scan Documents" }, closer.Captions);
            }
            // The sorted names are compared exactly, so the folder must hold only the bare names
            // and no doc_00 files.
            string[] names = toPdf ? new[] { "doc.pdf", "doc.tif" } : new[] { "doc.tif" };
            Assert.Equal(names, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            using (Image page = Image.FromFile(Path.Combine(dir, "doc.tif")))
                Assert.Equal(ImageFormat.Tiff, page.RawFormat);
            // A PDF file starts with the %PDF header.
            if (toPdf)
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "doc.pdf")));
        }

        // C4
        [Fact]
        public void ChangeFormBackgroundImage_SetsTheMdiClientImage()
        {
            string png = SavePng(NewFolder());
            using (Form mdi = new Form { IsMdiContainer = true })
            {
                // The image ends up on the MdiClient, the child control that paints an MDI
                // container's background, while the layout is checked on the form itself.
                new ClassImages().ChangeFormBackgroundImage(mdi, png);
                MdiClient client = mdi.Controls.OfType<MdiClient>().Single();
                Assert.Equal(new Size(40, 30), client.BackgroundImage.Size);
                Assert.Equal(ImageLayout.Stretch, mdi.BackgroundImageLayout);
            }
        }

        // C5: icons are kept per extension; a new extension asks shell32, which Linux lacks.
        [Fact]
        public void SetIconToListViewItem_KeysByExtensionAndNeedsShell32ForANewOne()
        {
            string dir = NewFolder();
            string file = Path.Combine(dir, "a.txt");
            File.WriteAllText(file, "a");
            ClassImages images = new ClassImages();
            using (ImageList icons = new ImageList())
            {
                ListViewItem item = new ListViewItem("a.txt");
                // With an empty ImageList, .txt is a new extension, so the call goes to shell32
                // and throws DllNotFoundException where that library is absent.
                Assert.Throws<DllNotFoundException>(() => images.SetIconToListViewItem_FromWindowsOriginalIcon(item, file, icons, IntPtr.Zero));
                icons.Images.Add(".txt", SystemIcons.WinLogo);
                // Once .txt is keyed in the list, the same call reuses that icon without needing
                // shell32.
                images.SetIconToListViewItem_FromWindowsOriginalIcon(item, file, icons, IntPtr.Zero);
                Assert.Equal(".txt", item.ImageKey);
                // A .doc file that does not exist leaves the item's key unchanged and adds no
                // icon, with no shell32 error.
                images.SetIconToListViewItem_FromWindowsOriginalIcon(item, Path.Combine(dir, "none.doc"), icons, IntPtr.Zero);
                Assert.Equal(".txt", item.ImageKey);
                Assert.Single(icons.Images);
            }
        }

        // C6
        [Fact]
        public void ImageToBinaryAndBinaryToImage_KeepTheImage()
        {
            string png = SavePng(NewFolder());
            ClassImages images = new ClassImages();
            // The bytes returned are exactly the file's contents as stored.
            byte[] bytes = images.ImageToBinary(png);
            Assert.Equal(File.ReadAllBytes(png), bytes);
            // The cast expects BinaryToImage to give back a Bitmap, which the size and pixel
            // checks then read.
            using (Bitmap back = (Bitmap)images.BinaryToImage(bytes))
            {
                Assert.Equal(new Size(40, 30), back.Size);
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(5, 5).ToArgb());
            }
        }
    }
}
