/*
 * Shows a patient file's medicines in a dialog, filtered by a base filter passed in plus an extra
 * filter from a side filter control. The constructor stores the patient and file values, sets the
 * window caption and title label, then loads the list with no extra filter. Each later size change
 * of the filter control reloads the list with that control's current FilterStr appended. The close
 * button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Rentavel
{
    public class FormMedicinesStoped : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        string IdNum = "";
        string TikRefoeNum = "";
        string PatientName = "";
        string TikLabel = "";
        string FilterInit = "";
        string Title = "";
        bool TikLocked = false;
        private Panel panelMain;
        private Panel panel1;
        private UC_TikMedicines uC_Medicines;
        private Button button2;
        private UC_FilterFiles uC_FilterFiles1;
        private Label labelTitle;
       

        public FormMedicinesStoped(string _IdNum,string _TikRefoeNum,bool _TikLocked, string _PatientName, string _FilterInit, string _TikLabel,string _Title)
        {
            InitializeComponent();
            IdNum = _IdNum;
            TikRefoeNum = _TikRefoeNum;
            PatientName = _PatientName;
            TikLabel = _TikLabel;
            TikLocked = _TikLocked;
            if (TikLabel != "")
            {
                labelTitle.Text = "תיק רפואי עבור : " + TikLabel;
            }
            Title = _Title;
            this.Text = Title;
            labelTitle.Text = Title;
            FilterInit = _FilterInit;
            LoadMedicines("");
            uC_Medicines.Dock = DockStyle.Fill;
            // The filter control is initialised only after the first load, which used FilterInit
            // alone.
            uC_FilterFiles1.initControl();
        }
        private void LoadMedicines(string MyExtraFilter)
        {
            // The two filter strings are joined with nothing inserted, so any separator or
            // connector has to be part of one of them; for example "X" plus "Y" becomes "XY".
            string MyFilter = FilterInit + MyExtraFilter;
            uC_Medicines.initControl(IdNum, TikRefoeNum, PatientName, TikLabel, TikLocked, false,true,Title,MyFilter,true,true);
        }

        private void FormMedicinesStoped_Load(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The reload runs on the filter control's size change, and FilterStr is read at that
        /// moment.
        /// </summary>
        private void uC_FilterFiles1_SizeChanged(object sender, EventArgs e)
        {
            LoadMedicines(uC_FilterFiles1.FilterStr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedicinesStoped));
            this.panelMain = new Panel();
            this.uC_Medicines = new UC_TikMedicines();
            this.uC_FilterFiles1 = new UC_FilterFiles();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.labelTitle = new Label();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.uC_Medicines);
            this.panelMain.Controls.Add(this.uC_FilterFiles1);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 47);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(1484, 592);
            this.panelMain.TabIndex = 1;
            // 
            // uC_Medicines
            // 
            this.uC_Medicines.Dock = DockStyle.Fill;
            this.uC_Medicines.Location = new Point(0, 0);
            this.uC_Medicines.Name = "uC_Medicines";
            this.uC_Medicines.RightToLeft = RightToLeft.Yes;
            this.uC_Medicines.Size = new Size(1030, 592);
            this.uC_Medicines.TabIndex = 0;
            // 
            // uC_FilterFiles1
            // 
            this.uC_FilterFiles1.BackColor = Color.White;
            this.uC_FilterFiles1.Dock = DockStyle.Right;
            this.uC_FilterFiles1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.uC_FilterFiles1.Location = new Point(1030, 0);
            this.uC_FilterFiles1.Margin = new Padding(4, 3, 4, 3);
            this.uC_FilterFiles1.Name = "uC_FilterFiles1";
            this.uC_FilterFiles1.RightToLeft = RightToLeft.Yes;
            this.uC_FilterFiles1.Size = new Size(454, 592);
            this.uC_FilterFiles1.TabIndex = 1;
            this.uC_FilterFiles1.SizeChanged += new EventHandler(this.uC_FilterFiles1_SizeChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1484, 47);
            this.panel1.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.button2.Image = ((Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = ContentAlignment.MiddleRight;
            this.button2.Location = new Point(3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(70, 36);
            this.button2.TabIndex = 25;
            this.button2.Text = "סגירה";
            this.button2.TextAlign = ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(1484, 41);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormMedicinesStoped
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1484, 639);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormMedicinesStoped";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "תרופות שהושלמו / הופסקו";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FormMedicinesStoped_Load);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
