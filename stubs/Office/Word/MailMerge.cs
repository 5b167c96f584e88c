// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): only the members Rentavel calls, written from its callers.
// A mail merge here records its data source and, when executed, reads its records through SqlClient (the SQL
// statement on the .odc file's connection string) and makes the new document: one copy of the main document per record,
// each merge field replaced by its column's value.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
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
            doc.MergeAsNew(ReadRecords());
        }

        /// <summary>
        /// The records of the data source: its SQL statement run through SqlClient on the .odc
        /// file's connection string (or, when Name is no .odc file, on the Connection given),
        /// whose OLE DB keywords that SqlClient does not know (Provider, ...) are left out; from
        /// FirstRecord to LastRecord when they are set.
        /// </summary>
        private DataTable ReadRecords()
        {
            string connect = dataSource.ConnectString;
            if (File.Exists(dataSource.Name))
            {
                Match m = Regex.Match(File.ReadAllText(dataSource.Name), "<odc:ConnectionString>(.*?)</odc:ConnectionString>", RegexOptions.Singleline);
                if (m.Success) connect = WebUtility.HtmlDecode(m.Groups[1].Value);
            }
            if (string.IsNullOrEmpty(connect) || string.IsNullOrEmpty(dataSource.QueryString))
                throw new COMException("Word could not open the data source.");
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connect;
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            foreach (string key in given.Keys)
            {
                if (csb.ContainsKey(key)) csb[key] = given[key];
            }
            DataTable records = new DataTable();
            using (SqlConnection cn = new SqlConnection(csb.ConnectionString))
                new SqlDataAdapter(dataSource.QueryString, cn).Fill(records);
            int first = dataSource.FirstRecord > 0 ? dataSource.FirstRecord : 1;
            int last = dataSource.LastRecord > 0 ? dataSource.LastRecord : records.Rows.Count;
            for (int i = records.Rows.Count - 1; i >= 0; i--)
            {
                if (i + 1 < first || i + 1 > last) records.Rows.RemoveAt(i);
            }
            return records;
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
        /// Replaces the field by its column's value in record; a field whose column the record
        /// lacks stays. The field's name follows MERGEFIELD, in quotes when it has spaces.
        /// </summary>
        internal void Merge(DataRow record)
        {
            string instr = fieldElement.GetAttribute("instr", Document.W);
            string rest = instr.Substring(instr.IndexOf("MERGEFIELD") + 10).Trim();
            string name = rest.StartsWith("\"") ? rest.Substring(1).Split('"')[0] : rest.Split(' ')[0];
            if (record.Table.Columns.Contains(name)) ReplaceWith(record[name].ToString());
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
