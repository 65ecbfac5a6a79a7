using System;
using System.IO;
using System.Windows.Forms;

namespace 電子文書回覧追跡ツール
{
    /// <summary>
    /// Copies a folder or file of the untouchable folder to a working folder under the user's
    /// temp folder, so that the original is never opened itself.
    /// </summary>
    class untoutchable
    {
        /// <summary>
        /// Returns the copy's path, or "" after showing the error when the copy fails.
        /// </summary>
        public string untouchableFolderCopy(string path)
        {
            string copypath = Path.Combine(Path.GetTempPath(), "電子文書回覧追跡ツール", Path.GetFileName(path));
            try
            {
                if (File.Exists(path))
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(path, copypath, true);//作業フォルダへ上書きコピー
                }
                else
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(path, copypath, true);//フォルダごと上書きコピー
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("アンタッチャブルフォルダからのコピーが出来ませんでした" + Environment.NewLine + path + Environment.NewLine + ex.Message);
                return "";
            }
            return copypath;
        }
    }
}
