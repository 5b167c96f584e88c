namespace Rentavel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Xml;

    /// <summary>
    /// Form SogEstimates2 shows the content of a chosen xml file in a tree view.
    /// </summary>
    public class FormSogEstimates2 : Form
    {
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelXmlFile;
        private System.Windows.Forms.TreeView treeViewSogEstimates2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormSogEstimates2"/> class.
        /// Constructor of the form SogEstimates2.
        /// </summary>
        public FormSogEstimates2()
        {
            this.InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            string s_path = ClassPubVars.slimIoFiles.GetFileFromExplorer(Application.StartupPath, "xml", "Xml Files");

            // The path is shown before loading, so it stays visible even if the load throws.
            this.labelXmlFile.Text = s_path;

            try
            {
                this.LoadTreeViewFromXmlFile(s_path, this.treeViewSogEstimates2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadTreeViewFromXmlFile(string filename, TreeView trv)
        {
            // Load the XML file.
            XmlDocument xml_doc = new XmlDocument();
            // Stops the document from fetching external DTDs or entities named in the file, so
            // loading reads only the chosen file itself.
            xml_doc.XmlResolver = null;
            // Throws on a missing file or malformed XML, before the existing tree is cleared.
            xml_doc.Load(filename);

            // Add the nodes.
            trv.Nodes.Clear();
            // The root element gets no node of its own; its children become the top-level entries.
            this.AddTreeViewChildNodes(trv.Nodes, xml_doc.DocumentElement);
        }

        // Add the children of this XML node to the indicated TreeNode list.
        private void AddTreeViewChildNodes(TreeNodeCollection parent_nodes, XmlNode xml_node)
        {
            TreeNode new_tree_node;
            foreach(XmlNode child_xml_node in xml_node.ChildNodes)
            {
                // Value is null for element nodes, so an element is labelled with its name and
                // text, comment and similar nodes with their value.
                new_tree_node = parent_nodes.Add(child_xml_node.Value ?? child_xml_node.Name);
                if(child_xml_node.HasChildNodes)
                {
                    this.AddTreeViewChildNodes(new_tree_node.Nodes, child_xml_node);
                }

                // Ensure this node is visible if it has no children.
                if (new_tree_node.Nodes.Count == 0) new_tree_node.EnsureVisible();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelXmlFile = new System.Windows.Forms.Label();
            this.treeViewSogEstimates2 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(31, 40);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(83, 33);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Text = "עיון";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelXmlFile
            // 
            this.labelXmlFile.AutoSize = true;
            this.labelXmlFile.Location = new System.Drawing.Point(131, 50);
            this.labelXmlFile.Name = "labelXmlFile";
            this.labelXmlFile.Size = new System.Drawing.Size(0, 13);
            this.labelXmlFile.TabIndex = 1;
            // 
            // treeViewSogEstimates2
            // 
            this.treeViewSogEstimates2.Location = new System.Drawing.Point(31, 92);
            this.treeViewSogEstimates2.Name = "treeViewSogEstimates2";
            this.treeViewSogEstimates2.Size = new System.Drawing.Size(686, 229);
            this.treeViewSogEstimates2.TabIndex = 2;
            // 
            // FormSogEstimates2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 426);
            this.Controls.Add(this.treeViewSogEstimates2);
            this.Controls.Add(this.labelXmlFile);
            this.Controls.Add(this.buttonBrowse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSogEstimates2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "סוגי אומדנים 2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
