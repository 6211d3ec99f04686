using System.ComponentModel;

namespace Edu.WinForms.EsyWin.Forms;

partial class InputTextDialog
{
  /// <summary>
  /// Required designer variable.
  /// </summary>
  /// 

  private IContainer components = null;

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
    buttonOK = new Button();
    labelMessage = new Label();
    buttonStop = new Button();
    textBoxInput = new TextBox();
    SuspendLayout();
    // 
    // buttonOK
    // 
    buttonOK.AccessibleDescription = "Accept button";
    buttonOK.AccessibleName = "OK";
    buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    buttonOK.BackColor = Color.FromArgb(255, 192, 128);
    buttonOK.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
    buttonOK.Location = new Point(674, 127);
    buttonOK.Name = "buttonOK";
    buttonOK.Size = new Size(111, 47);
    buttonOK.TabIndex = 1;
    buttonOK.Text = "OK";
    buttonOK.UseVisualStyleBackColor = false;
    buttonOK.Click += buttonOK_Click;
    // 
    // labelMessage
    // 
    labelMessage.AccessibleDescription = "Displayis a message";
    labelMessage.AccessibleName = "Message";
    labelMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    labelMessage.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
    labelMessage.Location = new Point(11, 20);
    labelMessage.Name = "labelMessage";
    labelMessage.Size = new Size(774, 43);
    labelMessage.TabIndex = 2;
    labelMessage.Text = "Message";
    labelMessage.Click += labelMessage_Click;
    // 
    // buttonStop
    // 
    buttonStop.AccessibleDescription = "OK";
    buttonStop.AccessibleName = "OK";
    buttonStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    buttonStop.BackColor = Color.FromArgb(255, 192, 128);
    buttonStop.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
    buttonStop.Location = new Point(556, 127);
    buttonStop.Name = "buttonStop";
    buttonStop.Size = new Size(111, 47);
    buttonStop.TabIndex = 7;
    buttonStop.Text = "Stop";
    buttonStop.UseVisualStyleBackColor = false;
    buttonStop.Click += buttonStop_Click;
    // 
    // textBoxInput
    // 
    textBoxInput.AccessibleDescription = "Write the text here";
    textBoxInput.AccessibleName = "Input test";
    textBoxInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    textBoxInput.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
    textBoxInput.Location = new Point(11, 67);
    textBoxInput.MaxLength = 256;
    textBoxInput.Name = "textBoxInput";
    textBoxInput.Size = new Size(774, 45);
    textBoxInput.TabIndex = 0;
    // 
    // InputTextDialog
    // 
    AcceptButton = buttonOK;
    AccessibleDescription = "Dialog input form used to read a text";
    AccessibleName = "Read Text";
    AutoScaleDimensions = new SizeF(10F, 25F);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.FromArgb(255, 255, 192);
    ClientSize = new Size(799, 190);
    Controls.Add(buttonStop);
    Controls.Add(labelMessage);
    Controls.Add(buttonOK);
    Controls.Add(textBoxInput);
    FormBorderStyle = FormBorderStyle.Fixed3D;
    Name = "InputTextDialog";
    StartPosition = FormStartPosition.CenterParent;
    Text = "Read Text";
    Load += InputText_Load;
    ResumeLayout(false);
    PerformLayout();
  }

  #endregion
  private Button buttonOK;
  private Label labelMessage;
  private Button buttonStop;
  private TextBox textBoxInput;
}
