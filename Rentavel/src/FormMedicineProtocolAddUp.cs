/*
 * A Windows Forms dialog whose mode is set by a string passed to its constructor. On Load it fills
 * panelMain with defaults. Then it either previews the next protocol number or reads the existing
 * row into the boxes. On OK the boxes are written back through ClassDB, which matches controls to
 * columns by their Tags. A second button opens a grid of the medicine lines for the current
 * ProtocolNum, so that grid depends on the number Load or OK last set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Rentavel
{
    /// <summary>
    /// Dialog that adds or updates one row of SOG_MedicinesProtocols, the table named in
    /// panelMain.Tag. Each text box's Tag names its column.
    /// </summary>
    public class FormMedicineProtocolAddUp : Form
    {
        private Panel panel1;
        private Panel panel2;
        private Label labelAction;
        private Label label1;
        private Panel panelMain;
        private Label label2;
        private TextBox textBoxProtocolNum;
        private TextBox textBoxProtocolName;
        private Label label3;
        private Button buttonMidicinesInProtocol;
        private Button buttonCancel;
        private Button buttonOK;
        private TextBox textBoxRemarks;
        private Label label4;
        /// <summary>
        /// Only "Add" and "Up" are handled. Any other value opens empty, and OK writes nothing but
        /// still returns OK.
        /// </summary>
        string MyAction = "";
        /// <summary>
        /// Key of the protocol row being edited. It comes from the constructor, is replaced on Load
        /// (Add: next free value; Up: from Tag when present), and is recomputed again on OK in Add
        /// mode.
        /// </summary>
        int ProtocolNum = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single helper instance through which every database read and write in this dialog goes,
        /// always with ClassPubVars.ConnStr.
        /// </summary>
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        /// <summary>
        /// Only stores the mode and number; no database work happens until Load, so a caller can
        /// still set Tag after construction.
        /// </summary>
        public FormMedicineProtocolAddUp(string _MyAction, int _ProtocolNum)
        {
            InitializeComponent();
            MyAction = _MyAction;
            ProtocolNum = _ProtocolNum;
            // The protocol number is always assigned by code and is never typed by the user.
            textBoxProtocolNum.Enabled = false;
        }

        /// <summary>
        /// DialogResult is not set here; closing a modal form this way makes ShowDialog return
        /// Cancel, so nothing is written.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Add")
            {
                // The number is computed again at save time, so the insert uses the value current
                // now rather than the preview made on Load. The box is filled first because the
                // insert takes its values from panelMain's controls.
                ProtocolNum = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_MedicinesProtocols", "ProtocolNum", "");
                textBoxProtocolNum.Text = ProtocolNum.ToString();
                // The empty filter string goes with the Insert mode; the target table is whatever
                // panelMain.Tag holds.
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "","Insert");
            }
            else if (MyAction == "Up")
            {
                // ProtocolNum is an int, so only digits are joined into the filter.
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "where ProtocolNum =" + ProtocolNum, "Update");
            }
            // This is set after either branch and closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs once before the dialog first appears, after the constructor and any Tag the caller
        /// set.
        /// </summary>
        private void FormMedicineProtocolAddUp_Load(object sender, EventArgs e)
        {
            // Defaults are applied first so that the Add or Up branch below can overwrite them.
            CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString());
            if (MyAction == "Add")
            {
                this.Text = "הוספת מרשם תרופה";
                labelAction.Text = "הוספה";
                // This number is only a preview. The saved number may differ if rows are added
                // before OK.
                ProtocolNum = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "SOG_MedicinesProtocols", "ProtocolNum", "");
                textBoxProtocolNum.Text = ProtocolNum.ToString();
            }
            else if (MyAction == "Up")
            {

                this.Text = "עדכון תרופת תרופה";
                labelAction.Text = "עדכון";
                // Without a Tag, the number passed to the constructor is used unchanged.
                if (this.Tag != null)
                {
                    // A Tag, when present, replaces the number given to the constructor. If it
                    // doesn't parse, TryParse sets ProtocolNum to 0.
                    int.TryParse(this.Tag.ToString(), out ProtocolNum);
                }
                // Fills the boxes from the row that matches ProtocolNum. After a failed parse the
                // filter becomes "where ProtocolNum =0".
                CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), "where ProtocolNum =" + ProtocolNum);
            }
        }

        /// <summary>
        /// Opens the grid for ProtocolNum as it stands. In Add mode before OK, that number is not
        /// saved yet.
        /// </summary>
        private void buttonMidicinesInProtocol_Click(object sender, EventArgs e)
        {
            // One editor is used for adding rows and one for updating them. Both are bound to this
            // protocol.
            FormMedicineInProtocolAddUp formMedicineProtocolAddUp1 = new FormMedicineInProtocolAddUp("Add", ProtocolNum, -1);
            // The third argument is -1 for both editors; only the mode string differs between
            // them.
            FormMedicineInProtocolAddUp formMedicineProtocolAddUp2 = new FormMedicineInProtocolAddUp("Up", ProtocolNum, -1);
            // The LEFT joins keep a protocol line even when its unit, medicine or protocol row is
            // missing.
            string SQL1 = "select dbo.SOG_MidicinesInProtocols.RecNum, dbo.SOG_MedicinesProtocols.ProtocolName, \r\n" +
                      "                      dbo.SOG_MidicinesInProtocols.MedicineNum, dbo.SOG_Medicines.MedicineName, dbo.SOG_Medicines.SolutionName, dbo.SOG_Medicines.SolutionVolume, \r\n" +
                      "                      dbo.SOG_MidicinesInProtocols.Dosage, dbo.SOG_MedicineUnit.Name, dbo.SOG_MidicinesInProtocols.Duration, \r\n" +
                      "                      dbo.SOG_MidicinesInProtocols.Frequency, dbo.SOG_MidicinesInProtocols.Remarks\r\n" +
                      "                      FROM         dbo.SOG_MidicinesInProtocols LEFT OUTER JOIN\r\n" +
                      "                      dbo.SOG_MedicineUnit ON dbo.SOG_MidicinesInProtocols.UnitKind = dbo.SOG_MedicineUnit.Code LEFT OUTER JOIN\r\n" +
                      "                      dbo.SOG_Medicines ON dbo.SOG_MidicinesInProtocols.MedicineNum = dbo.SOG_Medicines.MedicineNum LEFT OUTER JOIN\r\n" +
                      "                      dbo.SOG_MedicinesProtocols ON dbo.SOG_MidicinesInProtocols.ProtocolNum = dbo.SOG_MedicinesProtocols.ProtocolNum";
            // For ProtocolNum 7 this gives " WHERE (dbo.SOG_MidicinesInProtocols.ProtocolNum =7)",
            // which limits the grid to one protocol's lines.
            string SQL2 = " WHERE     (dbo.SOG_MidicinesInProtocols.ProtocolNum =" + ProtocolNum + ")";
            // Lines show in their order within the protocol.
            string SQL3 = " ORDER BY dbo.SOG_MidicinesInProtocols.NumInProtocol";
            // The query is passed as separate select, where and order-by parts. "RecNum", the
            // first selected column, is passed along with the table name, and the two editors
            // above are handed over for its add and update actions.
            SlimDbFunc.FormQueryTableIndex formQST = new SlimDbFunc.FormQueryTableIndex("", SQL1, SQL2, SQL3, "SOG_MidicinesInProtocols", "RecNum", "ProtocolName",
                "תרופה בפרוטוקול", "", "", "תרופות בפרוטוקול", "heb", ClassPubVars.CompName, ClassPubVars.Logo_PicBytes, "Text",
                ClassPubVars.ConnStr, ClassPubVars.CompName, false, "תרופות בפרוטוקל", "", "", "", "", formMedicineProtocolAddUp1, formMedicineProtocolAddUp2, null,
                true, true, true, false, false, true, 10, 9);
            // Blocks until the grid closes; its result is not read, and this dialog's boxes are
            // not refreshed afterwards.
            formQST.ShowDialog();

        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and the child controls
        /// are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Tags set here are the contract with ClassDB: panelMain.Tag names
        /// the table and each text box Tag names a column, so renaming a Tag changes which column
        /// is read or written.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedicineProtocolAddUp));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.labelAction = new Label();
            this.panel2 = new Panel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.panelMain = new Panel();
            this.textBoxRemarks = new TextBox();
            this.label4 = new Label();
            this.textBoxProtocolName = new TextBox();
            this.label3 = new Label();
            this.textBoxProtocolNum = new TextBox();
            this.label2 = new Label();
            this.buttonMidicinesInProtocol = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Bisque;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelAction);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(560, 47);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new Point(229, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 19);
            this.label1.TabIndex = 28;
            this.label1.Text = "פרוטוקול תרופה";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = BorderStyle.Fixed3D;
            this.labelAction.Location = new Point(14, 11);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(27, 17);
            this.labelAction.TabIndex = 27;
            this.labelAction.Text = "      ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 239);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(560, 55);
            this.panel2.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonCancel.Image = ((Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new Point(145, 10);
            this.buttonCancel.Margin = new Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(84, 32);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonOK.Image = ((Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonOK.Location = new Point(285, 10);
            this.buttonOK.Margin = new Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(84, 32);
            this.buttonOK.TabIndex = 20;
            this.buttonOK.Text = "אישור";
            this.buttonOK.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxRemarks);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.textBoxProtocolName);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.textBoxProtocolNum);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Dock = DockStyle.Top;
            this.panelMain.Location = new Point(0, 47);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(560, 139);
            this.panelMain.TabIndex = 2;
            this.panelMain.Tag = "SOG_MedicinesProtocols";
            // 
            // textBoxRemarks
            // 
            this.textBoxRemarks.Location = new Point(105, 91);
            this.textBoxRemarks.Name = "textBoxRemarks";
            this.textBoxRemarks.Size = new Size(449, 21);
            this.textBoxRemarks.TabIndex = 5;
            this.textBoxRemarks.Tag = "Remarks";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(53, 91);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "הערה :";
            // 
            // textBoxProtocolName
            // 
            this.textBoxProtocolName.Location = new Point(105, 53);
            this.textBoxProtocolName.Name = "textBoxProtocolName";
            this.textBoxProtocolName.Size = new Size(449, 21);
            this.textBoxProtocolName.TabIndex = 3;
            this.textBoxProtocolName.Tag = "ProtocolName";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(26, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "שם פרוטוקול :";
            // 
            // textBoxProtocolNum
            // 
            this.textBoxProtocolNum.Location = new Point(105, 17);
            this.textBoxProtocolNum.Name = "textBoxProtocolNum";
            this.textBoxProtocolNum.Size = new Size(76, 21);
            this.textBoxProtocolNum.TabIndex = 1;
            this.textBoxProtocolNum.Tag = "ProtocolNum";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "מספר פרוטוקול :";
            // 
            // buttonMidicinesInProtocol
            // 
            this.buttonMidicinesInProtocol.BackColor = Color.PaleGreen;
            this.buttonMidicinesInProtocol.Location = new Point(378, 193);
            this.buttonMidicinesInProtocol.Name = "buttonMidicinesInProtocol";
            this.buttonMidicinesInProtocol.Size = new Size(170, 36);
            this.buttonMidicinesInProtocol.TabIndex = 3;
            this.buttonMidicinesInProtocol.Text = "תרופות בפרוטוקול";
            this.buttonMidicinesInProtocol.UseVisualStyleBackColor = false;
            this.buttonMidicinesInProtocol.Click += new EventHandler(this.buttonMidicinesInProtocol_Click);
            // 
            // FormMedicineProtocolAddUp
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 294);
            this.Controls.Add(this.buttonMidicinesInProtocol);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMedicineProtocolAddUp";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormMedicineProtocolAddUp";
            this.Load += new EventHandler(this.FormMedicineProtocolAddUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
