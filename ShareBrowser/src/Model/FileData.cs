using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace ShareBrowser.Model;

/// <summary>
/// One row of the file list: the file and its shell icon, with the columns the grid shows.
/// </summary>
public class FileData {
    public FileData(FileInfo fileInfo, Image icon) {
        FileInfo = fileInfo;
        Icon     = icon;
    }

    [Browsable(false)]
    public Image    Icon     { get; }
    public string   Name     => FileInfo.Name;
    public string   Size     => ShareBrowserControl.BytesToString(FileInfo.Length);
    public DateTime Modified => FileInfo.LastWriteTime;
    [Browsable(false)]
    public FileInfo FileInfo { get; }
}
