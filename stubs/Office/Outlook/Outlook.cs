// Stand-in for Microsoft Office Outlook interop (Microsoft.Office.Interop.Outlook): only the members Rentavel calls, written from its callers.
// A mail is shown in a small window; sending it writes it as an .eml file (MIME) into the outbox folder: the folder named
// by the environment variable OUTLOOK_OUTBOX, or else "outbox" in the temporary folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    #region Enums - start
    public enum OlItemType { olMailItem }

    public enum OlImportance { olImportanceHigh }
    #endregion Enums - end

    #region Application - start
    public class Application
    {
        private NameSpace session = new NameSpace();

        public NameSpace Session { get { return session; } }

        /// <summary>
        /// A new empty mail.
        /// </summary>
        public MailItem CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    /// <summary>
    /// The mail session; there is one profile, so logging on needs nothing.
    /// </summary>
    public class NameSpace
    {
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
        {
        }
    }
    #endregion Application - end

    #region MailItem - start
    public class _MailItem
    {
        private Attachments attachments = new Attachments();

        public string To { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public OlImportance? Importance { get; set; }

        public Attachments Attachments { get { return attachments; } }

        /// <summary>
        /// The folder that Send writes into.
        /// </summary>
        internal static string OutboxFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("OUTLOOK_OUTBOX");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "outbox") : folder;
            }
        }

        /// <summary>
        /// Shows the mail in a window (modal when Modal is true) whose "שלח" button sends it.
        /// </summary>
        public void Display(object Modal)
        {
            Form f = new Form();
            f.Text = "הודעה - " + Subject;
            f.RightToLeft = RightToLeft.Yes;
            f.RightToLeftLayout = true;
            f.Size = new Size(600, 450);
            f.StartPosition = FormStartPosition.CenterScreen;

            TextBox textBoxMail = new TextBox();
            textBoxMail.Multiline = true;
            textBoxMail.ReadOnly = true;
            textBoxMail.ScrollBars = ScrollBars.Vertical;
            textBoxMail.Dock = DockStyle.Fill;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("אל: " + To);
            sb.AppendLine("נושא: " + Subject);
            if (Importance == OlImportance.olImportanceHigh) sb.AppendLine("חשיבות: גבוהה");
            foreach (string a in attachments.Files) sb.AppendLine("קובץ מצורף: " + Path.GetFileName(a));
            sb.AppendLine();
            sb.Append(Body);
            textBoxMail.Text = sb.ToString();

            FlowLayoutPanel panelButtons = new FlowLayoutPanel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 36;
            Button buttonSend = new Button();
            buttonSend.Name = "buttonSend";
            buttonSend.Text = "שלח";
            buttonSend.Click += (s, e) => { Send(); f.Close(); };
            Button buttonCancel = new Button();
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "ביטול";
            buttonCancel.Click += (s, e) => f.Close();
            panelButtons.Controls.Add(buttonSend);
            panelButtons.Controls.Add(buttonCancel);

            f.Controls.Add(textBoxMail);
            f.Controls.Add(panelButtons);
            if (Modal is bool && (bool)Modal) f.ShowDialog();
            else f.Show();
        }

        /// <summary>
        /// Writes the mail, with its attachments, as a MIME message into a new .eml file in
        /// OutboxFolder.
        /// </summary>
        public void Send()
        {
            Directory.CreateDirectory(OutboxFolder);
            string boundary = "part_" + Guid.NewGuid().ToString("N");
            StringBuilder m = new StringBuilder();
            m.Append("To: " + To + "\r\n");
            m.Append("Subject: " + Header(Subject) + "\r\n");
            m.Append("Date: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture) +
                DateTime.Now.ToString("zzz").Replace(":", "") + "\r\n");
            if (Importance == OlImportance.olImportanceHigh) m.Append("Importance: High\r\nX-Priority: 1\r\n");
            m.Append("MIME-Version: 1.0\r\n");
            m.Append("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"\r\n\r\n");
            m.Append("--" + boundary + "\r\n");
            m.Append("Content-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n");
            m.Append(Base64(Encoding.UTF8.GetBytes(Body ?? "")));
            foreach (string a in attachments.Files)
            {
                m.Append("--" + boundary + "\r\n");
                m.Append("Content-Type: application/octet-stream; name=\"" + Header(Path.GetFileName(a)) + "\"\r\n");
                m.Append("Content-Transfer-Encoding: base64\r\n");
                m.Append("Content-Disposition: attachment; filename=\"" + Header(Path.GetFileName(a)) + "\"\r\n\r\n");
                m.Append(Base64(File.ReadAllBytes(a)));
            }
            m.Append("--" + boundary + "--\r\n");
            string file = Path.Combine(OutboxFolder, DateTime.Now.ToString("yyyyMMdd_HHmmss_") + Guid.NewGuid().ToString("N") + ".eml");
            File.WriteAllText(file, m.ToString(), Encoding.ASCII);
        }

        /// <summary>
        /// A header text, as an encoded word when it is not plain ASCII.
        /// </summary>
        private static string Header(string s)
        {
            s = s ?? "";
            foreach (char c in s)
            {
                if (c > 126 || c < 32) return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(s)) + "?=";
            }
            return s;
        }

        private static string Base64(byte[] data)
        {
            string b = Convert.ToBase64String(data);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < b.Length; i += 76) sb.Append(b.Substring(i, Math.Min(76, b.Length - i)) + "\r\n");
            return sb.ToString();
        }
    }

    public class MailItem : _MailItem
    {
    }

    public class Attachments
    {
        internal List<string> Files = new List<string>();

        /// <summary>
        /// Attaches the file Source; the other arguments are not used. A file that does not exist is
        /// refused, as Outlook refuses it.
        /// </summary>
        public void Add(object Source, object Type, object Position, object DisplayName)
        {
            if (!File.Exists(Source.ToString()))
                throw new System.Runtime.InteropServices.COMException("Cannot find this file. Verify the path and file name are correct.");
            Files.Add(Source.ToString());
        }
    }
    #endregion MailItem - end
}
