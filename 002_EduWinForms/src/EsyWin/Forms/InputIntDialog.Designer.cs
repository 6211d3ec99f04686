using System.ComponentModel;
namespace Edu.WinForms.EsyWin.Forms;

partial class InputIntDialog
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

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      labelMessage = new Label();
      buttonOK = new Button();
      numericUpDown = new NumericUpDown();
      buttonStop = new Button();
      ((ISupportInitialize)numericUpDown).BeginInit();
      SuspendLayout();
      // 
      // labelMessage
      // 
      labelMessage.AccessibleDescription = "Displayis a message";
      labelMessage.AccessibleName = "Message";
      labelMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      labelMessage.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
      labelMessage.Location = new Point(8, 14);
      labelMessage.Margin = new Padding(2, 0, 2, 0);
      labelMessage.Name = "labelMessage";
      labelMessage.Size = new Size(542, 26);
      labelMessage.TabIndex = 4;
      labelMessage.Text = "Message";
      // 
      // buttonOK
      // 
      buttonOK.AccessibleDescription = "OK";
      buttonOK.AccessibleName = "OK";
      buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonOK.BackColor = Color.FromArgb(255, 192, 128);
      buttonOK.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
      buttonOK.Location = new Point(472, 85);
      buttonOK.Margin = new Padding(2, 2, 2, 2);
      buttonOK.Name = "buttonOK";
      buttonOK.Size = new Size(78, 28);
      buttonOK.TabIndex = 3;
      buttonOK.Text = "OK";
      buttonOK.UseVisualStyleBackColor = false;
      buttonOK.Click += buttonOK_Click;
      // 
      // numericUpDown
      // 
      numericUpDown.AccessibleDescription = "Enter an integer number";
      numericUpDown.AccessibleName = "Integer number";
      numericUpDown.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
      numericUpDown.Location = new Point(8, 48);
      numericUpDown.Margin = new Padding(2, 2, 2, 2);
      numericUpDown.Name = "numericUpDown";
      numericUpDown.Size = new Size(542, 32);
      numericUpDown.TabIndex = 5;
      numericUpDown.TextAlign = HorizontalAlignment.Center;
      numericUpDown.ThousandsSeparator = true;
      // 
      // buttonStop
      // 
      buttonStop.AccessibleDescription = "OK";
      buttonStop.AccessibleName = "OK";
      buttonStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonStop.BackColor = Color.FromArgb(255, 192, 128);
      buttonStop.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
      buttonStop.Location = new Point(390, 84);
      buttonStop.Margin = new Padding(2, 2, 2, 2);
      buttonStop.Name = "buttonStop";
      buttonStop.Size = new Size(78, 29);
      buttonStop.TabIndex = 6;
      buttonStop.Text = "Stop";
      buttonStop.UseVisualStyleBackColor = false;
      buttonStop.Click += buttonStop_Click;
      // 
      // InputIntDialog
      // 
      AcceptButton = buttonOK;
      AccessibleDescription = "Dialog form used for reading an integer number";
      AccessibleName = "Read an integer number";
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.FromArgb(255, 255, 192);
      ClientSize = new Size(560, 119);
      Controls.Add(buttonStop);
      Controls.Add(numericUpDown);
      Controls.Add(labelMessage);
      Controls.Add(buttonOK);
      FormBorderStyle = FormBorderStyle.Fixed3D;
      Margin = new Padding(2, 2, 2, 2);
      Name = "InputIntDialog";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Read an Integer Number";
      Load += InputIntDialog_Load;
      ((ISupportInitialize)numericUpDown).EndInit();
      ResumeLayout(false);
  }

  #endregion

  private Label labelMessage;
  private Button buttonOK;
  private NumericUpDown numericUpDown;
  private Button buttonStop;
}
