namespace Edu.WinForms.EsyWin.Forms
{
  public partial class InputTextDialog : Form
  {

    public InputTextDialog()
    {
      InitializeComponent();
    }

    private void InputText_Load(object sender, EventArgs e)
    {

    }
    #region Dialog Functions
    /// <summary>
    /// OK's DialogResult ends ShowDialog without disposing, so the typed text (at most 256
    /// characters) is still readable.
    /// </summary>
    public string ReadText(string message)
    {
      this.labelMessage.Text = message;
      this.ShowDialog();
      return this.textBoxInput.Text;
    }
    #endregion

    private void labelMessage_Click(object sender, EventArgs e)
    {
      
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }
    private void buttonStop_Click(object sender, EventArgs e)
    {
      throw new Exception("Stop!");
    }

  }
}
