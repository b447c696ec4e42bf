/*
 * Collects static helpers for the editor: saving and loading objects in binary form, file size
 * checks, Shift-JIS log and message file I/O, exporting and editing combo box history, directory
 * listing, starting processes, downloading web pages, and renumbering the numbered folders under
 * AutoSave in the startup folder. CallProcessStart and GetHttpFile catch their failures and write
 * them to err.log through the one-argument WriteRecLog instead of throwing. ChangeSaveDir and
 * ReDistributionDirName share one folder naming rule: 10000 plus an index, an underscore, then the
 * rest of the name.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace MemoEditor
{
    /// <summary>
    /// MemoEditでよく使われる機能の集合
    /// </summary>
    [Serializable()]
    public class Support
    {
        /// <summary>
        /// Writes the whole object graph of hs to fn with BinaryFormatter, creating or truncating
        /// the file; every type in the graph must be serializable or Serialize throws.
        /// </summary>
        public static void SaveToBinary(object hs, string fn)
        {
            FileStream fs = new FileStream(fn, FileMode.Create, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();

            // 直列化して、渡されたストリームに書き込む
            bf.Serialize(fs, hs);
            fs.Close();
        }

        /// <summary>
        /// Returns the object graph as SaveToBinary stored it, and the caller casts it back to the
        /// saved type; the using block closes the stream even when Deserialize throws.
        /// </summary>
        public static object LoadFromBinary(string fn)
        {
            using (FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();

                // 逆直列化して、渡されたストリームから読み込む
                return bf.Deserialize(fs);
            }
        }

        /// <summary>
        /// 指定したパスのファイルサイズが、以前のファイルサイズ(update)と
        /// 合致しないか判定
        /// </summary>
        /// <param name="path"></param>
        /// <param name="update"></param>
        /// <returns>合致しないとき true</returns>
        public static bool CheckFileUpdate(string path, long update)
        {
            bool up = false;
            // Only the byte length is compared, so an edit that keeps the same size counts as
            // unchanged; FileInfo.Length throws FileNotFoundException when path does not exist.
            FileInfo fi = new FileInfo(path);
            if (fi.Length != update)
            {
                up = true;
            }
            return up;
        }


        /// <summary>
        /// 履歴ファイルに簡単に執筆するための追記モード無
        /// </summary>
        /// <param name="path"></param>
        /// <param name="rec"></param>
        public static void WriteRecLog(string path, string rec)
        {
            // Appends rec exactly as given, with no newline added, in the encoding named sjis; the
            // file is created when missing.
            StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("sjis"));
            sw.Write(rec);
            sw.Close();
        }

        /// <summary>
        /// 履歴ファイルに簡単に執筆するための追記モード有(追記引数指定)
        /// </summary>
        /// <param name="path"></param>
        /// <param name="rec"></param>
        /// <param name="append"></param>
        public static void WriteRecLog(string path, string rec, bool append)
        {
            // With append set to false the file is overwritten and holds only rec; the
            // ToolStripComboBox HistoryUpdate uses this to replace copyHist.txt.
            StreamWriter sw = new StreamWriter(path, append, Encoding.GetEncoding("sjis"));
            sw.Write(rec);
            sw.Close();
        }

        /// <summary>
        /// エラー処理専用のログ書き込みサポート
        /// </summary>
        /// <param name="err"></param>
        public static void WriteRecLog(string err)
        {
            // Every entry goes to err.log in the startup folder, prefixed with the current local
            // time and a space and ended by a line break, so each call adds one line.
            string errpath = Application.StartupPath + "\\err.log";
            err = System.DateTime.Now.ToString() + " " + err;
            StreamWriter sw = new StreamWriter(errpath, true, Encoding.GetEncoding("sjis"));
            sw.WriteLine(err);
            sw.Close();
        }

        /// <summary>
        /// 渡されたファイルパスが有効である確認する（サイズが0はfalse）
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static bool CheckFileSize(string fn)
        {
            // Returns false only for a zero-length file; for a missing file FileInfo.Length throws
            // FileNotFoundException instead of returning false.
            FileInfo fi = new FileInfo(fn);
            if (fi.Length == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 文字コードがシフトJisなファイルをメッセージファイルに読み込む
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string ReadMsgFile(string path)
        {
            // Reads the whole file decoded as code page 932, which is Shift-JIS.
            StreamReader sr = new StreamReader(path, Encoding.GetEncoding(932));
            string msg = sr.ReadToEnd();
            sr.Close();
            return msg;
        }

        /// <summary>
        /// MMEDの起動確認
        /// </summary>
        /// <returns>Mmedが起動している時true</returns>
        public static bool CheckMmedStarted()
        {
            // Only checks whether memo.lock exists in the startup folder; its contents and age are
            // not read.
            string path = Application.StartupPath + "\\memo.lock";
            return File.Exists(path);
        }


        /// <summary>
        /// ComboBoxの内容をタブ区切り文字列で返す
        /// </summary>
        /// <param name="cb"></param>
        /// <returns></returns>
        public static object GetComboBoxStrings(ComboBox cb)
        {
            // Each nonempty item is followed by a tab, the last one included, and empty items are
            // skipped: items "a", "", "b" give "a\tb\t", and an empty list gives an empty string.
            // The foreach casts every item to string.
            string com = "";
            foreach (string s in cb.Items)
            {
                if (!s.Equals(""))
                {
                    com = com + s + "\t";
                }
            }
            return com;
        }

        /// <summary>
        /// ToolStripComboBoxの内容をタブ区切り文字列で返す
        /// </summary>
        /// <param name="tsb"></param>
        /// <returns></returns>
        public static object GetComboBoxStrings(ToolStripComboBox tsb)
        {
            // Uses the same rule as the ComboBox overload, applied to the items of a
            // ToolStripComboBox.
            string com = "";
            foreach (string s in tsb.Items)
            {
                if (!s.Equals(""))
                {
                    com = com + s + "\t";
                }
            }
            return com;
        }

        /// <summary>
        /// 指定したディレクトリパス配下に存在するファイル名を返す
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static string GetAllFileName(string fn)
        {
            // Lists only the files directly inside fn, as the paths Directory.GetFiles returns,
            // joined by newlines with none after the last; an empty folder gives an empty string.
            string[] path = Directory.GetFiles(fn, "*", System.IO.SearchOption.TopDirectoryOnly);
            return string.Join("\n", path);
        }

        /// <summary>
        /// 指定したパス配下に存在するすべてのディレクトリパスを返す
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetAllDirectory(string path)
        {
            // Unlike GetAllFileName, this searches every level below path, so nested folders are
            // included, joined by newlines.
            string[] dirpath = Directory.GetDirectories(path, "*", System.IO.SearchOption.AllDirectories);
            return string.Join("\n", dirpath);
        }

        /// <summary>
        /// ファイルが存在するか判定
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static bool GetFileExist(string fn)
        {
            return File.Exists(fn);
        }

        /// <summary>
        /// プロセスを発生して外部プログラムを起動する
        /// </summary>
        /// <param name="s"></param>
        public static void CallProcessStart(string s)
        {
            try
            {
                // Any exception from Process.Start, such as a missing file, is written to err.log
                // and not rethrown, so the caller gets no sign that it failed.
                Process.Start(s);
            }
            catch (Exception e)
            {
                WriteRecLog(s + "：は実行することができませんでした。" + " Case:" + e);
            }
        }

        /// <summary>
        /// 履歴管理用コンボボックスを履歴エディタで編集した内容に置き換える
        /// </summary>
        /// <param name="cb"></param>
        public static void HistoryUpdate(ref ComboBox cb)
        {
            string tmp = "";
            for (int i = 0; i < cb.Items.Count; i++)
            {
                tmp = tmp + cb.Items[i] + "\t";
            }
            //履歴エディタの呼び出し
            HistoryEditor h = new HistoryEditor(tmp.Split("\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            if (h.ShowDialog() == DialogResult.OK)
            {
                // The items are replaced only when the editor returns OK and the user also
                // confirms; cancelling either one leaves the combo box as it was.
                if (MessageBox.Show("編集した内容で履歴を置き換えて良いですか？", "変更確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    cb.Items.Clear();
                    cb.Items.AddRange(h.Historys);
                }
            }
        }

        /// <summary>
        /// 履歴管理用コンボボックスだけでも更新する
        /// </summary>
        /// <param name="tscb"></param>
        public static void HistoryUpdate(ref ToolStripComboBox tscb)
        {
            string tmp = "";
            for (int i = 0; i < tscb.Items.Count; i++)
            {
                tmp = tmp + tscb.Items[i] + "\t";
            }
            //履歴エディタの呼び出し
            HistoryEditor h = new HistoryEditor(tmp.Split("\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            if (h.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show("編集した内容で履歴を置き換えて良いですか？", "変更確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    tscb.Items.Clear();
                    // Unlike the ComboBox overload, this does not refill the items from the
                    // editor; it writes the edited list to copyHist.txt in the startup folder,
                    // separating entries with <++++> and overwriting the file.
                    WriteRecLog(Application.StartupPath + "\\copyHist.txt", string.Join("<++++>", h.Historys), false);
                }
            }
        }

        /// <summary>
        /// ウェブからhtmlファイルを取得する
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetHttpFile(string url)
        {
            try
            {
                WebClient wc = new WebClient();
                // Sets code page 932 as the encoding WebClient uses to decode the downloaded text.
                wc.Encoding = Encoding.GetEncoding(932);
                string str = wc.DownloadString(url);
                wc.Dispose();
                return str;
            }
            catch (Exception e)
            {
                WriteRecLog(url + "：は読み込めませんでした。" + " Case:" + e);
            }
            // This line is reached only after a failure has been logged, so callers must handle a
            // null result.
            return null;
        }

        /// <summary>
        /// 自動保存ディレクトリの番号を指定したIDで振り直す
        /// </summary>
        /// <param name="path"></param>
        /// <param name="id"></param>
        /// <returns>移動後のディレクトリパス</returns>
        public static string ChangeSaveDir(string path, int id)
        {
            DirectoryInfo DI = new DirectoryInfo(path);
            // Splits only at the first underscore, so 10002_memo gives 10002 and memo; the name
            // must contain an underscore followed by text, because dirname[1] is read without a
            // check.
            string[] dirname = DI.Name.Split("_".ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
            // The new prefix is 10000 plus id: with id 5 the prefix is 10005_, and the folder
            // becomes AutoSave\10005_memo under the startup folder, wherever path was before.
            dirname[0] = (10000 + id) + "_";
            string NewDirName = Application.StartupPath + "\\AutoSave\\" + dirname[0] + dirname[1];
            // DirectoryInfo.MoveTo throws IOException when a folder with the new name already
            // exists.
            DI.MoveTo(NewDirName);
            return NewDirName;
        }
    
        /// <summary>
        /// AutoSaveを自分を立ち上げないバージョンと統合後、
        /// Key番号が古いディレクトリがあるので採番し直す
        /// 歯抜けに起こらないようにしたい等
        /// </summary>
        public static void ReDistributionDirName()
        {
            // 配下に存在するディレクトリを取得
            string[] dirs = Directory.GetDirectories(Application.StartupPath + "\\AutoSave", "*");
            // i is the folder's position in the array GetDirectories returned, so the expected
            // prefix for the third entry is 10002.
            for (int i = 0; i < dirs.Length; i++)
            {
                string[] path = Path.GetFileName(dirs[i]).Split("_".ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
                // IsMatch treats 10000+i as a pattern that may appear anywhere in the prefix, so
                // any prefix containing those digits, such as 10002 when i is 2, counts as
                // numbered and is not renamed.
                if (!Regex.IsMatch(path[0], "" + (10000 + i)))
                {
                    //new Directory -- Rename
                    path[0] = (10000 + i) + "_";
                    // Only the prefix changes and the text after the first underscore is kept, so
                    // old_memo at position 0 becomes 10000_memo.
                    string NewDirName = Application.StartupPath + "\\AutoSave\\" + path[0] + path[1];
                    DirectoryInfo DI = new DirectoryInfo(dirs[i]);
                    DI.MoveTo(NewDirName);
                }
            }
        }
    }
}
