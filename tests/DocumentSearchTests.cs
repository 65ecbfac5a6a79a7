/*
 * Tests DocumentSearch against a temporary tree. Folders whose names start with "01_", "!" or "！"
 * are grouping folders the search passes through, while Plain is an ordinary folder. The expected
 * results show which folders are entered and which names match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using kensaku;
using Xunit;

namespace Tests
{
    public class DocumentSearchTests : IDisposable
    {
        readonly string top = Path.Combine(Path.GetTempPath(), "kensaku_" + Guid.NewGuid().ToString("N"));

        public DocumentSearchTests()
        {
            foreach (string dir in new[] { "01_a/Alpha", "!b/02_c/Beta", "！d", "Plain/Delta" })
                Directory.CreateDirectory(Path.Combine(top, dir));
            // A file inside ！d checks that file names match too, not only folders.
            File.WriteAllText(Path.Combine(top, "！d", "gamma.txt"), "");
        }

        public void Dispose()
        {
            Directory.Delete(top, true);
        }

        [Fact]
        public void multifoldersearchは分類フォルダを通って名前ごとに見つけ文書フォルダの中は見ない()
        {
            List<bool> found = new List<bool>();
            List<string> foundpath = new List<string>();
            DocumentSearch.multifoldersearch(top, new List<string> { "alpha", "Beta", "gamma.txt", "Delta", "Missing" }, ref found, ref foundpath);
            // alpha matches Alpha, so the case is ignored. Delta lies under Plain, which is not
            // passed through, so it is false like Missing. The unfound names get "" paths.
            Assert.Equal(new[] { true, true, true, false, false }, found);
            Assert.Equal(new[] { Path.Combine(top, "01_a", "Alpha"), Path.Combine(top, "!b", "02_c", "Beta"), Path.Combine(top, "！d", "gamma.txt"), "", "" }, foundpath);
        }

        [Fact]
        public void searchは見つかったフォルダのパスを返し無ければfalse()
        {
            string path = "";
            Assert.True(DocumentSearch.search(top, "Beta", ref path));
            Assert.Equal(Path.Combine(top, "!b", "02_c", "Beta"), path);
            // A name found nowhere makes search return false.
            Assert.False(DocumentSearch.search(top, "Missing", ref path));
        }
    }
}
