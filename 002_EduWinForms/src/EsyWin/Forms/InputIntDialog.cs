namespace Edu.WinForms.EsyWin.Forms
{
  public partial class InputIntDialog : Form
  {

    public InputIntDialog()
    {
      InitializeComponent();
    }

    private void InputIntDialog_Load(object sender, EventArgs e)
    {
      // Replaces the default 0 to 100 range with the int range before input, so a typed value is
      // clamped only to what ReadInteger can return.
      this.numericUpDown.Minimum = int.MinValue;
      this.numericUpDown.Maximum = int.MaxValue;
    }
    #region Dialog Functions
    public int ReadInteger(string message)
    {
      this.labelMessage.Text = message;
      this.ShowDialog();
      return (int) this.numericUpDown.Value;
    }
    #endregion

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }
    /// <summary>
    /// Stop throws instead of hiding, so no value is returned.
    /// </summary>
    private void buttonStop_Click(object sender, EventArgs e)
    {
      throw new Exception("Stop!");
    }
  }
}
