/*
 * A modal dialog that shows the given history entries one per line for editing. OK stores the
 * edited lines without the empty ones in Historys and closes with OK. Cancel or Escape closes with
 * Cancel and leaves Historys as it was.
 */
using System;
using System.Windows.Forms;

namespace MemoEditor
{
    /// <summary>
    /// 履歴を一行一件で編集するダイアログ
    /// </summary>
    public class HistoryEditor : Form
    {
        private TextBox tbHistory;
        private Button btOK;
        private Button btCancel;
        /// <summary>
        /// Stays an empty array until OK is clicked, so a cancelled dialog yields no entries, not
        /// the ones passed to the constructor.
        /// </summary>
        private string[] historys = new string[0];

        public HistoryEditor(string[] hist)
        {
            this.tbHistory = new TextBox();
            this.btOK = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            this.tbHistory.Location = new System.Drawing.Point(12, 12);
            this.tbHistory.Multiline = true;
            this.tbHistory.Name = "tbHistory";
            this.tbHistory.ScrollBars = ScrollBars.Both;
            this.tbHistory.Size = new System.Drawing.Size(270, 180);
            this.tbHistory.Lines = hist;
            this.btOK.Location = new System.Drawing.Point(111, 200);
            this.btOK.Name = "btOK";
            this.btOK.Text = "OK";
            // OK has no DialogResult of its own; the handler sets it after filtering the lines,
            // and that is what closes the modal dialog.
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(192, 200);
            this.btCancel.Size = new System.Drawing.Size(90, 23);
            this.btCancel.Name = "btCancel";
            this.btCancel.Text = "キャンセル";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(294, 235);
            this.Controls.Add(this.tbHistory);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "履歴の編集";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 編集後の履歴（空行は除く）
        /// </summary>
        public string[] Historys
        {
            get { return this.historys; }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Drops only lines that are exactly empty, so a line of spaces is kept; lines "a", "",
            // "b" give "a", "b".
            this.historys = Array.FindAll(this.tbHistory.Lines, s => s != "");
            this.DialogResult = DialogResult.OK;
        }
    }
}
