namespace SlimDbFunc
{
    partial class FormCodes
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The layout, captions and right-to-left settings come from FormQueryTableIndex; the
        /// title is the table's display name given to the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCodes
            // 
            this.Name = "FormCodes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
