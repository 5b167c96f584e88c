/*
 * A scan dialog takes a file name and an image type, then writes one scan into a fixed destination
 * folder. button1_Click checks the name, the folder and any clash with an existing file. It then
 * scans either through Scanner (WIA) or by starting BytescoutScan's asynchronous TWAIN acquire.
 * BytescoutScan holds the folder, name, format, owning form and PDF flag from its constructor, and
 * its scan_TransferFinished handler finishes the job. The caller reads DestScannedFile,
 * DestOnlyFileName and DestFileExtention once the dialog returns OK.
 */
namespace SlimScanning
{
    using Bytescout.Scan;
    using SlimGraphics;
    using SlimIOFiles;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Runs one TWAIN scan through Bytescout into a folder, can add a PDF for each image, and then
    /// restores the first file's bare name.
    /// </summary>
    public class BytescoutScan
    {
        /// <summary>
        /// The owning form. Its window handle parents the TWAIN acquire, and the form is closed
        /// once the transfer handler ends.
        /// </summary>
        private Form FormHandle;
        private string ScanToFolder = "";
        private string FileName = "";
        private string FileFormat = "";
        private bool SaveToPdf = false;
        /// <summary>
        /// Set to true in scan_TransferFinished before the completion message is shown. It stays
        /// false while the acquire is still running.
        /// </summary>
        public bool ScanFinished = false;

        /// <summary>
        /// fileformat must not be null, because ToLower is called on it here and would throw a
        /// NullReferenceException.
        /// </summary>
        public BytescoutScan(string scanfolder, string filename, string fileformat, Form myfrm, bool savetopdf)
        {
            this.ScanToFolder = scanfolder;
            this.FileName = filename;
            // Stored in lower case so that the format test and the file extensions used when
            // renaming are compared without regard to case.
            this.FileFormat = fileformat.ToLower();
            this.FormHandle = myfrm;
            this.SaveToPdf = savetopdf;
        }

        public void ScanToFilesAsync()
        {
            Scan scan = new Scan();
            scan.SaveTo = SaveTo.File;
            scan.FileNamingTemplate = FileName;
            string fileFormat = this.FileFormat.ToLower();
            // ToLower never returns null, so this test always passes. A format other than bmp,
            // jpg, jpeg, png, tif or tiff leaves OutputFormat at the library default.
            if (fileFormat != null)
            {
                // Maps the lower-cased format to the library's output format. For example, "jpeg"
                // and "jpg" both give JPEG, and "tiff" and "tif" both give TIFF.
                if (fileFormat == "bmp")
                {
                    scan.OutputFormat = OutputFormat.BMP;
                }
                else if ((fileFormat != "jpg") && (fileFormat != "jpeg"))
                {
                    if (fileFormat == "png")
                    {
                        scan.OutputFormat = OutputFormat.PNG;
                    }
                    else if ((fileFormat == "tif") || (fileFormat == "tiff"))
                    {
                        scan.OutputFormat = OutputFormat.TIFF;
                    }
                }
                else
                {
                    scan.OutputFormat = OutputFormat.JPEG;
                }
            }
            scan.OutputFolder = this.ScanToFolder;
            // The handler is attached before AcquireImagesAsync is called, so the transfer's
            // completion reaches scan_TransferFinished.
            scan.TransferFinished += new TransferFinishedEventHandler(this.scan_TransferFinished);
            // Returns before scanning ends. All later work runs in scan_TransferFinished, and the
            // owning form is closed from there.
            scan.AcquireImagesAsync(this.FormHandle.Handle);
        }

