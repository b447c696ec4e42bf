/*
 * Hosts one memo as a RichTextBox that fills the control and is its first child, so callers reach
 * it through Controls[0].
 */
using System.Windows.Forms;

namespace MemoEditor
{
    /// <summary>
    /// メモ一枚分のコントロール。最初の子（Controls[0]）がメモ本文のRichTextBox
    /// </summary>
    public class EditorControl : UserControl
    {
        private RichTextBox richTextBox1;

        public EditorControl()
        {
            this.richTextBox1 = new RichTextBox();
            this.richTextBox1.Dock = DockStyle.Fill;
            this.Controls.Add(this.richTextBox1);
        }
    }
}
