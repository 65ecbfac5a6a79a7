/*
 * Loads a shared parameter DataSet in three stages and saves edits back to where it came from.
 * First the folder name is taken from CachedCommonParameter.xml beside the executable, falling
 * back to a fixed server path if that file, table, row or column is missing. Next
 * commonparameter.xml is read from that folder and copied over the local cache. If that read
 * fails, the local cache itself is loaded. The static fields folder and message are reset by every
 * read() and record the source; write() depends on folder, so it must run after read().
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace 電子文書回覧追跡ツール
{
    static class CommonParameter
    {
        /// <summary>
        /// Holds the fixed server path, the folder named in the cache, or
        /// AppDomain.CurrentDomain.BaseDirectory; write() treats only the last as meaning "save to
        /// the local cache".
        /// </summary>
        public static string folder = "";
        public static string message = "";
        /// <summary>
        /// If both the shared file and the local cache are unreadable, the exception from the
        /// ReadXml in the catch block is not caught here and reaches the caller.
        /// </summary>
        public static System.Data.DataSet read()
        {
            message = "";
            folder = "";
            System.Data.DataSet dataset1 = new DataSet();
            try
            {
                dataset1.ReadXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CachedCommonParameter.xml"));
                try
                {
                    // Any missing piece of this chain (table 構成, its first row or the column)
                    // throws and lands in the inner catch, which picks the fixed server path.
                    folder = dataset1.Tables["構成"].Rows[0]["共通パラメータフォルダ"].ToString();
                    message = "共通パラメータ入手先：指定された場所";
                }
                catch
                {
                    folder = @"\\fileserver.example\documentcontrol";
                    message = "共通パラメータ入手先：固定の想定サーバ";
                }
            }
            catch
            {
                message = "共通パラメータ入手先：固定の想定サーバー";
                folder = @"\\fileserver.example\documentcontrol";
            }
            // Separates a failed read of the shared file from a failed write of the cache copy, so
            // the catch can tell whether dataset1 already holds good shared data.
            bool 共有読込済 = false;
            try
            {
                // A fresh DataSet keeps the cache's rows from being merged with the shared file's
                // rows. Because the cache is then overwritten, the next run takes its folder
                // setting from whatever 構成 table the shared file carries.
                dataset1 = new DataSet();
                dataset1.ReadXml(System.IO.Path.Combine(folder, "commonparameter.xml"));
                共有読込済 = true;
                using (System.IO.StreamWriter w = new System.IO.StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CachedCommonParameter.xml")
                                , false, System.Text.Encoding.UTF8)) //この場合出力はBOM無しUTF-8になる。
                {
                    dataset1.WriteXml(w);
                }
            }
            catch (Exception)
            {
                // A failure only in caching the shared file keeps its data and folder; a failure
                // reading it switches folder to the local directory, which write() later uses to
                // decide which file to save.
                if (共有読込済) return dataset1;
                folder = AppDomain.CurrentDomain.BaseDirectory;
                message = "共通パラメータ入手先：ローカルキャッシュ";
                dataset1.ReadXml(System.IO.Path.Combine(folder, "CachedCommonParameter.xml"));
            }
            return dataset1;
        }
        /// <summary>
        /// Saves only after the user answers OK in the confirmation box; Cancel returns without
        /// writing. Errors are shown in a message box rather than thrown.
        /// </summary>
        public static void write(System.Data.DataSet dataset1)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(folder + "に保存します。良いですか？", "確認",
                System.Windows.Forms.MessageBoxButtons.OKCancel);

            //CANCELが選択された時は、何もしない。
            if (result == System.Windows.Forms.DialogResult.OK)
            {//ローカルキャッシュがフォルダ欄にあるとき
                try
                {
                    // Exact string comparison, true only when read() fell back to the local cache;
                    // any other folder gets commonparameter.xml written into it.
                    if (folder == AppDomain.CurrentDomain.BaseDirectory)
                    {
                        using (System.IO.StreamWriter w = new System.IO.StreamWriter(System.IO.Path.Combine(folder, "CachedCommonParameter.xml")
                                        , false, System.Text.Encoding.UTF8)) //この場合出力はBOM無しUTF-8になる。
                            dataset1.WriteXml(w);
                    }
                    else
                    {
                        using (System.IO.StreamWriter w = new System.IO.StreamWriter(System.IO.Path.Combine(folder, "commonparameter.xml")
                                          , false, System.Text.Encoding.UTF8)) //この場合出力はBOM無しUTF-8になる。
                            dataset1.WriteXml(w);
                    }

                    System.Windows.Forms.MessageBox.Show("共通パラメータ(commonparameter.xml)を\r" + folder + "\rへ保存しました");
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("共通パラメータ(commonparameter.xml)は、\r" + folder + "\rへの保存が出来ませんでした\r\r" + e.Message,
                                                         "エラー",
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Hand
                                                       );
                }
            }
        }
    }
}
