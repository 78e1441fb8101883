using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ShareBrowser.Model;

/// <summary>
/// The shares of a server, read with NetShareEnum (level 1, which needs no administrator
/// rights). A server that cannot be reached throws a Win32Exception.
/// </summary>
public class ShareCollection : ReadOnlyCollection<Share> {
    private const int ErrorMoreData        = 234;
    private const int MaxPreferredLength   = -1;

    public ShareCollection(string server) : base(new Collection<Share>()) {
        int resumeHandle = 0;
        int result;
        do {
            result = NetShareEnum(server, 1, out IntPtr buffer, MaxPreferredLength, out int entriesRead, out _, ref resumeHandle);
            try {
                if (result != 0 && result != ErrorMoreData) {
                    throw new Win32Exception(result);
                }

                int size = Marshal.SizeOf(typeof(SHARE_INFO_1));
                for (int i = 0; i < entriesRead; i++) {
                    SHARE_INFO_1 info = (SHARE_INFO_1)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(SHARE_INFO_1));
                    Items.Add(new Share(server, info.shi1_netname, info.shi1_type));
                }
            }
            finally {
                if (buffer != IntPtr.Zero) {
                    NetApiBufferFree(buffer);
                }
            }
        } while (result == ErrorMoreData);
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct SHARE_INFO_1 {
        public string shi1_netname;
        public uint   shi1_type;
        public string shi1_remark;
    }

    [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
    private static extern int NetShareEnum(string serverName, int level, out IntPtr buffer, int preferredMaximumLength, out int entriesRead, out int totalEntries, ref int resumeHandle);

    [DllImport("Netapi32.dll")]
    private static extern int NetApiBufferFree(IntPtr buffer);
}

/// <summary>
/// One share of a server. ToString() gives its UNC path, \\server\name.
/// </summary>
public class Share {
    // STYPE_DISKTREE is 0 in the low bits; the high bits flag special (C$) and temporary shares.
    private const uint ShareTypeMask = 0xFF;
    private const uint DiskTree      = 0;

    public Share(string server, string netName, uint shareType) {
        Server    = server;
        NetName   = netName;
        ShareType = shareType;
    }

    public string Server    { get; }
    public string NetName   { get; }
    public uint   ShareType { get; }

    public bool IsFileSystem => (ShareType & ShareTypeMask) == DiskTree;

    public override string ToString() {
        return $@"\\{Server.TrimStart('\\')}\{NetName}";
    }
}
