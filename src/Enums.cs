using System.Windows.Forms;

namespace MemoEditor {
    /// <summary>
    /// 局所的なFind関数の戻り値を定義
    /// </summary>
    public enum findOp {
        /// <summary>
        /// Values start at 10, so default(findOp), which is 0, equals neither member; no unset
        /// value can pass for a real result.
        /// </summary>
        CheckHighLow = 10,
        NoneCheck = 11,
    }

    //Resizeするにあたって、どの方向から引っ張ったかを定義する列挙型を作っとく
    /// <summary>
    /// マウスがどちら側にあって引っ張っているかを把握。戻り値も兼ねる
    /// </summary>
    public enum Direction {
        /// <summary>
        /// デフォルト値。なに指定してねーと返ってくるのはのはこれ
        /// </summary>
        None,
        /// <summary>
        /// 上側から反応した
        /// </summary>
        Top,
        /// <summary>
	    /// 下側から反応した
        /// </summary>
        Bottom,
        /// <summary>
	    /// 左側から反応した
        /// </summary>
        Left,
        /// <summary>
	    /// 右側から反応した
        /// </summary>
        Right,
        /// <summary>
	    /// 左上で反応した
        /// </summary>
        TopLeft,
        /// <summary>
	    /// 右上で反応した
        /// </summary>
        TopRight,
        /// <summary>
	    /// 左下で反応した
        /// </summary>
        BottomLeft,
        /// <summary>
	    /// 右下で反応した
        /// </summary>
        BottomRight,
    }
}
