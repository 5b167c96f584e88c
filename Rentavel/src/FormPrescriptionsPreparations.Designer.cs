namespace Rentavel
{
    partial class FormPrescriptionsPreparations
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.timerChanges = new System.Windows.Forms.Timer(this.components);
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.uC_Prescriptions0 = new Rentavel.UC_Prescriptions();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uC_Prescriptions1 = new Rentavel.UC_Prescriptions();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uC_Prescriptions2 = new Rentavel.UC_Prescriptions();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.uC_Prescriptions3 = new Rentavel.UC_Prescriptions();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.uC_Prescriptions9 = new Rentavel.UC_Prescriptions();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Text = "עד תאריך :";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage0);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage0
            // 
            this.tabPage0.Controls.Add(this.uC_Prescriptions0);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Text = "פתוח";
            // 
            // uC_Prescriptions0
            // 
            this.uC_Prescriptions0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Prescriptions0.Name = "uC_Prescriptions0";
            this.uC_Prescriptions0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uC_Prescriptions1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "בהכנה";
            // 
            // uC_Prescriptions1
            // 
            this.uC_Prescriptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Prescriptions1.Name = "uC_Prescriptions1";
            this.uC_Prescriptions1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uC_Prescriptions2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "מוכן";
            // 
            // uC_Prescriptions2
            // 
            this.uC_Prescriptions2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Prescriptions2.Name = "uC_Prescriptions2";
            this.uC_Prescriptions2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.uC_Prescriptions3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "נמסר";
            // 
            // uC_Prescriptions3
            // 
            this.uC_Prescriptions3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Prescriptions3.Name = "uC_Prescriptions3";
            this.uC_Prescriptions3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.uC_Prescriptions9);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "מבוטל";
            // 
            // uC_Prescriptions9
            // 
            this.uC_Prescriptions9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Prescriptions9.Name = "uC_Prescriptions9";
            this.uC_Prescriptions9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // timerChanges
            // 
            this.timerChanges.Interval = 1000;
            this.timerChanges.Tick += new System.EventHandler(this.timerChanges_Tick);
            // 
            // FormPrescriptionsPreparations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormPrescriptionsPreparations";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "מרשמי תרופות להכנה";
            this.Load += new System.EventHandler(this.FormPrescriptionsPreparations_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Timer timerChanges;
        private System.Windows.Forms.TabPage tabPage0;
        private Rentavel.UC_Prescriptions uC_Prescriptions0;
        private System.Windows.Forms.TabPage tabPage1;
        private Rentavel.UC_Prescriptions uC_Prescriptions1;
        private System.Windows.Forms.TabPage tabPage2;
        private Rentavel.UC_Prescriptions uC_Prescriptions2;
        private System.Windows.Forms.TabPage tabPage3;
        private Rentavel.UC_Prescriptions uC_Prescriptions3;
        private System.Windows.Forms.TabPage tabPage9;
        private Rentavel.UC_Prescriptions uC_Prescriptions9;
    }
}
