using System.Drawing;
using System.Windows.Forms;

namespace SlimDbFunc
{
    partial class FormTableIndexAddUp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.labelKind = new Label();
            this.labelAction = new Label();
            this.panelKey = new Panel();
            this.labelKey = new Label();
            this.labelKeyName = new Label();
            this.panelFields = new Panel();
            this.panelButtons = new Panel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.panelTitle.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.Bisque;
            this.panelTitle.Controls.Add(this.labelKind);
            this.panelTitle.Controls.Add(this.labelAction);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(500, 47);
            this.panelTitle.TabIndex = 0;
            // 
            // labelKind
            // 
            this.labelKind.AutoSize = true;
            this.labelKind.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelKind.Location = new Point(100, 15);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new Size(60, 19);
            this.labelKind.TabIndex = 1;
            this.labelKind.Text = "טבלת קודים";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = BorderStyle.Fixed3D;
            this.labelAction.Location = new Point(14, 15);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(27, 17);
            this.labelAction.TabIndex = 0;
            this.labelAction.Text = "      ";
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.labelKey);
            this.panelKey.Controls.Add(this.labelKeyName);
            this.panelKey.Dock = DockStyle.Top;
            this.panelKey.Location = new Point(0, 47);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new Size(500, 32);
            this.panelKey.TabIndex = 1;
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.labelKey.Location = new Point(125, 10);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new Size(14, 15);
            this.labelKey.TabIndex = 1;
            this.labelKey.Text = "0";
            // 
            // labelKeyName
            // 
            this.labelKeyName.Location = new Point(10, 10);
            this.labelKeyName.Name = "labelKeyName";
            this.labelKeyName.Size = new Size(110, 15);
            this.labelKeyName.TabIndex = 0;
            this.labelKeyName.Text = "קוד :";
            // 
            // panelFields
            // 
            this.panelFields.AutoScroll = true;
            this.panelFields.Dock = DockStyle.Fill;
            this.panelFields.Location = new Point(0, 79);
            this.panelFields.Name = "panelFields";
            this.panelFields.Size = new Size(500, 196);
            this.panelFields.TabIndex = 2;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 275);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(500, 55);
            this.panelButtons.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(155, 10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(84, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.Location = new Point(261, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(84, 32);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormTableIndexAddUp
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(500, 330);
            this.Controls.Add(this.panelFields);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelButtons);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTableIndexAddUp";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "טבלת קודים";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panelTitle;
        private Label labelKind;
        private Label labelAction;
        private Panel panelKey;
        private Label labelKey;
        private Label labelKeyName;
        private Panel panelFields;
        private Panel panelButtons;
        private Button buttonCancel;
        private Button buttonOK;
    }
}
