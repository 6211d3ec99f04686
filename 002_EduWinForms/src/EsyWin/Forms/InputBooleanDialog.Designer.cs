using System.ComponentModel;

namespace Edu.WinForms.EsyWin.Forms;

partial class InputBooleanDialog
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
      buttonOK = new Button();
      labelMessage = new Label();
      buttonStop = new Button();
      radioButtonFalse = new RadioButton();
      radioButtonTrue = new RadioButton();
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
      // radioButtonFalse
      // 
      radioButtonFalse.AutoSize = true;
      radioButtonFalse.Checked = true;
      radioButtonFalse.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
      radioButtonFalse.Location = new Point(396, 79);
      radioButtonFalse.Name = "radioButtonFalse";
      radioButtonFalse.Size = new Size(106, 42);
      radioButtonFalse.TabIndex = 11;
      radioButtonFalse.TabStop = true;
      radioButtonFalse.Text = "False";
      radioButtonFalse.UseVisualStyleBackColor = true;
      // 
      // radioButtonTrue
      // 
      radioButtonTrue.AutoSize = true;
      radioButtonTrue.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
      radioButtonTrue.Location = new Point(257, 79);
      radioButtonTrue.Name = "radioButtonTrue";
      radioButtonTrue.Size = new Size(99, 42);
      radioButtonTrue.TabIndex = 10;
      radioButtonTrue.Text = "True";
      radioButtonTrue.UseVisualStyleBackColor = true;
      // 
      // InputBooleanDialog
      // 
      AcceptButton = buttonOK;
      AccessibleDescription = "Dialog input form used to read a text";
      AccessibleName = "Read Text";
      AutoScaleDimensions = new SizeF(10F, 25F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.FromArgb(255, 255, 192);
      ClientSize = new Size(799, 190);
      Controls.Add(radioButtonFalse);
      Controls.Add(radioButtonTrue);
      Controls.Add(buttonStop);
      Controls.Add(labelMessage);
      Controls.Add(buttonOK);
      FormBorderStyle = FormBorderStyle.Fixed3D;
      Name = "InputBooleanDialog";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Read Text";
      Load += InputBooleanDialog_Load;
      ResumeLayout(false);
      PerformLayout();
  }

  #endregion
  private Button buttonOK;
  private Label labelMessage;
  private Button buttonStop;
  private RadioButton radioButtonFalse;
  private RadioButton radioButtonTrue;
}
