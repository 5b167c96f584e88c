namespace Rentavel
{
    partial class UC_Nutrition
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelNutrition = new System.Windows.Forms.Panel();
            this.labelCurrentBH = new System.Windows.Forms.Label();
            this.textBoxCurrentBH = new System.Windows.Forms.TextBox();
            this.labelCurrentBW = new System.Windows.Forms.Label();
            this.textBoxCurrentBW = new System.Windows.Forms.TextBox();
            this.labelCurrentBMI = new System.Windows.Forms.Label();
            this.textBoxCurrentBMI = new System.Windows.Forms.TextBox();
            this.labelDiagnosis = new System.Windows.Forms.Label();
            this.textBoxDiagnosis = new System.Windows.Forms.TextBox();
            this.labelHospitality_Cause = new System.Windows.Forms.Label();
            this.textBoxHospitality_Cause = new System.Windows.Forms.TextBox();
            this.labelWeightLoss = new System.Windows.Forms.Label();
            this.textBoxWeightLoss = new System.Windows.Forms.TextBox();
            this.labelNutritionRisks = new System.Windows.Forms.Label();
            this.textBoxNutritionRisks = new System.Windows.Forms.TextBox();
            this.labelLabTests = new System.Windows.Forms.Label();
            this.textBoxLabTests = new System.Windows.Forms.TextBox();
            this.labelMedicalAnamnesis = new System.Windows.Forms.Label();
            this.textBoxMedicalAnamnesis = new System.Windows.Forms.TextBox();
            this.labelTreatmentProgramAndRecomendations = new System.Windows.Forms.Label();
            this.textBoxTreatmentProgramAndRecomendations = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.labelADM_NU = new System.Windows.Forms.Label();
            this.labelUserNum = new System.Windows.Forms.Label();
            this.dateTimePickerDate_Insert = new System.Windows.Forms.DateTimePicker();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panelNutrition.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNutrition
            // 
            this.panelNutrition.AutoScroll = true;
            this.panelNutrition.Controls.Add(this.textBoxTreatmentProgramAndRecomendations);
            this.panelNutrition.Controls.Add(this.labelTreatmentProgramAndRecomendations);
            this.panelNutrition.Controls.Add(this.textBoxMedicalAnamnesis);
            this.panelNutrition.Controls.Add(this.labelMedicalAnamnesis);
            this.panelNutrition.Controls.Add(this.textBoxLabTests);
            this.panelNutrition.Controls.Add(this.labelLabTests);
            this.panelNutrition.Controls.Add(this.textBoxNutritionRisks);
            this.panelNutrition.Controls.Add(this.labelNutritionRisks);
            this.panelNutrition.Controls.Add(this.textBoxWeightLoss);
            this.panelNutrition.Controls.Add(this.labelWeightLoss);
            this.panelNutrition.Controls.Add(this.textBoxHospitality_Cause);
            this.panelNutrition.Controls.Add(this.labelHospitality_Cause);
            this.panelNutrition.Controls.Add(this.textBoxDiagnosis);
            this.panelNutrition.Controls.Add(this.labelDiagnosis);
            this.panelNutrition.Controls.Add(this.textBoxCurrentBMI);
            this.panelNutrition.Controls.Add(this.labelCurrentBMI);
            this.panelNutrition.Controls.Add(this.textBoxCurrentBW);
            this.panelNutrition.Controls.Add(this.labelCurrentBW);
            this.panelNutrition.Controls.Add(this.textBoxCurrentBH);
            this.panelNutrition.Controls.Add(this.labelCurrentBH);
            this.panelNutrition.Controls.Add(this.labelID);
            this.panelNutrition.Controls.Add(this.labelADM_NU);
            this.panelNutrition.Controls.Add(this.labelUserNum);
            this.panelNutrition.Controls.Add(this.dateTimePickerDate_Insert);
            this.panelNutrition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNutrition.Location = new System.Drawing.Point(0, 0);
            this.panelNutrition.Name = "panelNutrition";
            this.panelNutrition.Size = new System.Drawing.Size(760, 560);
            this.panelNutrition.TabIndex = 0;
            this.panelNutrition.Tag = "NUTRITION";
            // 
            // labelCurrentBH
            // 
            this.labelCurrentBH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentBH.Location = new System.Drawing.Point(600, 10);
            this.labelCurrentBH.Name = "labelCurrentBH";
            this.labelCurrentBH.Size = new System.Drawing.Size(150, 20);
            this.labelCurrentBH.TabIndex = 0;
            this.labelCurrentBH.Text = "גובה :";
            this.labelCurrentBH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCurrentBH
            // 
            this.textBoxCurrentBH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCurrentBH.Location = new System.Drawing.Point(10, 10);
            this.textBoxCurrentBH.Name = "textBoxCurrentBH";
            this.textBoxCurrentBH.Size = new System.Drawing.Size(100, 22);
            this.textBoxCurrentBH.TabIndex = 1;
            this.textBoxCurrentBH.Tag = "CurrentBH";
            // 
            // labelCurrentBW
            // 
            this.labelCurrentBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentBW.Location = new System.Drawing.Point(600, 40);
            this.labelCurrentBW.Name = "labelCurrentBW";
            this.labelCurrentBW.Size = new System.Drawing.Size(150, 20);
            this.labelCurrentBW.TabIndex = 2;
            this.labelCurrentBW.Text = "משקל :";
            this.labelCurrentBW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCurrentBW
            // 
            this.textBoxCurrentBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCurrentBW.Location = new System.Drawing.Point(10, 40);
            this.textBoxCurrentBW.Name = "textBoxCurrentBW";
            this.textBoxCurrentBW.Size = new System.Drawing.Size(100, 22);
            this.textBoxCurrentBW.TabIndex = 3;
            this.textBoxCurrentBW.Tag = "CurrentBW";
            // 
            // labelCurrentBMI
            // 
            this.labelCurrentBMI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentBMI.Location = new System.Drawing.Point(600, 70);
            this.labelCurrentBMI.Name = "labelCurrentBMI";
            this.labelCurrentBMI.Size = new System.Drawing.Size(150, 20);
            this.labelCurrentBMI.TabIndex = 4;
            this.labelCurrentBMI.Text = "BMI :";
            this.labelCurrentBMI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCurrentBMI
            // 
            this.textBoxCurrentBMI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCurrentBMI.Location = new System.Drawing.Point(10, 70);
            this.textBoxCurrentBMI.Name = "textBoxCurrentBMI";
            this.textBoxCurrentBMI.Size = new System.Drawing.Size(100, 22);
            this.textBoxCurrentBMI.TabIndex = 5;
            this.textBoxCurrentBMI.Tag = "CurrentBMI";
            // 
            // labelDiagnosis
            // 
            this.labelDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDiagnosis.Location = new System.Drawing.Point(600, 100);
            this.labelDiagnosis.Name = "labelDiagnosis";
            this.labelDiagnosis.Size = new System.Drawing.Size(150, 20);
            this.labelDiagnosis.TabIndex = 6;
            this.labelDiagnosis.Text = "אבחנה :";
            this.labelDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDiagnosis
            // 
            this.textBoxDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDiagnosis.Location = new System.Drawing.Point(10, 100);
            this.textBoxDiagnosis.Multiline = true;
            this.textBoxDiagnosis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDiagnosis.Name = "textBoxDiagnosis";
            this.textBoxDiagnosis.Size = new System.Drawing.Size(580, 60);
            this.textBoxDiagnosis.TabIndex = 7;
            this.textBoxDiagnosis.Tag = "Diagnosis";
            // 
            // labelHospitality_Cause
            // 
            this.labelHospitality_Cause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHospitality_Cause.Location = new System.Drawing.Point(600, 168);
            this.labelHospitality_Cause.Name = "labelHospitality_Cause";
            this.labelHospitality_Cause.Size = new System.Drawing.Size(150, 20);
            this.labelHospitality_Cause.TabIndex = 8;
            this.labelHospitality_Cause.Text = "סיבת אשפוז :";
            this.labelHospitality_Cause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHospitality_Cause
            // 
            this.textBoxHospitality_Cause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHospitality_Cause.Location = new System.Drawing.Point(10, 168);
            this.textBoxHospitality_Cause.Multiline = true;
            this.textBoxHospitality_Cause.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHospitality_Cause.Name = "textBoxHospitality_Cause";
            this.textBoxHospitality_Cause.Size = new System.Drawing.Size(580, 60);
            this.textBoxHospitality_Cause.TabIndex = 9;
            this.textBoxHospitality_Cause.Tag = "Hospitality_Cause";
            // 
            // labelWeightLoss
            // 
            this.labelWeightLoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWeightLoss.Location = new System.Drawing.Point(600, 236);
            this.labelWeightLoss.Name = "labelWeightLoss";
            this.labelWeightLoss.Size = new System.Drawing.Size(150, 20);
            this.labelWeightLoss.TabIndex = 10;
            this.labelWeightLoss.Text = "ירידה במשקל :";
            this.labelWeightLoss.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeightLoss
            // 
            this.textBoxWeightLoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWeightLoss.Location = new System.Drawing.Point(10, 236);
            this.textBoxWeightLoss.Multiline = true;
            this.textBoxWeightLoss.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWeightLoss.Name = "textBoxWeightLoss";
            this.textBoxWeightLoss.Size = new System.Drawing.Size(580, 60);
            this.textBoxWeightLoss.TabIndex = 11;
            this.textBoxWeightLoss.Tag = "WeightLoss";
            // 
            // labelNutritionRisks
            // 
            this.labelNutritionRisks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNutritionRisks.Location = new System.Drawing.Point(600, 304);
            this.labelNutritionRisks.Name = "labelNutritionRisks";
            this.labelNutritionRisks.Size = new System.Drawing.Size(150, 20);
            this.labelNutritionRisks.TabIndex = 12;
            this.labelNutritionRisks.Text = "סיכונים תזונתיים :";
            this.labelNutritionRisks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNutritionRisks
            // 
            this.textBoxNutritionRisks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNutritionRisks.Location = new System.Drawing.Point(10, 304);
            this.textBoxNutritionRisks.Multiline = true;
            this.textBoxNutritionRisks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNutritionRisks.Name = "textBoxNutritionRisks";
            this.textBoxNutritionRisks.Size = new System.Drawing.Size(580, 60);
            this.textBoxNutritionRisks.TabIndex = 13;
            this.textBoxNutritionRisks.Tag = "NutritionRisks";
            // 
            // labelLabTests
            // 
            this.labelLabTests.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLabTests.Location = new System.Drawing.Point(600, 372);
            this.labelLabTests.Name = "labelLabTests";
            this.labelLabTests.Size = new System.Drawing.Size(150, 20);
            this.labelLabTests.TabIndex = 14;
            this.labelLabTests.Text = "בדיקות מעבדה :";
            this.labelLabTests.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLabTests
            // 
            this.textBoxLabTests.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLabTests.Location = new System.Drawing.Point(10, 372);
            this.textBoxLabTests.Multiline = true;
            this.textBoxLabTests.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLabTests.Name = "textBoxLabTests";
            this.textBoxLabTests.Size = new System.Drawing.Size(580, 60);
            this.textBoxLabTests.TabIndex = 15;
            this.textBoxLabTests.Tag = "LabTests";
            // 
            // labelMedicalAnamnesis
            // 
            this.labelMedicalAnamnesis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMedicalAnamnesis.Location = new System.Drawing.Point(600, 440);
            this.labelMedicalAnamnesis.Name = "labelMedicalAnamnesis";
            this.labelMedicalAnamnesis.Size = new System.Drawing.Size(150, 20);
            this.labelMedicalAnamnesis.TabIndex = 16;
            this.labelMedicalAnamnesis.Text = "אנמנזה רפואית :";
            this.labelMedicalAnamnesis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMedicalAnamnesis
            // 
            this.textBoxMedicalAnamnesis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMedicalAnamnesis.Location = new System.Drawing.Point(10, 440);
            this.textBoxMedicalAnamnesis.Multiline = true;
            this.textBoxMedicalAnamnesis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMedicalAnamnesis.Name = "textBoxMedicalAnamnesis";
            this.textBoxMedicalAnamnesis.Size = new System.Drawing.Size(580, 60);
            this.textBoxMedicalAnamnesis.TabIndex = 17;
            this.textBoxMedicalAnamnesis.Tag = "MedicalAnamnesis";
            // 
            // labelTreatmentProgramAndRecomendations
            // 
            this.labelTreatmentProgramAndRecomendations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTreatmentProgramAndRecomendations.Location = new System.Drawing.Point(600, 508);
            this.labelTreatmentProgramAndRecomendations.Name = "labelTreatmentProgramAndRecomendations";
            this.labelTreatmentProgramAndRecomendations.Size = new System.Drawing.Size(150, 20);
            this.labelTreatmentProgramAndRecomendations.TabIndex = 18;
            this.labelTreatmentProgramAndRecomendations.Text = "תוכנית טיפול והמלצות :";
            this.labelTreatmentProgramAndRecomendations.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTreatmentProgramAndRecomendations
            // 
            this.textBoxTreatmentProgramAndRecomendations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTreatmentProgramAndRecomendations.Location = new System.Drawing.Point(10, 508);
            this.textBoxTreatmentProgramAndRecomendations.Multiline = true;
            this.textBoxTreatmentProgramAndRecomendations.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTreatmentProgramAndRecomendations.Name = "textBoxTreatmentProgramAndRecomendations";
            this.textBoxTreatmentProgramAndRecomendations.Size = new System.Drawing.Size(580, 60);
            this.textBoxTreatmentProgramAndRecomendations.TabIndex = 19;
            this.textBoxTreatmentProgramAndRecomendations.Tag = "TreatmentProgramAndRecomendations";
            // 
            // labelID
            // 
            this.labelID.Name = "labelID";
            this.labelID.Tag = "ID";
            this.labelID.Visible = false;
            // 
            // labelADM_NU
            // 
            this.labelADM_NU.Name = "labelADM_NU";
            this.labelADM_NU.Tag = "ADM_NU";
            this.labelADM_NU.Visible = false;
            // 
            // labelUserNum
            // 
            this.labelUserNum.Name = "labelUserNum";
            this.labelUserNum.Tag = "UserNum";
            this.labelUserNum.Visible = false;
            // 
            // dateTimePickerDate_Insert
            // 
            this.dateTimePickerDate_Insert.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerDate_Insert.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDate_Insert.Name = "dateTimePickerDate_Insert";
            this.dateTimePickerDate_Insert.Tag = "Date_Insert";
            this.dateTimePickerDate_Insert.Visible = false;
            // 
            // buttonSave
            // 
            this.buttonSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSave.Location = new System.Drawing.Point(0, 560);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(760, 28);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "שמירה";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // UC_Nutrition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelNutrition);
            this.Controls.Add(this.buttonSave);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_Nutrition";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(760, 588);
            this.panelNutrition.ResumeLayout(false);
            this.panelNutrition.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelNutrition;
        private System.Windows.Forms.Label labelCurrentBH;
        private System.Windows.Forms.TextBox textBoxCurrentBH;
        private System.Windows.Forms.Label labelCurrentBW;
        private System.Windows.Forms.TextBox textBoxCurrentBW;
        private System.Windows.Forms.Label labelCurrentBMI;
        private System.Windows.Forms.TextBox textBoxCurrentBMI;
        private System.Windows.Forms.Label labelDiagnosis;
        private System.Windows.Forms.TextBox textBoxDiagnosis;
        private System.Windows.Forms.Label labelHospitality_Cause;
        private System.Windows.Forms.TextBox textBoxHospitality_Cause;
        private System.Windows.Forms.Label labelWeightLoss;
        private System.Windows.Forms.TextBox textBoxWeightLoss;
        private System.Windows.Forms.Label labelNutritionRisks;
        private System.Windows.Forms.TextBox textBoxNutritionRisks;
        private System.Windows.Forms.Label labelLabTests;
        private System.Windows.Forms.TextBox textBoxLabTests;
        private System.Windows.Forms.Label labelMedicalAnamnesis;
        private System.Windows.Forms.TextBox textBoxMedicalAnamnesis;
        private System.Windows.Forms.Label labelTreatmentProgramAndRecomendations;
        private System.Windows.Forms.TextBox textBoxTreatmentProgramAndRecomendations;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelADM_NU;
        private System.Windows.Forms.Label labelUserNum;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate_Insert;
        private System.Windows.Forms.Button buttonSave;
    }
}
