// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): only the members Rentavel calls, written from its callers.
// A mail merge here records its data source and, when executed, makes the new document from the main document; no
// data source is read, so the merge fields keep the text they show.
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    #region MailMerge - start
    public class MailMerge
    {
        private Document doc;
        private MailMergeDataSource dataSource = new MailMergeDataSource();

        internal MailMerge(Document _doc)
        {
            doc = _doc;
        }

        public WdMailMergeDestination Destination { get; set; }

        public bool HighlightMergeFields { get; set; }

        public bool SuppressBlankLines { get; set; }

        public MailMergeDataSource DataSource { get { return dataSource; } }

        /// <summary>
        /// The MERGEFIELD fields of the document, as they are now.
        /// </summary>
        public IEnumerable<MailMergeField> Fields { get { return doc.GetMergeFields(); } }

        /// <summary>
        /// Attaches the data source: Name (a file or a connection text), and the Connection and
        /// SQLStatement slots when given. A new data source starts with no record range.
        /// </summary>
        public void OpenDataSource(string Name, ref object Format, ref object Option3, ref object Option4,
            ref object Option5, ref object Option6, ref object Option7, ref object Option8,
            ref object Option9, ref object Option10, ref object Option11, ref object Connection,
            ref object SQLStatement, ref object Option14, ref object Option15, ref object Option16)
        {
            dataSource = new MailMergeDataSource();
            dataSource.Name = Name;
            if (!Document.IsMissing(Connection)) dataSource.ConnectString = Connection.ToString();
            if (!Document.IsMissing(SQLStatement)) dataSource.QueryString = SQLStatement.ToString();
        }

        /// <summary>
        /// Sends the merge to a new document, which becomes the active document of the instance.
        /// </summary>
        public void Execute(ref object Pause)
        {
            doc.CopyAsNew();
        }
    }

    public class MailMergeDataSource
    {
        internal string Name = "";
        internal string ConnectString = "";

        public string QueryString { get; set; }

        public int FirstRecord { get; set; }

        public int LastRecord { get; set; }
    }
    #endregion MailMerge - end

    #region MailMergeField - start
    /// <summary>
    /// A merge field written as a simple field: its code is the field instruction.
    /// </summary>
    public class MailMergeField
    {
        private Document doc;
        private XmlElement fieldElement;

        internal MailMergeField(Document _doc, XmlElement _fieldElement)
        {
            doc = _doc;
            fieldElement = _fieldElement;
        }

        public Range Code
        {
            get
            {
                return new Range(() => fieldElement.GetAttribute("instr", Document.W),
                    v => fieldElement.SetAttribute("instr", Document.W, v));
            }
        }

        public void Select()
        {
            doc.Application.ActiveDocument = doc;
            doc.Application.Selection.Document = null;
            doc.Application.Selection.Field = this;
        }

        /// <summary>
        /// Replaces the field by plain text.
        /// </summary>
        internal void ReplaceWith(string value)
        {
            if (fieldElement.ParentNode == null) return;
            fieldElement.ParentNode.ReplaceChild(doc.MakeRun(value), fieldElement);
            doc.Saved = false;
        }
    }
    #endregion MailMergeField - end
}
