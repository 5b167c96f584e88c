namespace Rentavel
{
    partial class FormBdikot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.buttonChooseTik = new System.Windows.Forms.Button();
            this.labelPatient = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.dataGridViewBdikot = new System.Windows.Forms.DataGridView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBdikot)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(900, 50);
            this.panelTop.Name = "panelTop";
            // 
            // buttonChooseTik
            // 
            this.buttonChooseTik.Location = new System.Drawing.Point(770, 10);
            this.buttonChooseTik.Size = new System.Drawing.Size(120, 30);
            this.buttonChooseTik.Text = "בחירת תיק";
            this.buttonChooseTik.UseVisualStyleBackColor = true;
            this.buttonChooseTik.Click += new System.EventHandler(this.buttonChooseTik_Click);
            this.buttonChooseTik.Name = "buttonChooseTik";
            // 
            // labelPatient
            // 
            this.labelPatient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPatient.Location = new System.Drawing.Point(420, 14);
            this.labelPatient.Size = new System.Drawing.Size(340, 23);
            this.labelPatient.Name = "labelPatient";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(290, 10);
            this.buttonAdd.Size = new System.Drawing.Size(120, 30);
            this.buttonAdd.Text = "הוספת בדיקה";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(160, 10);
            this.buttonUp.Size = new System.Drawing.Size(120, 30);
            this.buttonUp.Text = "עדכון בדיקה";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            this.buttonUp.Name = "buttonUp";
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Enabled = false;
            this.buttonOpenFile.Location = new System.Drawing.Point(30, 10);
            this.buttonOpenFile.Size = new System.Drawing.Size(120, 30);
            this.buttonOpenFile.Text = "פתיחת קובץ";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            this.buttonOpenFile.Name = "buttonOpenFile";
            // 
            // dataGridViewBdikot
            // 
            this.dataGridViewBdikot.AllowUserToAddRows = false;
            this.dataGridViewBdikot.AllowUserToDeleteRows = false;
            this.dataGridViewBdikot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBdikot.ReadOnly = true;
            this.dataGridViewBdikot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBdikot.Name = "dataGridViewBdikot";
            this.panelTop.Controls.Add(this.buttonChooseTik);
            this.panelTop.Controls.Add(this.labelPatient);
            this.panelTop.Controls.Add(this.buttonAdd);
            this.panelTop.Controls.Add(this.buttonUp);
            this.panelTop.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.dataGridViewBdikot);
            this.Controls.Add(this.panelTop);
            // 
            // FormBdikot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormBdikot";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "בדיקות מעבדה";
            this.Load += new System.EventHandler(this.FormBdikot_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBdikot)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button buttonChooseTik;
        private System.Windows.Forms.Label labelPatient;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.DataGridView dataGridViewBdikot;
    }
}
