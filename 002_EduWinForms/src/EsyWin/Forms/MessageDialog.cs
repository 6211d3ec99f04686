namespace Edu.WinForms.EsyWin.Forms
{
  public partial class MessageDialog : Form
  {

    public MessageDialog()
    {
      InitializeComponent();
    }

    #region Dialog Functions
    /// <summary>
    /// Shows the message until OK is pressed; there is nothing to refuse, so Cancel is hidden.
    /// </summary>
    public void ShowMessage(string message)
    {
      this.labelMessage.Text = message;
      this.buttonCancel.Visible = false;
      this.ShowDialog();
    }

    /// <summary>
    /// Returns true only when OK is pressed; Cancel or closing the dialog gives false.
    /// </summary>
    public bool ShowConfirm(string message)
    {
      this.labelMessage.Text = message;
      return this.ShowDialog() == DialogResult.OK;
    }
    #endregion

  }
}
