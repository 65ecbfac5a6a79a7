/*
 * Runs the kensaku library's two searches from the command line and prints what each finds. The
 * first argument is the top folder and every later argument is a name to look for.
 * multifoldersearch takes all names in one call and fills parallel lists; search is then called
 * once per name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using kensaku;

namespace kensakuSample
{
    /// <summary>
    /// Example of the library kensaku: kensakuSample.exe トップフォルダ 名前 [名前 ...]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // With no name after the top folder there is nothing to search, so only the usage line
            // is printed.
            if (args.Length < 2)
            {
                Console.WriteLine("使い方: kensakuSample.exe トップフォルダ 名前 [名前 ...]");
                return;
            }
            List<string> names = args.Skip(1).ToList();
            List<bool> found = new List<bool>();
            List<string> foundpath = new List<string>();
            // The loop below reads found[i] and foundpath[i] by the index of names, so this call
            // must add one entry per name, in the order of names.
            DocumentSearch.multifoldersearch(args[0], names, ref found, ref foundpath);
            Console.WriteLine("multifoldersearch:");
            for (int i = 0; i < names.Count; i++)
            {
                Console.WriteLine("  " + names[i] + ": " + (found[i] ? foundpath[i] : "見つかりません"));
            }
            Console.WriteLine("search (folders only):");
            foreach (string name in names)
            {
                string path = "";
                // path is reset to "" for each name, and search reports success through its bool
                // result.
                Console.WriteLine("  " + name + ": " + (DocumentSearch.search(args[0], name, ref path) ? path : "見つかりません"));
            }
        }
    }
}
