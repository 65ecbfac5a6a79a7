/*
 * Searches breadth-first under a top folder for items by name, compared ordinally and
 * case-insensitively. It descends only into subfolders whose names start with one or two digits
 * and an underscore, or contain an ASCII or full-width exclamation mark. multifoldersearch looks
 * for several names at once, filling parallel result lists, matches both folders and files, and
 * stops once every name is found. search looks for one folder name and walks the whole reachable
 * tree. A folder whose listing fails is reported in a message box, with "|more|" removed from the
 * shown path, and then skipped.
 */
using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;


namespace kensaku
{
    public static class DocumentSearch
    {

        /// <summary>
        /// Appends one false/"" pair per searched name, so found[j] and foundpath[j] line up with
        /// searchfolder[j] only if both lists are empty on entry. A name never found keeps "" and
        /// false.
        /// </summary>
        public static void multifoldersearch(string toppath, List<string> searchfolder, ref List<bool> found, ref List<string> foundpath)
        {
            for (int i = 0; i < searchfolder.Count; i++)
            {
                foundpath.Add("");
                found.Add(false);
            }

            bool 未発見あり = true;


            Queue<string> queue = new Queue<string>();
            queue.Enqueue(toppath);//最上位フォルダのパスを予約路地する
            // Stops when the queue runs dry or all names are found. With an empty searchfolder,
            // the check below clears the flag after the first folder.
            while (未発見あり && queue.Count > 0)
            {//未発見があり、キューがなくなるまで繰り返し

                string path = queue.Dequeue();//キューから取得して探索済みフォルダから削除/参照パスにセット
                bool success = true;
                string[] dirs = null;
                try
                {
                    dirs = System.IO.Directory.GetDirectories(path);//現在の参照場所のフォルダをリストする
                }
                catch
                {
                    success = false;
                    // Blocks until the user confirms. The folder's subfolders and files are then
                    // skipped, and the search continues with the queue.
                    MessageBox.Show("以下のフォルダはアクセスエラーとなります。ＯＫを答え飛ばして検索を進めて下さい。" + System.Environment.NewLine + path.Replace("|more|",""));
                }
                if (success)
                {//フォルダ
                    // Queued example: "03_reports" qualifies, but "123_x" does not, because after
                    // one or two digits the next character must be the underscore.
                    foreach (string i in dirs)
                    {//参照中のフォルダ内フォルダリスト

                        for (int j = 0; j < searchfolder.Count; j++)
                        {
                            // The name is the text after the last separator. A match is recorded
                            // only for a name not yet found, so the first hit in breadth-first
                            // order is kept.
                            if (!found[j] && i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Equals(searchfolder[j], StringComparison.OrdinalIgnoreCase))//参照中のフォルダが探しているフォルダならば
                            {
                                found[j] = true;
                                foundpath[j] = i;
                            }
                            else if (Regex.IsMatch(i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1), @"^[0-9]{1,2}_"))
                            {//フォルダ名が数字から始まっているなら、探索対象に追加
                                queue.Enqueue(i);//未探索フォルダに追加
                            }
                            else if (i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Contains("!") || i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Contains("！"))
                            {
                                queue.Enqueue(i);//未探索フォルダに追加
                            }
                        }
                    }

                    //ファイルの調査を行なう
                    dirs = System.IO.Directory.GetFiles(path);

                    foreach (string i in dirs)
                    {//参照中のフォルダ内ファイルリスト
                        for (int j = 0; j < searchfolder.Count; j++)
                        {
                            // Files are only compared by name, never queued, so a searched name
                            // can match either a folder or a file.
                            if (!found[j] && i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Equals(searchfolder[j], StringComparison.OrdinalIgnoreCase))//参照中のファイルが探しているファイルならば
                            {
                                found[j] = true;
                                foundpath[j] = i;
                            }
                        }
                    }
                }

                //全部見つかったかのチェック
                未発見あり = false;
                // Recomputed after each folder, so the outer loop ends right after the folder that
                // completes the set.
                foreach (bool i in found)
                {
                    if (!i) 未発見あり = true;
                }
            }

        }

        /// <summary>
        /// Returns true if any folder named searchfolder is reachable. foundpath is left untouched
        /// when nothing matches.
        /// </summary>
        public static bool search(string toppath, string searchfolder, ref string foundpath)
        {
            bool foundfolder = false;

            Queue<string> queue = new Queue<string>();
            queue.Enqueue(toppath);//最上位フォルダのパスを予約路地する
            while (queue.Count > 0)
            {//キューがなくなるまで繰り返し

                string path = queue.Dequeue();//キューから取得して探索済みフォルダから削除/参照パスにセット
                bool success = true;
                string[] dirs = null;
                try
                {
                    dirs = System.IO.Directory.GetDirectories(path);//現在の参照場所のフォルダをリストする
                }
                catch
                {
                    success = false;
                    MessageBox.Show("以下のフォルダはアクセスエラーとなります。ＯＫを答え飛ばして検索を進めて下さい。" + System.Environment.NewLine + path.Replace("|more|", ""));
                }
               if (success)
                {//フォルダ
                    foreach (string i in dirs)
                    {//参照中のフォルダ内フォルダリスト

                        // A matching folder is recorded but not queued, so its own contents are
                        // never searched.
                        if (i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Equals(searchfolder, StringComparison.OrdinalIgnoreCase))//参照中のフォルダが探しているフォルダならば
                        {
                            foundfolder = true;
                            foundpath = i;
                        }
                        else if (Regex.IsMatch(i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1), @"^[0-9]{1,2}_"))
                        {//フォルダ名が数字から始まっているなら、探索対象に追加
                            queue.Enqueue(i);//未探索フォルダに追加
                        }
                        else if (i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Contains("!") || i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1).Contains("！"))
                        {
                            queue.Enqueue(i);//未探索フォルダに追加
                        }
                    }
                }
            }

            
            // There is no early exit, so foundpath holds the last match in breadth-first order,
            // the deepest or latest-listed one.
            return foundfolder;//全て探索しても対象が見つからなかった場合はfalseを返す
        }
    }
}
