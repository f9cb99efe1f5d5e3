namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shell 接口用到的结构与枚举（只有 IContextMenu/IShellFolder 声明中用到的部分）
    /// </summary>
    public static class ShellAPI
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CMINVOKECOMMANDINFOEX
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            public IntPtr lpVerb;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpDirectory;
            public int nShow;
            public uint dwHotKey;
            public IntPtr hIcon;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpTitle;
            public IntPtr lpVerbW;
            public string lpParametersW;
            public string lpDirectoryW;
            public string lpTitleW;
            public POINT ptInvoke;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x;
            public int y;
        }

        [Flags]
        public enum CMF : uint
        {
            NORMAL = 0x0, DEFAULTONLY = 0x1, VERBSONLY = 0x2, EXPLORE = 0x4, NOVERBS = 0x8, CANRENAME = 0x10,
            NODEFAULT = 0x20, INCLUDESTATIC = 0x40, EXTENDEDVERBS = 0x100, RESERVED = 0xffff0000
        }

        [Flags]
        public enum SHCONTF : uint
        {
            FOLDERS = 0x20, NONFOLDERS = 0x40, INCLUDEHIDDEN = 0x80, INIT_ON_FIRST_NEXT = 0x100,
            NETPRINTERSRCH = 0x200, SHAREABLE = 0x400, STORAGE = 0x800
        }

        [Flags]
        public enum SFGAO : uint
        {
            CANCOPY = 0x1, CANMOVE = 0x2, CANLINK = 0x4, STORAGE = 0x8, CANRENAME = 0x10, CANDELETE = 0x20,
            HASPROPSHEET = 0x40, DROPTARGET = 0x100, CAPABILITYMASK = 0x177, ENCRYPTED = 0x2000, ISSLOW = 0x4000,
            GHOSTED = 0x8000, LINK = 0x10000, SHARE = 0x20000, READONLY = 0x40000, HIDDEN = 0x80000,
            FILESYSANCESTOR = 0x10000000, FOLDER = 0x20000000, FILESYSTEM = 0x40000000, HASSUBFOLDER = 0x80000000
        }

        [Flags]
        public enum SHGNO : uint
        {
            NORMAL = 0x0, INFOLDER = 0x1, FOREDITING = 0x1000, FORADDRESSBAR = 0x4000, FORPARSING = 0x8000
        }
    }
}
