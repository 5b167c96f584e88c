// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): only the members Rentavel calls, written from its callers.
// A Word "instance" is this object and the documents it has open; a document is its file.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    #region Application - start
    public class Application
    {
        private Documents documents;
        private Selection selection;

        public Application()
        {
            documents = new Documents(this);
            selection = new Selection(this);
        }

        public bool Visible { get; set; }

        public WdWindowState WindowState { get; set; }

        public Documents Documents { get { return documents; } }

        /// <summary>
        /// The document last added, opened, activated or made by a mail merge.
        /// </summary>
        public Document ActiveDocument { get; internal set; }

        public Selection Selection { get { return selection; } }

        public void Quit(ref object SaveChanges, ref object Option2, ref object Option3)
        {
            Quit(SaveChanges, Option2, Option3);
        }

        /// <summary>
        /// Closes every open document; they are saved first only when SaveChanges is true.
        /// </summary>
        public void Quit(object SaveChanges = null, object Option2 = null, object Option3 = null)
        {
            foreach (Document d in new List<Document>(documents.Items))
            {
                d.Close(SaveChanges);
            }
        }
    }
    #endregion Application - end

    #region Documents - start
    public class Documents
    {
        private Application app;
        internal List<Document> Items = new List<Document>();

        internal Documents(Application _app)
        {
            app = _app;
        }

        /// <summary>
        /// A new document from Template (a copy of that file kept in a temporary file), or a new
        /// blank document when Template is missing; the other arguments are not used.
        /// </summary>
        public Document Add(ref object Template, ref object Option2, ref object Option3, ref object Option4)
        {
            Document d = new Document(app);
            if (!Document.IsMissing(Template))
            {
                d.Load(Template.ToString());
                d.MakeDocumentOfTemplate();
            }
            d.FullName = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                "Document_" + System.Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(Document.IsMissing(Template) ? ".docx" : Template.ToString()));
            d.Write(d.FullName);
            Items.Add(d);
            app.ActiveDocument = d;
            return d;
        }

        /// <summary>
        /// Opens FileName; the other arguments are not used.
        /// </summary>
        public Document Open(ref object FileName, ref object Option2, ref object Option3, ref object Option4,
            ref object Option5, ref object Option6, ref object Option7, ref object Option8,
            ref object Option9, ref object Option10, ref object Option11, ref object Option12,
            ref object Option13, ref object Option14, ref object Option15, ref object Option16)
        {
            return Open(FileName.ToString());
        }

        /// <summary>
        /// Opens the file as a document of this instance; it becomes the active document.
        /// </summary>
        public Document Open(string FileName)
        {
            Document d = new Document(app);
            d.Load(FileName);
            d.FullName = FileName;
            Items.Add(d);
            app.ActiveDocument = d;
            return d;
        }
    }
    #endregion Documents - end

    #region Selection - start
    /// <summary>
    /// What the next TypeText replaces: a merge field (MailMergeField.Select), the whole document
    /// (Document.Select), or nothing, so that the text goes at the start of the active document.
    /// </summary>
    public class Selection
    {
        private Application app;
        internal Document Document;
        internal MailMergeField Field;

        internal Selection(Application _app)
        {
            app = _app;
        }

        public void TypeText(string Text)
        {
            if (Field != null)
            {
                Field.ReplaceWith(Text);
                Field = null;
            }
            else if (Document != null)
            {
                Document.SetAllText(Text);
                Document = null;
            }
            else if (app.ActiveDocument != null)
            {
                app.ActiveDocument.InsertAtStart(Text);
            }
        }
    }
    #endregion Selection - end
}