        /// <summary>
        /// Runs after the transfer. Each entry in scannedImages is read through ToString as a file
        /// path by ConvertToPdf.
        /// </summary>
        private void scan_TransferFinished(Scan sender, ArrayList scannedImages)
        {
            if (this.SaveToPdf)
            {
                // The wait cursor covers only the PDF conversion and is set back to the default
                // right after it.
                Cursor.Current = Cursors.WaitCursor;
                this.ConvertToPdf(scannedImages);
                Cursor.Current = Cursors.Default;
            }
            this.ScanFinished = true;
            MessageBox.Show("Scan Finished .", "Scan Documents", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // Renaming runs only after the message box closes, so the files still carry their
            // "_00" names while it is shown. The PDF rename comes after the image rename and
            // expects the converted PDF to follow the same "_00" pattern.
            this.RenameFirstFile(this.ScanToFolder, this.FileName, "_00", this.FileFormat);
            if (this.SaveToPdf)
            {
                this.RenameFirstFile(this.ScanToFolder, this.FileName, "_00", "pdf");
            }
            // Closing the owning form is the last step, so the form stays open through conversion,
            // the message box and renaming.
            this.FormHandle.Close();
        }

        /// <summary>
        /// Matches the "_00" name case-insensitively against the folder listing before renaming it.
        /// If there is no match, nothing happens.
        /// </summary>
        private void RenameFirstFile(string folder, string filename, string zeroformat, string filetype)
        {
            // Renaming works on a fresh listing of the folder taken now, not on the paths the
            // transfer reported.
            ClassFiles files = new ClassFiles();
            FileInfo[] folderFilesArray = files.GetFolderFilesArray(folder);
            string str = filename + zeroformat + "." + filetype;
            string destFileName = folder + @"\" + filename + zeroformat + "." + filetype;
            string sourceFileName = folder + @"\" + filename + "." + filetype;
            foreach (FileInfo info in folderFilesArray)
            {
                if (info.Name.ToLower() == str.ToLower())
                {
                    // Copies the "_00" file back to the bare name, then deletes the "_00" copy.
                    // File.Copy throws if the bare name already exists. For example, with name
                    // "doc" and "tif" this turns "doc_00.tif" into "doc.tif".
                    File.Copy(destFileName, sourceFileName);
                    File.Delete(destFileName);
                }
            }
        }

        /// <summary>
        /// Writes one PDF for each scanned image, in list order, through ClassImages.ConvertToPdf.
        /// An empty list writes nothing.
        /// </summary>
        private void ConvertToPdf(ArrayList images)
        {
            ClassImages images2 = new ClassImages();
            string imagespath = "";
            string pdfpath = "";
            for (int i = 0; i < images.Count; i++)
            {
                imagespath = images[i].ToString();
                // The PDF is placed next to its source image with the same base name. For example,
                // "C:\d\x_00.tif" becomes "C:\d\x_00.pdf".
                pdfpath = Path.GetDirectoryName(imagespath) + @"\" + Path.GetFileNameWithoutExtension(imagespath) + ".pdf";
                images2.ConvertToPdf(imagespath, pdfpath);
            }
        }

        /// <summary>
        /// Deletes every file named in the list. File.Delete does not throw for a path that does
        /// not exist.
        /// </summary>
        private void DelOroginalFiles(ArrayList images)
        {
            for (int i = 0; i < images.Count; i++)
            {
                File.Delete(images[i].ToString());
            }
        }
    }

