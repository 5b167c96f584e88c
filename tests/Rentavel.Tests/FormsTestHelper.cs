using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    internal static class FormsTestHelper
    {
        /// <summary>The control named name anywhere under root, as the designer named it.</summary>
        public static T Find<T>(this Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>A designer field that is no control (a tool strip button, a menu item).</summary>
        public static T Field<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }

        /// <summary>A shown form that holds the user control, as the window that hosts it does.</summary>
        public static Form Host(Control uc)
        {
            Form host = new Form { Size = new System.Drawing.Size(1300, 800) };
            uc.Dock = DockStyle.Fill;
            host.Controls.Add(uc);
            host.Show();
            return host;
        }

        /// <summary>Calls a protected On... method or handler, as a key press or a click raises it.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Runs the message loop until done, at most 20 s.</summary>
        public static void Until(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Writes a Word package whose body is the given WordprocessingML; returns path.</summary>
        public static string WriteWordFile(string path, string body)
        {
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                string[][] parts =
                {
                    new[] { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.template.main+xml\"/></Types>" },
                    new[] { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>" },
                    new[] { "word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" + body + "</w:body></w:document>" },
                };
                foreach (string[] part in parts)
                    using (StreamWriter s = new StreamWriter(zip.CreateEntry(part[0]).Open(), new UTF8Encoding(false))) s.Write(part[1]);
            }
            return path;
        }
    }
}
