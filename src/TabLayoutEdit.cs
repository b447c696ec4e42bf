/*
 * Lets the user reorder the tabs of a TabControl the caller passes in, by rearranging tree nodes
 * rather than the tabs themselves. The Load handler adds one node per tab, labeled with the tab's
 * original index. The four move handlers, bound to both the buttons and the context menu, only
 * rearrange those nodes. The commit handler reads each label's index back, fills TArray with the
 * pages in the new order and closes with OK. The TabControl itself is never changed here, so
 * applying TArray is up to the caller.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace MemoEditor
{
    /// <summary>
    /// MemoEdiのタブコントローラー上のタブ簡易並び替えを行うフォーム
    /// </summary>
    public class TabLayoutEdit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btLayoutCommit;
        private System.Windows.Forms.Button btTabBottom;
        private System.Windows.Forms.Button btTabTop;
        private System.Windows.Forms.Button btTabDown;
        private System.Windows.Forms.Button btTabUp;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced by the constructor's argument; node labels are indices into its TabPages as
        /// they stood when the form loaded.
        /// </summary>
        private TabControl TC = new TabControl();
        /// <summary>
        /// Filled by the commit handler with TabPage objects in the order shown in the tree; stays
        /// empty after Cancel.
        /// </summary>
        public ArrayList TArray = new ArrayList();
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsTblMenuUp;
        private ToolStripMenuItem tsTblMenuDown;
        private ToolStripMenuItem tsTblMenuTop;
        private ToolStripMenuItem tsTblMenuBottom;

        public TabLayoutEdit(TabControl tc)
        {
            InitializeComponent();
            this.TC = tc;
        }


        /// <summary>
        /// Form初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabLayoutEditLoad(object sender, EventArgs e)
        {
            for (int i = 0; i < this.TC.TabPages.Count; i++)
            {
                // Labels take the form ID, index, colon, space, tab text, for example ID2: memo;
                // the commit handler parses the index back out of this prefix.
                this.treeView1.Nodes.Add("ID" + i + ": " + this.TC.TabPages[i].Text);
            }
        }


        /// <summary>
        /// 選択したタブを上に移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabUpClick(object sender, EventArgs e)
        {
            //一番上以外ならば移動を行う
            if (this.treeView1.SelectedNode != this.treeView1.Nodes[0])
            {
                //選択ノードと入れ替え対象ノードを退避
                TreeNode selnode = this.treeView1.SelectedNode;
                // The previous node is saved before Remove because a removed node no longer has
                // siblings. Removal does not change its index, so inserting there places the
                // selection just before it: in A, B, C with C selected, B is at 1 and the result
                // is A, C, B.
                TreeNode prenode = this.treeView1.SelectedNode.PrevNode;
                //移動対象ノードを除去して挿入位置に新しいノードとして挿入
                this.treeView1.SelectedNode.Remove();
                this.treeView1.Nodes.Insert(prenode.Index, selnode);
                this.treeView1.SelectedNode = selnode;
            }
        }


        /// <summary>
        /// 選択したタブを下に移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabDownClick(object sender, EventArgs e)
        {
            //一番下以外ならば移動を行う
            if (this.treeView1.SelectedNode != this.treeView1.Nodes[this.treeView1.Nodes.Count - 1])
            {
                TreeNode selnode = this.treeView1.SelectedNode;
                TreeNode nextnode = this.treeView1.SelectedNode.NextNode;
                this.treeView1.SelectedNode.Remove();
                // After the selected node is removed, the next node's index drops by one, so
                // inserting just after it moves the selection down one place: in A, B, C with A
                // selected, B becomes index 0, A goes to 1, and the result is B, A, C.
                this.treeView1.Nodes.Insert(nextnode.Index + 1, selnode);
                this.treeView1.SelectedNode = selnode;
            }
        }


        /// <summary>
        /// 選択したタブを最上位へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabTopClick(object sender, EventArgs e)
        {
            //一番上以外ならば移動を行う
            if (this.treeView1.SelectedNode != this.treeView1.Nodes[0])
            {
                TreeNode selnode = this.treeView1.SelectedNode;
                this.treeView1.SelectedNode.Remove();
                this.treeView1.Nodes.Insert(0, selnode);
                this.treeView1.SelectedNode = selnode;
            }
        }


        /// <summary>
        /// 選択したタブを最下位へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabBottomClick(object sender, EventArgs e)
        {
            //一番下以外なら移動を行う
            if (this.treeView1.SelectedNode != this.treeView1.Nodes[treeView1.Nodes.Count - 1])
            {
                TreeNode selnode = this.treeView1.SelectedNode;
                TreeNode lastnode = this.treeView1.Nodes[treeView1.Nodes.Count - 1];
                this.treeView1.SelectedNode.Remove();
                // The last node is looked up before removal; after the selection is removed, its
                // index is the last one of the shorter list, so adding one appends at the end.
                this.treeView1.Nodes.Insert(lastnode.Index + 1, selnode);
                this.treeView1.SelectedNode = selnode;
            }
        }


        /// <summary>
        /// レイアウト変更を確定し画面に反映する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabLayoutCommitClick(object sender, EventArgs e)
        {
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                // ':' and ' ' act as separate single-character separators, and only the first
                // piece, such as ID2, is used, so spaces or colons in the tab text do not affect
                // the parse.
                string[] dataheader = this.treeView1.Nodes[i].Text.Split(": ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                int id = int.Parse(dataheader[0].Replace("ID", ""));
                // The parsed number indexes the original TabPages, so the TabControl must keep the
                // same pages between Load and commit.
                this.TArray.Add(this.TC.TabPages[id]);
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and hands TArray to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// 編集をキャンセルする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the arrow buttons and the context menu items, which carry
        /// Alt and Ctrl+Alt arrow shortcuts, call the same four move handlers, and the Load handler
        /// is hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsTblMenuUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTblMenuDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTblMenuTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTblMenuBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btCancel = new System.Windows.Forms.Button();
            this.btLayoutCommit = new System.Windows.Forms.Button();
            this.btTabBottom = new System.Windows.Forms.Button();
            this.btTabTop = new System.Windows.Forms.Button();
            this.btTabDown = new System.Windows.Forms.Button();
            this.btTabUp = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(377, 276);
            this.treeView1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTblMenuUp,
            this.tsTblMenuDown,
            this.tsTblMenuTop,
            this.tsTblMenuBottom});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(224, 92);
            // 
            // tsTblMenuUp
            // 
            this.tsTblMenuUp.Name = "tsTblMenuUp";
            this.tsTblMenuUp.ShortcutKeyDisplayString = "Alt+↑";
            this.tsTblMenuUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.tsTblMenuUp.Size = new System.Drawing.Size(223, 22);
            this.tsTblMenuUp.Text = "一つ上に移動 (&U)";
            this.tsTblMenuUp.Click += new System.EventHandler(this.TabUpClick);
            // 
            // tsTblMenuDown
            // 
            this.tsTblMenuDown.Name = "tsTblMenuDown";
            this.tsTblMenuDown.ShortcutKeyDisplayString = "Alt+↓";
            this.tsTblMenuDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.tsTblMenuDown.Size = new System.Drawing.Size(223, 22);
            this.tsTblMenuDown.Text = "一つ下に移動 (&D)";
            this.tsTblMenuDown.Click += new System.EventHandler(this.TabDownClick);
            // 
            // tsTblMenuTop
            // 
            this.tsTblMenuTop.Name = "tsTblMenuTop";
            this.tsTblMenuTop.ShortcutKeyDisplayString = "Ctrl+Alt+↑";
            this.tsTblMenuTop.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Up)));
            this.tsTblMenuTop.Size = new System.Drawing.Size(223, 22);
            this.tsTblMenuTop.Text = "最上位へ移動 (&T)";
            this.tsTblMenuTop.Click += new System.EventHandler(this.TabTopClick);
            // 
            // tsTblMenuBottom
            // 
            this.tsTblMenuBottom.Name = "tsTblMenuBottom";
            this.tsTblMenuBottom.ShortcutKeyDisplayString = "Ctrl+Alt+↓";
            this.tsTblMenuBottom.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Down)));
            this.tsTblMenuBottom.Size = new System.Drawing.Size(223, 22);
            this.tsTblMenuBottom.Text = "最下位へ移動 (&B)";
            this.tsTblMenuBottom.Click += new System.EventHandler(this.TabBottomClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btCancel);
            this.splitContainer1.Panel2.Controls.Add(this.btLayoutCommit);
            this.splitContainer1.Panel2.Controls.Add(this.btTabBottom);
            this.splitContainer1.Panel2.Controls.Add(this.btTabTop);
            this.splitContainer1.Panel2.Controls.Add(this.btTabDown);
            this.splitContainer1.Panel2.Controls.Add(this.btTabUp);
            this.splitContainer1.Size = new System.Drawing.Size(377, 307);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(275, 1);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "キャンセル";
            this.toolTip1.SetToolTip(this.btCancel, "入れ替えをキャンセルします。");
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.CancelClick);
            // 
            // btLayoutCommit
            // 
            this.btLayoutCommit.Location = new System.Drawing.Point(157, 1);
            this.btLayoutCommit.Name = "btLayoutCommit";
            this.btLayoutCommit.Size = new System.Drawing.Size(112, 23);
            this.btLayoutCommit.TabIndex = 4;
            this.btLayoutCommit.Text = "この内容で並べ替え";
            this.toolTip1.SetToolTip(this.btLayoutCommit, "移動した結果をメモエディに反映します。");
            this.btLayoutCommit.UseVisualStyleBackColor = true;
            this.btLayoutCommit.Click += new System.EventHandler(this.TabLayoutCommitClick);
            // 
            // btTabBottom
            // 
            this.btTabBottom.BackgroundImage = global::MemoEditor.Properties.Resources.arrow_normal_down_b2;
            this.btTabBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTabBottom.Location = new System.Drawing.Point(96, 1);
            this.btTabBottom.Name = "btTabBottom";
            this.btTabBottom.Size = new System.Drawing.Size(22, 23);
            this.btTabBottom.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btTabBottom, "選択したタブを一番下に移動します。");
            this.btTabBottom.UseVisualStyleBackColor = true;
            this.btTabBottom.Click += new System.EventHandler(this.TabBottomClick);
            // 
            // btTabTop
            // 
            this.btTabTop.BackgroundImage = global::MemoEditor.Properties.Resources.arrow_normal_up_b2;
            this.btTabTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTabTop.Location = new System.Drawing.Point(68, 1);
            this.btTabTop.Name = "btTabTop";
            this.btTabTop.Size = new System.Drawing.Size(22, 23);
            this.btTabTop.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btTabTop, "選択したタブを一番上に移動します。");
            this.btTabTop.UseVisualStyleBackColor = true;
            this.btTabTop.Click += new System.EventHandler(this.TabTopClick);
            // 
            // btTabDown
            // 
            this.btTabDown.BackgroundImage = global::MemoEditor.Properties.Resources.arrow_normal_down_b;
            this.btTabDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTabDown.Location = new System.Drawing.Point(40, 1);
            this.btTabDown.Name = "btTabDown";
            this.btTabDown.Size = new System.Drawing.Size(22, 23);
            this.btTabDown.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btTabDown, "選択したタブを一つ下に移動します。");
            this.btTabDown.UseVisualStyleBackColor = true;
            this.btTabDown.Click += new System.EventHandler(this.TabDownClick);
            // 
            // btTabUp
            // 
            this.btTabUp.BackgroundImage = global::MemoEditor.Properties.Resources.arrow_normal_up_b;
            this.btTabUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btTabUp.Location = new System.Drawing.Point(12, 1);
            this.btTabUp.Name = "btTabUp";
            this.btTabUp.Size = new System.Drawing.Size(22, 23);
            this.btTabUp.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btTabUp, "選択したタブを一つ上に移動します。");
            this.btTabUp.UseVisualStyleBackColor = true;
            this.btTabUp.Click += new System.EventHandler(this.TabUpClick);
            // 
            // TabLayoutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 307);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "TabLayoutEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タブ入れ替え";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TabLayoutEditLoad);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
