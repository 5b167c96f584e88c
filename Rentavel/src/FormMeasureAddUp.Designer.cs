namespace Rentavel
{
    partial class FormMeasureAddUp
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMeasureAddUp));
            this.panelMain = new System.Windows.Forms.Panel();
            this.labelMeasureName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_SOG_DEPARTMENT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerMeasure = new System.Windows.Forms.DateTimePicker();
            this.labelAction = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewTikSubMeasurements = new System.Windows.Forms.DataGridView();
            this.labe_CreateStage = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labe_CreateStage_Name = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikSubMeasurements)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labe_CreateStage_Name);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.labe_CreateStage);
            this.panelMain.Controls.Add(this.labelMeasureName);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.comboBox_SOG_DEPARTMENT);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.dateTimePickerMeasure);
            this.panelMain.Controls.Add(this.labelAction);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(862, 112);
            this.panelMain.TabIndex = 1;
            this.panelMain.Tag = "Measurements";
            // 
            // labelMeasureName
            // 
            this.labelMeasureName.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelMeasureName.Location = new System.Drawing.Point(526, 76);
            this.labelMeasureName.Name = "labelMeasureName";
            this.labelMeasureName.Size = new System.Drawing.Size(189, 21);
            this.labelMeasureName.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(732, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "סוג מדידה :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(320, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 17);
            this.label3.TabIndex = 33;
            this.label3.Text = "זמן מדידה בפועל :";
            // 
            // comboBox_SOG_DEPARTMENT
            // 
            this.comboBox_SOG_DEPARTMENT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_SOG_DEPARTMENT.FormattingEnabled = true;
            this.comboBox_SOG_DEPARTMENT.Location = new System.Drawing.Point(526, 22);
            this.comboBox_SOG_DEPARTMENT.Name = "comboBox_SOG_DEPARTMENT";
            this.comboBox_SOG_DEPARTMENT.Size = new System.Drawing.Size(200, 25);
            this.comboBox_SOG_DEPARTMENT.TabIndex = 31;
            this.comboBox_SOG_DEPARTMENT.Tag = "DEP_TREATING";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(732, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "בחר/י מחלקה :";
            // 
            // dateTimePickerMeasure
            // 
            this.dateTimePickerMeasure.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerMeasure.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerMeasure.Location = new System.Drawing.Point(124, 24);
            this.dateTimePickerMeasure.Name = "dateTimePickerMeasure";
            this.dateTimePickerMeasure.Size = new System.Drawing.Size(187, 24);
            this.dateTimePickerMeasure.TabIndex = 32;
            this.dateTimePickerMeasure.Tag = "CreateDateTime";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(12, 9);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(34, 19);
            this.labelAction.TabIndex = 29;
            this.labelAction.Text = "      ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel2.Location = new System.Drawing.Point(0, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(862, 67);
            this.panel2.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Image = global::Rentavel.Properties.Resources.Button_error_icon;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(328, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 37);
            this.button2.TabIndex = 1;
            this.button2.Text = "סיום";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = global::Rentavel.Properties.Resources.Floppy_Small_icon;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(484, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 37);
            this.button1.TabIndex = 0;
            this.button1.Text = "שמירה וסגירה";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Location = new System.Drawing.Point(0, 112);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(862, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dataGridViewTikSubMeasurements
            // 
            this.dataGridViewTikSubMeasurements.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTikSubMeasurements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTikSubMeasurements.Location = new System.Drawing.Point(79, 163);
            this.dataGridViewTikSubMeasurements.Name = "dataGridViewTikSubMeasurements";
            this.dataGridViewTikSubMeasurements.Size = new System.Drawing.Size(711, 253);
            this.dataGridViewTikSubMeasurements.TabIndex = 0;
            this.dataGridViewTikSubMeasurements.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewTikSubMeasurements_CellBeginEdit);
            this.dataGridViewTikSubMeasurements.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTikSubMeasurements_CellEndEdit_1);
            this.dataGridViewTikSubMeasurements.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTikSubMeasurements_KeyDown);
            // 
            // labe_CreateStage
            // 
            this.labe_CreateStage.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labe_CreateStage.Location = new System.Drawing.Point(280, 59);
            this.labe_CreateStage.Name = "labe_CreateStage";
            this.labe_CreateStage.Size = new System.Drawing.Size(34, 17);
            this.labe_CreateStage.TabIndex = 36;
            this.labe_CreateStage.Tag = "CreateStage";
            this.labe_CreateStage.Text = "0";
            this.labe_CreateStage.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(328, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 17);
            this.label5.TabIndex = 37;
            this.label5.Text = "שלב הקליטה :";
            // 
            // labe_CreateStage_Name
            // 
            this.labe_CreateStage_Name.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labe_CreateStage_Name.Location = new System.Drawing.Point(125, 76);
            this.labe_CreateStage_Name.Name = "labe_CreateStage_Name";
            this.labe_CreateStage_Name.Size = new System.Drawing.Size(189, 21);
            this.labe_CreateStage_Name.TabIndex = 38;
            // 
            // FormMeasureAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 510);
            this.Controls.Add(this.dataGridViewTikSubMeasurements);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMeasureAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הוספת / עדכון מדידה";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTikMeasureAddUp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTikMeasureAddUp_FormClosed);
            this.Load += new System.EventHandler(this.FormTikMeasureAddUp_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTikSubMeasurements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView dataGridViewTikSubMeasurements;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ComboBox comboBox_SOG_DEPARTMENT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerMeasure;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMeasureName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labe_CreateStage;
        private System.Windows.Forms.Label labe_CreateStage_Name;
    }
}
