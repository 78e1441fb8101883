using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ShareBrowser.Model;

/// <summary>
/// The values are the SHGetFileInfo flags for the icon size.
/// </summary>
public enum ShellIconSize : uint {
    LargeIcon = 0x0,
    SmallIcon = 0x1
}

/// <summary>
/// Shell icons through SHGetFileInfo.
/// </summary>
public static class IconTools {
    private const uint ShgfiIcon = 0x100;

    /// <summary>
    /// The icon the shell shows for the file (its own for executables), or null when the shell
    /// has none.
    /// </summary>
    public static Icon GetIconForFile(string path, ShellIconSize size) {
        SHFILEINFO info = new SHFILEINFO();
        IntPtr result = SHGetFileInfo(path, 0, ref info, (uint)Marshal.SizeOf(info), ShgfiIcon | (uint)size);
        if (result == IntPtr.Zero || info.hIcon == IntPtr.Zero) {
            return null;
        }

        try {
            // The copy owns its own handle, so the shell's handle can be released at once.
            return (Icon)Icon.FromHandle(info.hIcon).Clone();
        }
        finally {
            DestroyIcon(info.hIcon);
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct SHFILEINFO {
        public IntPtr hIcon;
        public int    iIcon;
        public uint   dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr SHGetFileInfo(string path, uint fileAttributes, ref SHFILEINFO info, uint size, uint flags);

    [DllImport("user32.dll")]
    private static extern bool DestroyIcon(IntPtr handle);
}
