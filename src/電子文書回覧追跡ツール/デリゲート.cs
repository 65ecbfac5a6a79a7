/*
 * Declares delegate types that pass directory, document, comment, priority and GUID strings. It
 * also declares signatures matching FileSystemWatcher's Renamed and change handlers, and a
 * one-string callback for running work on the UI thread.
 */
using System.IO;

namespace 電子文書回覧追跡ツール
{
    internal delegate void DelegatereplaceComment(string dir, string doc, string comment, string priority);
    internal delegate void DelegatesetGuid( string dir,string doc,string comment,string priority,string guid);
    internal delegate void DelegatesetNewName(string doc, string comment, string priority, string guid);


    //以下Form1.cs内で、
    //リネームをfswEventのTarget問わず検知するために必要な　【リネーム検知】
    internal delegate void DelegateRenamedEvent(object source, RenamedEventArgs e);
    internal delegate void DelegateFileSystemEvent(object source, FileSystemEventArgs e);

    // UIスレッド上で処理を実行するために、別スレッドからのUIコントロールへのアクセスを可能にする。
    internal delegate void DelegateControlAccess(string require);


}
