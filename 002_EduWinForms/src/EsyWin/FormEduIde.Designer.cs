using System.ComponentModel;

namespace Edu.WinForms.EsyWin;

partial class FormEduIde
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
      textBoxCode = new TextBox();
      buttonRun = new Button();
      richTextBoxOutput = new RichTextBox();
      pictureBoxScreen = new PictureBox();
      ((ISupportInitialize)pictureBoxScreen).BeginInit();
      SuspendLayout();
      // 
      // textBoxCode
      // 
      textBoxCode.AcceptsReturn = true;
      textBoxCode.AcceptsTab = true;
      textBoxCode.AccessibleDescription = "Write the program here";
      textBoxCode.AccessibleName = "Code";
      textBoxCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      textBoxCode.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point);
      textBoxCode.Location = new Point(12, 12);
      textBoxCode.Multiline = true;
      textBoxCode.Name = "textBoxCode";
      textBoxCode.ScrollBars = ScrollBars.Both;
      textBoxCode.Size = new Size(580, 400);
      textBoxCode.TabIndex = 0;
      textBoxCode.WordWrap = false;
      // 
      // buttonRun
      // 
      buttonRun.AccessibleDescription = "Runs the program";
      buttonRun.AccessibleName = "Run";
      buttonRun.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonRun.BackColor = Color.FromArgb(255, 192, 128);
      buttonRun.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
      buttonRun.Location = new Point(12, 420);
      buttonRun.Name = "buttonRun";
      buttonRun.Size = new Size(111, 47);
      buttonRun.TabIndex = 1;
      buttonRun.Text = "Run";
      buttonRun.UseVisualStyleBackColor = false;
      buttonRun.Click += buttonRun_Click;
      // 
      // richTextBoxOutput
      // 
      richTextBoxOutput.AccessibleDescription = "Shows the program's output";
      richTextBoxOutput.AccessibleName = "Output";
      richTextBoxOutput.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      richTextBoxOutput.BackColor = Color.White;
      richTextBoxOutput.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point);
      richTextBoxOutput.Location = new Point(12, 475);
      richTextBoxOutput.Name = "richTextBoxOutput";
      richTextBoxOutput.ReadOnly = true;
      richTextBoxOutput.Size = new Size(580, 213);
      richTextBoxOutput.TabIndex = 2;
      richTextBoxOutput.Text = "";
      // 
      // pictureBoxScreen
      // 
      pictureBoxScreen.AccessibleDescription = "The turtle's drawing screen";
      pictureBoxScreen.AccessibleName = "Screen";
      pictureBoxScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      pictureBoxScreen.BackColor = Color.White;
      pictureBoxScreen.BorderStyle = BorderStyle.FixedSingle;
      pictureBoxScreen.Location = new Point(604, 12);
      pictureBoxScreen.Name = "pictureBoxScreen";
      pictureBoxScreen.Size = new Size(584, 676);
      pictureBoxScreen.TabIndex = 3;
      pictureBoxScreen.TabStop = false;
      // 
      // FormEduIde
      // 
      AccessibleDescription = "Beginners' C# IDE";
      AccessibleName = "Edu IDE";
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.FromArgb(255, 255, 192);
      ClientSize = new Size(1200, 700);
      Controls.Add(pictureBoxScreen);
      Controls.Add(richTextBoxOutput);
      Controls.Add(buttonRun);
      Controls.Add(textBoxCode);
      Name = "FormEduIde";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Edu IDE";
      ((ISupportInitialize)pictureBoxScreen).EndInit();
      ResumeLayout(false);
      PerformLayout();
  }

  #endregion

  private TextBox textBoxCode;
  private Button buttonRun;
  private RichTextBox richTextBoxOutput;
  private PictureBox pictureBoxScreen;
}
