/*
 * Turns a series of mouse positions into a string of arrows. Start clears the state, each Moving
 * call compares the point with the last recorded one, and ToString returns the arrows read so far.
 * A move is read only once it reaches Interval on either axis, and it adds an arrow only when the
 * longer axis beats the shorter by at least Strict. A direction repeated in a row adds its arrow
 * once.
 */
using System;
using System.Drawing;

namespace MemoEditor
{
    /// <summary>
    /// マウスの動きを矢印（↑↓←→）の並びとして読み取る
    /// </summary>
    public class MouseGesture
    {
        private string arrows = "";
        private Point lastPoint;
        private bool hasPoint = false;
        private int interval = 30;
        private int strict = 3;

        /// <summary>
        /// 読み取り間隔：記録した点からx・yのどちらかにこの幅だけ動いたら読み取る
        /// </summary>
        public int Interval
        {
            get { return this.interval; }
            set { this.interval = value; }
        }

        /// <summary>
        /// 厳密さ：大きい方の軸の移動がもう一方をこの値以上上回ったときだけ数える
        /// </summary>
        public int Strict
        {
            get { return this.strict; }
            set { this.strict = value; }
        }

        /// <summary>
        /// ジェスチャの読み取りを始める（記録した矢印と点を忘れる）
        /// </summary>
        public void Start()
        {
            this.arrows = "";
            this.hasPoint = false;
        }

        /// <summary>
        /// マウスの移動を読み取る
        /// </summary>
        /// <param name="p">現在の位置</param>
        public void Moving(Point p)
        {
            //開始後最初の移動は点を記録するだけ
            if (!this.hasPoint)
            {
                this.lastPoint = p;
                this.hasPoint = true;
                return;
            }
            int dx = p.X - this.lastPoint.X;
            int dy = p.Y - this.lastPoint.Y;
            // Below Interval on both axes the recorded point is kept, so small moves add up. With
            // Interval 30, moves from x=0 to 20 and then to 35 read as one move of 35.
            if (Math.Abs(dx) < this.interval && Math.Abs(dy) < this.interval)
            {
                return;
            }
            string arrow = null;
            // Equal movement on both axes goes to the vertical branch, where a difference of 0
            // counts only when Strict is 0 or less.
            if (Math.Abs(dx) > Math.Abs(dy))
            {
                if (Math.Abs(dx) - Math.Abs(dy) >= this.strict)
                {
                    arrow = dx > 0 ? "→" : "←";
                }
            }
            else if (Math.Abs(dy) - Math.Abs(dx) >= this.strict)
            {
                arrow = dy > 0 ? "↓" : "↑";
            }
            //同じ向きが続くときは一つにまとめる
            if (arrow != null && !this.arrows.EndsWith(arrow))
            {
                this.arrows += arrow;
            }
            // The point moves even when no arrow was added, so a diagonal rejected by Strict is
            // not measured again from the older point.
            this.lastPoint = p;
        }

        /// <summary>
        /// これまでに読み取った矢印の並び
        /// </summary>
        public override string ToString()
        {
            return this.arrows;
        }
    }
}
