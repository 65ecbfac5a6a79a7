/*
 * Searches a directory tree breadth-first from a top path, listing folders and files whose names
 * contain the search text, ignoring case. The walk starts once the window is shown. Grouping
 * folders (names starting with one or two digits and "_", or containing "!" or "！") are always
 * descended into. Other folders are searched one level deeper, tagged with a "|more|" prefix, only
 * when the level flag is set. The user can stop the walk, then hand a hit's document name back to
 * the calling form or open its document folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace 電子文書回覧追跡ツール
{
    public partial class 検索Form : Form
    {
        /// <summary>
        /// Set only by the stop button; the walk checks it before each queued folder and each
        /// entry, and the click can be handled mid-walk because Application.DoEvents runs inside
        /// the loop.
        /// </summary>
        private Boolean 中断 = false;
        private readonly Form1 caller;
        private readonly string toppath;
        private readonly string searchString;
        private readonly bool サーチレベル;

        /// <summary>
        /// caller receives the chosen name through its docname field and supplies untouchableFolder
        /// for opening; searchlevel enables the extra "|more|" level.
        /// </summary>
        public 検索Form(Form1 caller, string topPath, string searchString, bool searchlevel)
        {
            InitializeComponent();
            this.listBox1.Items.Clear();
            this.caller = caller;
            toppath = topPath;
            this.searchString = searchString;
            this.サーチレベル = searchlevel;
        }

        private void 閉じる_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void 検索Form_Load(object sender, EventArgs e)
        {
            this.Text = "検索中";
            this.label1.Text = "検索中です．．．．．";
        }

        /// <summary>
        /// Running the blocking walk from Shown rather than Load lets the window and its
        /// "searching" label appear first.
        /// </summary>
        private void 検索Form_Shown(object sender, EventArgs e)
        {
            search(toppath, searchString, サーチレベル);
        }

        public void search(string toppath, string searchString, bool isMoreLevel)
        {
            btn中断.Visible = true;
            btn中断.Focus();
            this.listBox1.Items.Clear();
            bool 見つかった = false;

            // Queue entries are real paths, optionally prefixed with "|more|"; every file-system
            // call strips the prefix with Replace before use.
            Queue<string> dirs = new Queue<string>();
            dirs.Enqueue(toppath);
            while (dirs.Count > 0 && !中断)
            {
                string currentDir = dirs.Dequeue();
                bool success = true;
                string[] subDirs = null;
                try
                {
                    subDirs = System.IO.Directory.GetDirectories(currentDir.Replace("|more|", ""));
                }
                catch
                {
                    // An unreadable folder is reported and skipped, and its files are not listed,
                    // while the rest of the queue continues.
                    success = false;
                    MessageBox.Show("以下のフォルダはアクセスエラーとなります。ＯＫを答え飛ばして検索を進めて下さい。" + Environment.NewLine + currentDir.Replace("|more|", ""));
                }
                if (!success) continue;

                foreach (string str in subDirs)
                {
                    if (中断) break;
                    // Only the last path segment is compared, upper-cased on both sides, so "abc"
                    // matches "...\X_ABCdoc". A matching folder is listed but never descended
                    // into.
                    if (str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).ToUpper().Contains(searchString.ToUpper()))
                    {
                        this.listBox1.Items.Add(str);
                        this.listBox1.Refresh();
                        見つかった = true;
                        continue;
                    }
                    Application.DoEvents();

                    // Folders found inside a "|more|" folder are never queued, which limits the
                    // extra depth to exactly one level.
                    if (currentDir.StartsWith("|more|"))
                    {
                        continue;
                    }

                    // For example, "01_Plans" or "Review!" is queued for a full search, while
                    // "Plans" is queued as "|more|...\Plans" only when isMoreLevel is true, and
                    // otherwise dropped.
                    if (Regex.IsMatch(str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1), @"^[0-9]{1,2}_")
                        || str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).Contains("!") || str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).Contains("！"))
                    {
                        dirs.Enqueue(str);
                    }
                    else
                    {
                        if (isMoreLevel)
                        {
                            dirs.Enqueue("|more|" + str);
                        }
                        continue;
                    }
                }
                foreach (string str in System.IO.Directory.GetFiles(currentDir.Replace("|more|", "")))
                {
                    if (中断) break;
                    // Matching files are listed, except .lnk shortcuts found outside "|more|"
                    // folders. The extension test is case-sensitive, so ".LNK" is not skipped.
                    if (str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).ToUpper().Contains(searchString.ToUpper()))
                    {
                        if (!currentDir.Contains("|more|"))
                        {
                            if (System.IO.Path.GetExtension(str) == ".lnk")
                            {
                                continue;
                            }
                        }
                        this.listBox1.Items.Add(str);
                        this.listBox1.Refresh();
                        見つかった = true;
                        continue;
                    }
                }
            }
            // Import and open buttons appear only when at least one hit was listed, including
            // after a stop.
            if (見つかった)
            {
                this.Text = "検索結果";
                if (中断)
                {
                    this.label1.Text = "中断しました。検索結果から文書名取込、または開く事が出来ます";
                }
                else
                {
                    this.label1.Text = "以上の検索結果から文書名取込、または開く事が出来ます";
                }
                this.btn取込.Visible = true;
                this.btn開く.Visible = true;
                this.btn取込.Focus();
            }
            else
            {
                this.Text = "検索結果";
                this.label1.Text = "見つかりませんでした";
                this.btn取込.Visible = false;
                this.btn開く.Visible = false;
                this.btn中止.Focus();
            }
            btn中断.Visible = false;
        }

        /// <summary>
        /// Uses the selected row, or the only row when exactly one exists. The form closes even if
        /// get文書名 returned "" for a badly shaped path, in which case docname becomes "".
        /// </summary>
        private void btn取込_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedItem != null)
            {
                caller.docname = get文書名(this.listBox1.SelectedItem.ToString());
                this.Dispose();
            }
            else
            {
                if (this.listBox1.Items.Count == 1)
                {
                    this.listBox1.SetSelected(0, true);
                    caller.docname = get文書名(this.listBox1.SelectedItem.ToString());
                    this.Dispose();
                }
                else
                {
                    MessageBox.Show("行を一つセレクトして下さい");
                }
            }
        }

        /// <summary>
        /// Trims the hit to its document folder before opening it. A path containing the caller's
        /// untouchableFolder is replaced by what untouchableFolderCopy returns, and an empty result
        /// opens nothing.
        /// </summary>
        private void btn開く_Click(object sender, EventArgs e)
        {
            string filepath;
            if (this.listBox1.SelectedItem != null)
            {
                filepath = get文書パス(this.listBox1.SelectedItem.ToString());
                if (caller.untouchableFolder != "" && filepath.Contains(caller.untouchableFolder))
                {
                    filepath = new untoutchable().untouchableFolderCopy(filepath);
                }
                if(filepath!="")openfolder(filepath);
            }
            else
            {
                if (this.listBox1.Items.Count == 1)
                {
                    this.listBox1.SetSelected(0, true);
                    filepath = get文書パス(this.listBox1.SelectedItem.ToString());
                    if (caller.untouchableFolder != "" && filepath.Contains(caller.untouchableFolder))
                    {
                        filepath = new untoutchable().untouchableFolderCopy(filepath);
                    }
                    if(filepath!="")openfolder(filepath);
                }
                else
                {
                    MessageBox.Show("行を一つセレクトして下さい");
                }
            }
        }

        /// <summary>
        /// Returns the first segment below toppath that is not a grouping name (digits plus "_", or
        /// containing "!"/"！"). E.g. toppath\01_x\!y\Doc\a.txt gives "Doc". Requires path to
        /// start with toppath; returns "" after a message when every segment is a grouping name.
        /// </summary>
        string get文書名(string path)
        {
            string subpath = path.Substring(toppath.Length);
            string[] str = subpath.Split(new char[] { System.IO.Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < str.Length; i++)
            {
                if (Regex.IsMatch(str[i], @"^[0-9]{1,2}_|!|！"))
                {
                    continue;
                }

                return str[i];
            }
            MessageBox.Show("このフォルダの形態は追跡に適さない、整備されていないものです。  underTopPath=" + subpath);
            return "";
        }

        /// <summary>
        /// Uses the same segment rule as get文書名 but returns a full path: toppath plus every segment
        /// up to and including the first non-grouping one, e.g. toppath\01_x\Doc\sub\a.txt gives
        /// toppath\01_x\Doc. Returns "" after a message when no such segment exists.
        /// </summary>
        string get文書パス(string path)
        {
            string subpath = path.Substring(toppath.Length);
            string[] str = subpath.Split(new char[] { System.IO.Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < str.Length; i++)
            {
                if (Regex.IsMatch(str[i], @"^[0-9]{1,2}_|!|！"))
                {
                    continue;
                }
                StringBuilder builder = new StringBuilder(toppath);

                for (int j = 0; j <= i; j++)
                {
                    builder.Append(System.IO.Path.DirectorySeparatorChar);
                    builder.Append(str[j]);
                }
                return builder.ToString();
            }
            MessageBox.Show("このフォルダの形態は追跡に適さない整備されていないものです。  underTopPath=" + subpath);
            return "";
        }

        /// <summary>
        /// Starts the path through Process. A Win32Exception shows a fixed message and any other
        /// error shows its own text; the Process is disposed either way.
        /// </summary>
        void openfolder(string path)
        {
            Process p = new Process();// プロセス情報
            p.StartInfo.FileName = path; // 開きたいファイル
            try
            {
                p.Start(); // ファイルを開く
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("開けません");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            p.Dispose();
        }

        /// <summary>
        /// Moves focus to the import button after any selection change, so the next key press acts
        /// on it.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btn取込.Focus();
        }

        /// <summary>
        /// Only raises the flag; search finishes its current check and updates the label itself.
        /// </summary>
        private void 中断_Click(object sender, EventArgs e)
        {
            中断 = true;

        }
    }
}
