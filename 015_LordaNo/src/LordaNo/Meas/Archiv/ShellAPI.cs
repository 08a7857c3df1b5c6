/*
 * Declares shell32's SHGetFileInfo together with the flag values, file attribute and SHFILEINFO
 * structure it fills, for use by the drive list. All members use CharSet.Auto, so the string
 * fields and the path parameter are marshalled in the same character width.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Aufrufe der Windows-Shell (shell32.dll) für die Laufwerksliste (QUAREBEXDriveList)
    /// </summary>
    internal static class ShellAPI
    {
        /// <summary>
        /// The values are bit flags and are combined with |, for example SHGFI_ICON |
        /// SHGFI_SMALLICON.
        /// </summary>
        [Flags]
        public enum SHGFI : uint
        {
            SHGFI_ICON = 0x000000100,
            SHGFI_DISPLAYNAME = 0x000000200,
            SHGFI_SYSICONINDEX = 0x000004000,
            SHGFI_SMALLICON = 0x000000001
        }

        public enum FILE_ATTRIBUTE : uint
        {
            FILE_ATTRIBUTE_NORMAL = 0x00000080
        }

        /// <summary>
        /// Sequential layout with fixed 260- and 80-character inline strings mirrors the native
        /// SHFILEINFO; the size passed as cbFileInfo must describe this marshalled layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, SHGFI uFlags);
    }
}
