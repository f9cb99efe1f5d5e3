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
        }

        [Flags]
        public enum SHCONTF : uint
        {
        }

        [Flags]
        public enum SFGAO : uint
        {
        }

        [Flags]
        public enum SHGNO : uint
        {
        }
    }
}
