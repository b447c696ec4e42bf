/*
 * A modal dialog that asks for one line of text under a title the caller gives. OK or Enter closes
 * it with OK, and Cancel or Escape closes it with Cancel. Input_String pre-fills the box before it
 * is shown and reads it back afterwards; callers check ShowDialog's result before using the value.
 */
using System.Windows.Forms;

namespace MemoEditor
{
    /// <summary>
    /// 一行の文字列を入力させるダイアログ
    /// </summary>
    public class InputBox : Form
    {
        private TextBox tbInput;
        private Button btOK;
        private Button btCancel;

        public InputBox(string title)
        {
            this.tbInput = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            this.tbInput.Location = new System.Drawing.Point(12, 12);
            this.tbInput.Name = "tbInput";
            this.tbInput.Size = new System.Drawing.Size(270, 19);
            // Setting DialogResult on both buttons lets them close the dialog without click
            // handlers of their own.
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(111, 40);
            this.btOK.Name = "btOK";
            this.btOK.Text = "OK";
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(192, 40);
            this.btCancel.Size = new System.Drawing.Size(90, 23);
            this.btCancel.Name = "btCancel";
            this.btCancel.Text = "キャンセル";
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(294, 75);
            this.Controls.Add(this.tbInput);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// テキストボックスの値
        /// </summary>
        public string Input_String
        {
            // Returns whatever the box holds, an empty string included; nothing is trimmed or
            // checked.
            get { return this.tbInput.Text; }
            // Setting it before ShowDialog pre-fills the box.
            set { this.tbInput.Text = value; }
        }
    }
}
