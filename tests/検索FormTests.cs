using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 電子文書回覧追跡ツール;

namespace Tests
{
    public class 検索FormTests : IDisposable
    {
        readonly string top = Path.Combine(Path.GetTempPath(), "トップ_" + Guid.NewGuid().ToString("N"));
        readonly string share;

        public 検索FormTests()
        {
            share = Path.Combine(top, "共有");
            foreach (string dir in new[] { "01_a/分類!c/文書A/文書A_旧版", "!b", "その他/文書D", "その他/サブ", "共有" })
                Directory.CreateDirectory(Path.Combine(top, dir));
            foreach (string file in new[] { "01_a/分類!c/文書A/文書A_本文.txt", "!b/文書B.txt", "!b/文書B.lnk", "その他/文書C.txt", "その他/文書C.lnk", "その他/サブ/文書E.txt" })
                File.WriteAllText(Path.Combine(top, file), "");
        }

        public void Dispose()
        {
            Directory.Delete(top, true);
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CachedCommonParameter.xml"));
        }

        string[] 検索(bool searchlevel)
        {
            using (検索Form form = new 検索Form(new Form1(), top, "文書", searchlevel))
            {
                form.Show();
                Application.DoEvents();
                return ((ListBox)モーダル.部品(form, "listBox1")).Items.Cast<string>().Select(p => p.Substring(top.Length + 1)).OrderBy(p => p).ToArray();
            }
        }

        [Fact]
        public void searchは分類フォルダを下り見つかったフォルダには入らず通常の階層のlnkを落とす()
        {
            Assert.Equal(new[] { "!b/文書B.txt", "01_a/分類!c/文書A" }, 検索(false));
            // The search level also matches the direct contents of a document folder, .lnk included.
            Assert.Equal(new[] { "!b/文書B.txt", "01_a/分類!c/文書A", "その他/文書C.lnk", "その他/文書C.txt", "その他/文書D" }, 検索(true));
        }

        /// <summary>
        /// Form1 loads the parameters from the share that the cache names, opens 検索Form from its
        /// トップフォルダ and shows the document name that 取込 takes.
        /// </summary>
        [Fact]
        public void Form1は共通パラメータを読み検索Formで取り込んだ文書名を表示する()
        {
            CommonParameterTests.書く(Path.Combine(share, "commonparameter.xml"), share, top);
            CommonParameterTests.書く(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CachedCommonParameter.xml"), share, "");
            using (Form1 form1 = new Form1())
            {
                form1.Show();
                Assert.Equal("共通パラメータ入手先：指定された場所", モーダル.部品(form1, "label共通パラメータ").Text);
                // Run as root, whose displayName the directory stand-in holds.
                Assert.Equal("文書管理 太郎", モーダル.部品(form1, "labelユーザ").Text);
                モーダル.部品(form1, "textBox検索").Text = "文書b";
                using (モーダル.操作(f => f is 検索Form && モーダル.部品(f, "btn取込").Visible, f => ((Button)モーダル.部品(f, "btn取込")).PerformClick()))
                {
                    ((Button)モーダル.部品(form1, "btn検索")).PerformClick();
                }
                Assert.Equal("文書B.txt", form1.docname);
                Assert.Equal("文書B.txt", モーダル.部品(form1, "textBox文書名").Text);
                Assert.True(form1.Enabled);
            }
        }

        /// <summary>
        /// The document lies under 分類!c, a grouping folder with "!" inside its name: 開く and 取込
        /// take the document folder, not the grouping folder.
        /// </summary>
        [Fact]
        public void 開くはアンタッチャブルフォルダの文書を作業フォルダへコピーし取込は文書名を取る()
        {
            string copy = Path.Combine(Path.GetTempPath(), "電子文書回覧追跡ツール", "文書A");
            if (Directory.Exists(copy)) Directory.Delete(copy, true);
            Form1 form1 = new Form1 { untouchableFolder = Path.Combine(top, "01_a") };
            using (検索Form form = new 検索Form(form1, top, "文書a", false))
            {
                form.Show();
                Application.DoEvents();
                // Opening the copy is the desktop's part; under Mono it ends in the "開けません" message.
                using (モーダル.答える(DialogResult.OK)) ((Button)モーダル.部品(form, "btn開く")).PerformClick();
                ((Button)モーダル.部品(form, "btn取込")).PerformClick();
            }
            Assert.True(File.Exists(Path.Combine(copy, "文書A_本文.txt")));
            Assert.Equal("文書A", form1.docname);
        }
    }
}
