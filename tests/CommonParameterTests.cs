/*
 * Tests CommonParameter.read and write against a fresh share folder and the cache file
 * CachedCommonParameter.xml in the base directory. Both files name the share as their folder but
 * hold different トップフォルダ values, so that value shows which file was read. The cache path is fixed,
 * so every test changes the same file, and Dispose removes it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 電子文書回覧追跡ツール;

namespace Tests
{
    public class CommonParameterTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps each test instance's share apart from those of other runs.
        /// </summary>
        readonly string share = Path.Combine(Path.GetTempPath(), "共有_" + Guid.NewGuid().ToString("N"));
        readonly string cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CachedCommonParameter.xml");

        public CommonParameterTests()
        {
            Directory.CreateDirectory(share);
            書く(Path.Combine(share, "commonparameter.xml"), share, "共有のトップ");
            // The cache points at the share; read is expected to follow it there.
            書く(cache, share, "キャッシュのトップ");
        }

        public void Dispose()
        {
            if (Directory.Exists(share)) Directory.Delete(share, true);
            // The cache may already be gone, and File.Delete does not throw on a missing file.
            File.Delete(cache);
        }

        /// <summary>Writes a parameter file of table 構成 with one row.</summary>
        internal static void 書く(string file, string folder, string top)
        {
            DataSet dataset = new DataSet();
            DataTable table = dataset.Tables.Add("構成");
            table.Columns.Add("共通パラメータフォルダ");
            table.Columns.Add("トップフォルダ");
            table.Columns.Add("アンタッチャブルフォルダ");
            // The untouchable folder column is left empty.
            table.Rows.Add(folder, top, "");
            dataset.WriteXml(file);
        }

        static string トップ(DataSet dataset)
        {
            return dataset.Tables["構成"].Rows[0]["トップフォルダ"].ToString();
        }

        [Fact]
        public void readはキャッシュが示す共有から読みキャッシュを更新し共有が無ければキャッシュに戻る()
        {
            DataSet dataset = CommonParameter.read();
            Assert.Equal("共通パラメータ入手先：指定された場所", CommonParameter.message);
            Assert.Equal(share, CommonParameter.folder);
            Assert.Equal("共有のトップ", トップ(dataset));
            Assert.Contains("共有のトップ", File.ReadAllText(cache));

            // With the share gone, read falls back to the cache. It yields 共有のトップ, not キャッシュのトップ,
            // because the first read rewrote the cache.
            Directory.Delete(share, true);
            dataset = CommonParameter.read();
            Assert.Equal("共通パラメータ入手先：ローカルキャッシュ", CommonParameter.message);
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, CommonParameter.folder);
            Assert.Equal("共有のトップ", トップ(dataset));
        }

        [Fact]
        public void writeは確認のあと共有へ保存しキャンセルでは何もしない()
        {
            // A cache that cannot be written keeps what the share gave, once, and saves to the share.
            DataSet dataset;
            using (new FileStream(cache, FileMode.Open, FileAccess.Read, FileShare.Read))
                dataset = CommonParameter.read();
            Assert.Single(dataset.Tables["構成"].Rows.Cast<DataRow>());
            dataset.Tables["構成"].Rows[0]["トップフォルダ"] = "変更";
            // Cancel at the confirmation box must leave the share file unchanged.
            using (モーダル.答える(DialogResult.Cancel)) CommonParameter.write(dataset);
            Assert.DoesNotContain("変更", File.ReadAllText(Path.Combine(share, "commonparameter.xml")));

            using (モーダル.答える(DialogResult.OK)) CommonParameter.write(dataset);
            Assert.Contains("変更", File.ReadAllText(Path.Combine(share, "commonparameter.xml")));
        }

        [Fact]
        public void writeは共有が無くキャッシュに戻ったときキャッシュへ保存する()
        {
            // Deleting the share first makes read fall back to the base directory, so write is
            // expected to save to the cache.
            Directory.Delete(share, true);
            DataSet dataset = CommonParameter.read();
            dataset.Tables["構成"].Rows[0]["トップフォルダ"] = "変更";
            using (モーダル.答える(DialogResult.OK)) CommonParameter.write(dataset);
            Assert.Contains("変更", File.ReadAllText(cache));
        }
    }
}
