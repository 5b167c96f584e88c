namespace Rentavel
{
    partial class FormTikRefoe
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
