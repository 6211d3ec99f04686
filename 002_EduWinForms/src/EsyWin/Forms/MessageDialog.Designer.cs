using System.ComponentModel;

namespace Edu.WinForms.EsyWin.Forms;

partial class MessageDialog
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
      buttonCancel = new Button();
      SuspendLayout();
      // 
      // buttonOK
      // 
      buttonOK.AccessibleDescription = "Accept button";
      buttonOK.AccessibleName = "OK";
      buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonOK.BackColor = Color.FromArgb(255, 192, 128);
      buttonOK.DialogResult = DialogResult.OK;
      buttonOK.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
      buttonOK.Location = new Point(674, 127);
      buttonOK.Name = "buttonOK";
      buttonOK.Size = new Size(111, 47);
      buttonOK.TabIndex = 0;
      buttonOK.Text = "OK";
      buttonOK.UseVisualStyleBackColor = false;
      // 
      // labelMessage
      // 
      labelMessage.AccessibleDescription = "Displays a message";
      labelMessage.AccessibleName = "Message";
      labelMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      labelMessage.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
      labelMessage.Location = new Point(11, 20);
      labelMessage.Name = "labelMessage";
      labelMessage.Size = new Size(774, 95);
      labelMessage.TabIndex = 2;
      labelMessage.Text = "Message";
      // 
      // buttonCancel
      // 
      buttonCancel.AccessibleDescription = "Refuse button";
      buttonCancel.AccessibleName = "Cancel";
      buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonCancel.BackColor = Color.FromArgb(255, 192, 128);
      buttonCancel.DialogResult = DialogResult.Cancel;
      buttonCancel.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
      buttonCancel.Location = new Point(556, 127);
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Size = new Size(111, 47);
      buttonCancel.TabIndex = 1;
      buttonCancel.Text = "Cancel";
      buttonCancel.UseVisualStyleBackColor = false;
      // 
      // MessageDialog
      // 
      AcceptButton = buttonOK;
      AccessibleDescription = "Dialog form used to show a message or ask for a confirmation";
      AccessibleName = "Message";
      AutoScaleDimensions = new SizeF(10F, 25F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.FromArgb(255, 255, 192);
      CancelButton = buttonCancel;
      ClientSize = new Size(799, 190);
      Controls.Add(buttonCancel);
      Controls.Add(labelMessage);
      Controls.Add(buttonOK);
      FormBorderStyle = FormBorderStyle.Fixed3D;
      Name = "MessageDialog";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Message";
      ResumeLayout(false);
  }

  #endregion
  private Button buttonOK;
  private Label labelMessage;
  private Button buttonCancel;
}
