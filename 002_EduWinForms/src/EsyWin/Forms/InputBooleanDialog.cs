/*
 * Shows a modal prompt with True and False radio buttons and returns whether True was checked once
 * the dialog closes; the Stop button throws instead.
 */
namespace Edu.WinForms.EsyWin.Forms
{
  public partial class InputBooleanDialog : Form
  {

    public InputBooleanDialog()
    {
      InitializeComponent();
    }

    private void InputBooleanDialog_Load(object sender, EventArgs e)
    {

    }
    #region Dialog Functions
    public bool ReadBoolean(string message)
    {
      this.labelMessage.Text = message;
      this.ShowDialog();
      // False starts checked in the designer, so the result is false unless True was chosen,
      // however the dialog was closed.
      if (this.radioButtonTrue.Checked) return true;
      return false;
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
