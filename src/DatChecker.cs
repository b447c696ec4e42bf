/*
 * Checks a stored settings file's version code and fills default values into settings hashtables.
 * Both synchronize methods pass every default through HashtableKeyAdd, so values already present
 * are kept, and each method returns the same table it received.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace MemoEditor
{
	class DatChecker
	{
		/// <summary>
		/// The result is true only when the loaded table's "VersionCode" entry is a boxed long
		/// equal to vercode; a missing key (null) or a value of another numeric type gives false.
		/// </summary>
		public static bool CheckDatVersion(long vercode)
		{
			// load
			//初期化
			Hashtable htbl = (Hashtable)Support.LoadFromBinary(Application.StartupPath +@"\mmed.dat");

			//VersionCodeが等しいか（-> .datバージョンは正当か）を結果に用いる
			return vercode.Equals(htbl["VersionCode"]);
		}
		//memoeditor.datに書き込んだHashtableが無ければ新規追加する
		public static Hashtable MemoDatSynchronize(Hashtable hs)
		{
			HashtableKeyAdd(ref hs,"cbTabAppearance","Normal");
			HashtableKeyAdd(ref hs,"cbTabAlignmentChange","Top");
			HashtableKeyAdd(ref hs,"chkBootMinimum",true);
			HashtableKeyAdd(ref hs,"chkCheckNewVersion",true);
			HashtableKeyAdd(ref hs,"chkIsErrLogDelete",true);
			HashtableKeyAdd(ref hs,"chkIsShowTskbar",true);
			HashtableKeyAdd(ref hs,"chkIsUseWarning",true);
			HashtableKeyAdd(ref hs,"chkTabHotTrack",true);
			HashtableKeyAdd(ref hs,"chkTabMultiLine",true);
			HashtableKeyAdd(ref hs,"chkUsrCloseHide",true);
			HashtableKeyAdd(ref hs,"chkUseClipBoard",false);
			HashtableKeyAdd(ref hs,"memoEdhiTopMost",false);
			HashtableKeyAdd(ref hs,"numAutoSavePoll",3m);
			HashtableKeyAdd(ref hs,"tbHVconvDelimit","-");
			HashtableKeyAdd(ref hs,"DEF_INPFONT",Control.DefaultFont);
			HashtableKeyAdd(ref hs,"DEF_IMPFORC",Control.DefaultForeColor);
			HashtableKeyAdd(ref hs,"DEF_INPBCCR",Color.White);
			HashtableKeyAdd(ref hs,"DEF_HLFNTCR",Color.Blue);
			HashtableKeyAdd(ref hs,"DEF_HLBGCR",Color.Orange);
			HashtableKeyAdd(ref hs,"DEF_HTMLSTCR",Color.Blue);
			HashtableKeyAdd(ref hs,"globalKey","ControlKey+ShiftKey+U");
			HashtableKeyAdd(ref hs,"FormLocation",new Point(0,0));
			HashtableKeyAdd(ref hs,"FormSize",new Size(680,480));
			// A null default still creates the key, so later runs see it as present and keep
			// whatever value it then holds.
			HashtableKeyAdd(ref hs,"FileOpenHistory",null);

			string[] sta={"重要!","仕事","後回し","プライベート","ToDo!","フリーズ"};
			//分類の標準文字列
			HashtableKeyAdd(ref hs,"TagDescript",sta);
			//タグを元にハイライトを再設定するか
			HashtableKeyAdd(ref hs,"resetHighligt",false);
			HashtableKeyAdd(ref hs,"FileOpenHistory",null);

			return hs;
		}
		public static Hashtable MemoSettingSynchronize(Hashtable hs)
		{
			HashtableKeyAdd(ref hs,"MemoTagNum",999);
			return hs;
		}
		/// <summary>Hashtableに指定キーがなければAdd</summary>
		private static void HashtableKeyAdd(ref Hashtable hs,object keyname,object val)
		{
			// A key stored with a null value counts as present, so it keeps null rather than
			// taking the default.
			if(!hs.ContainsKey(keyname))
			{
				// Log entries are written only when a key is actually added.
				hs.Add(keyname,val);
				//memoeditor.datに登録したことをログに記録
				Support.WriteRecLog(Application.StartupPath +"//dat.log"
					,DateTime.Now.ToLongDateString() +" Key:"+keyname +", Val:"+ val +"を登録。\n",false);
			}
		}
	}
}