    /// <summary>
    /// A right-to-left dialog that collects the scan name, type and method. It reports the result
    /// through DialogResult and its public Dest fields.
    /// </summary>
    public class FormScan : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelDestFolder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxScannedFile;
        private System.Windows.Forms.CheckBox checkBoxToPdf;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioButtonWIA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonTWAIN;
        /// <summary>
        /// The four public fields are filled only by a successful button1_Click, so they stay empty
        /// after Cancel or a rejected input.
        /// </summary>
        public string DestFolder = "";
        public string DestScannedFile = "";
        public string DestOnlyFileName = "";
        public string DestFileExtention = "";
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Index 0 selects "tif", the first item in the type list.
        /// </summary>
        public FormScan(string _DestFolder)
        {
            InitializeComponent();
            DestFolder = _DestFolder;
            labelDestFolder.Text = DestFolder;
            comboBoxType.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as the one-folder constructor, but the name box starts with initFileName.
        /// </summary>
        public FormScan(string _DestFolder, string initFileName)
        {
            InitializeComponent();
            DestFolder = _DestFolder;
            labelDestFolder.Text = DestFolder;
            textBoxScannedFile.Text = initFileName;
            comboBoxType.SelectedIndex = 0;
        }

        /// <summary>
        /// Chains to the one-folder constructor, so "tif" is selected first and the given fileType
        /// then replaces it.
        /// </summary>
        public FormScan(string _DestFolder, string fileType, string scanFolder) : this(_DestFolder)
        {
            comboBoxType.SelectedItem = fileType;
        }

        /// <summary>
        /// Close on a modal form without an explicit DialogResult gives the caller Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) //ביטול
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e) //החל סריקה
        {
            // Only an empty name is rejected here. Whitespace and characters that are invalid in
            // paths pass on to the path building below.
            if (textBoxScannedFile.Text =="")
            {
                MessageBox.Show("שם קובץ ריק ! נסה שוב .", "שם קובץ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxScannedFile.Focus();
                return;
            }
            // The folder is checked before the path is built, so the File.Exists test below always
            // runs against a folder that exists.
            if (!Directory.Exists(DestFolder))
            {
                MessageBox.Show("תיקיית היעד לא קיימת !", "שם קובץ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // Full target path in the form folder\name.ext. The extension is the combo text, which
            // is always one of tif, jpg, bmp or png because the list is DropDownList. For example,
            // "C:\Docs" + "a" + "tif" gives "C:\Docs\a.tif".
            DestScannedFile = DestFolder + "\\" + textBoxScannedFile.Text + "." + comboBoxType.Text;
            // An existing file is refused so a new scan never replaces it. The user is sent back
            // to the name box.
            if (File.Exists(DestScannedFile))
            {
                MessageBox.Show("ישנו קובץ עם אותו שם באותה תיקיית יעד זו ! נסה שוב .", "שם קובץ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBoxScannedFile.Focus();
                return;
            }
                if (radioButtonWIA.Checked)
                {
                    // The Scanner receives the chosen format text and the full target path.
                    Scanner wia = new Scanner(comboBoxType.Text);
                    wia.ScanToFile(DestScannedFile);
                }
                // TWAIN starts out disabled, so this branch runs only if the radio button is
                // enabled somewhere else.
                if (radioButtonTWAIN.Checked)
                {
                    // This passes the full path, not the bare name, as the file name.
                    // BytescoutScan uses it as the naming template and also joins it with the
                    // folder when renaming.
                    BytescoutScan sc = new BytescoutScan(DestFolder, DestScannedFile, comboBoxType.Text, this, checkBoxToPdf.Checked);
                    sc.ScanToFilesAsync();
                }
                // These run right after a scan starts. For TWAIN the scan is asynchronous, so the
                // success message and DialogResult can come before the transfer ends.
                DestOnlyFileName = Path.GetFileName(DestScannedFile);
                DestFileExtention = Path.GetExtension(DestScannedFile);
                MessageBox.Show("הסריקה הסתיימה בהצלחה .", "סריקה", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }



        private void radioButtonTWAIN_CheckedChanged(object sender, EventArgs e) //שיטת סריקה
        {
            // PDF conversion exists only on the TWAIN path, so the checkbox is hidden for WIA.
            checkBoxToPdf.Visible = radioButtonTWAIN.Checked;
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The type list is DropDownList with tif, jpg, bmp and png. WIA
        /// starts checked, TWAIN starts disabled, the PDF checkbox starts hidden, and the whole
        /// form uses right-to-left layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScan));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelDestFolder = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxScannedFile = new System.Windows.Forms.TextBox();
            this.checkBoxToPdf = new System.Windows.Forms.CheckBox();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButtonWIA = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonTWAIN = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 56);
            this.panel1.TabIndex = 0;
            this.label1.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            this.label1.Image = Properties.Resources.scanner;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(435, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 0x1b);
            this.label1.TabIndex = 0;
            this.label1.Text = "סריקה";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.label2.Location = new System.Drawing.Point(0x38, 0x4f);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x67, 0x0f);
            this.label2.TabIndex = 1;
            this.label2.Text = "תיקיית יעד לשמירה :";
            this.labelDestFolder.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            this.labelDestFolder.Location = new System.Drawing.Point(0xa9, 0x4f);
            this.labelDestFolder.Name = "labelDestFolder";
            this.labelDestFolder.Size = new System.Drawing.Size(0x135, 18);
            this.labelDestFolder.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.label3.Location = new System.Drawing.Point(0x41, 0x79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x5e, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "שם הקובץ הסרוק :";
            this.textBoxScannedFile.Location = new System.Drawing.Point(0xa5, 0x76);
            this.textBoxScannedFile.Name = "textBoxScannedFile";
            this.textBoxScannedFile.Size = new System.Drawing.Size(0xba, 0x15);
            this.textBoxScannedFile.TabIndex = 4;
            this.checkBoxToPdf.AutoSize = true;
            this.checkBoxToPdf.Location = new System.Drawing.Point(0x194, 0xc4);
            this.checkBoxToPdf.Name = "checkBoxToPdf";
            this.checkBoxToPdf.Size = new System.Drawing.Size(0x59, 0x13);
            this.checkBoxToPdf.TabIndex = 7;
            this.checkBoxToPdf.Text = "המרה ל PDF";
            this.checkBoxToPdf.UseVisualStyleBackColor = true;
            this.checkBoxToPdf.Visible = false;
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] { "tif", "jpg", "bmp", "png" });
            this.comboBoxType.Location = new System.Drawing.Point(0x187, 0x76);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(0x3e, 0x17);
            this.comboBoxType.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x165, 0x79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x1c, 0x0f);
            this.label4.TabIndex = 8;
            this.label4.Text = "סוג :";
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = Properties.Resources.Close_2_icon;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(0x135, 0xf4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(0x69, 0x41);
            this.button2.TabIndex = 10;
            this.button2.Text = "ביטול";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(button2_Click);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = Properties.Resources.scanner1;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(0xa5, 0xf4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x69, 0x41);
            this.button1.TabIndex = 9;
            this.button1.Text = "החל סריקה";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(button1_Click);
            this.radioButtonWIA.AutoSize = true;
            this.radioButtonWIA.Checked = true;
            this.radioButtonWIA.Location = new System.Drawing.Point(0xa5, 0xc3);
            this.radioButtonWIA.Name = "radioButtonWIA";
            this.radioButtonWIA.Size = new System.Drawing.Size(0x2e, 0x13);
            this.radioButtonWIA.TabIndex = 11;
            this.radioButtonWIA.TabStop = true;
            this.radioButtonWIA.Text = "WIA";
            this.radioButtonWIA.UseVisualStyleBackColor = true;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.label5.Location = new System.Drawing.Point(0x38, 0xc3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x48, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "שיטת סריקה :";
            this.radioButtonTWAIN.AutoSize = true;
            this.radioButtonTWAIN.Enabled = false;
            this.radioButtonTWAIN.Location = new System.Drawing.Point(0x109, 0xc3);
            this.radioButtonTWAIN.Name = "radioButtonTWAIN";
            this.radioButtonTWAIN.Size = new System.Drawing.Size(0x3e, 0x13);
            this.radioButtonTWAIN.TabIndex = 13;
            this.radioButtonTWAIN.Text = "TWAIN";
            this.radioButtonTWAIN.UseVisualStyleBackColor = true;
            this.radioButtonTWAIN.CheckedChanged += new System.EventHandler(radioButtonTWAIN_CheckedChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x238, 0x141);
            this.Controls.Add(this.radioButtonTWAIN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButtonWIA);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBoxToPdf);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.textBoxScannedFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelDestFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormScan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "סריקה";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
