/*
 * Collects the machine's logical drives together with their shell display names and small icons,
 * so that they can be shown in a list. GetDriveList walks Directory.GetLogicalDrives and asks
 * SHGetFileInfo for each drive's name and icon. A drive is added only when that call succeeds.
 * Every call replaces the Drivelist field with a new list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace LordaNo.Meas.Archiv
{
    public struct QUAREBEXLaufwerk
    {
        #region Declarations

        /// <summary>
        /// Bild für das Laufwerk
        /// </summary>
        public Icon image;

        /// <summary>
        /// Laufwerksbezeichnung
        /// </summary>
        public string key;

        /// <summary>
        /// Laufwerksname
        /// </summary>
        public string name;

        #endregion Declarations

        #region Functions

        /// <summary>
        /// List controls show the shell display name, not the drive root in key.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        #endregion Functions
    }

    internal class QUAREBEXDriveList
    {
        #region Declarations

        private List<QUAREBEXLaufwerk> Drivelist;

        #endregion Declarations

        #region Functions

        public List<QUAREBEXLaufwerk> GetDriveList()
        {
            // The returned list is this field itself, so a later call builds a separate new list
            // and does not change one returned earlier.
            Drivelist = new List<QUAREBEXLaufwerk>();
            // Laufwerksanzeige
            var fileInfo = new ShellAPI.SHFILEINFO();
            ShellAPI.SHGFI flags =
                ShellAPI.SHGFI.SHGFI_ICON |
                ShellAPI.SHGFI.SHGFI_DISPLAYNAME |
                ShellAPI.SHGFI.SHGFI_SYSICONINDEX |
                ShellAPI.SHGFI.SHGFI_SMALLICON;

            var Drive = new QUAREBEXLaufwerk();
            foreach (string getLogicalDrive in Directory.GetLogicalDrives())
            {
                Drive = new QUAREBEXLaufwerk();
                // The same fileInfo buffer is reused for every drive, and each successful call
                // overwrites it before its fields are copied.
                var TRes = ShellAPI.SHGetFileInfo(getLogicalDrive,
                        (uint)ShellAPI.FILE_ATTRIBUTE.FILE_ATTRIBUTE_NORMAL, ref fileInfo,
                        (uint)Marshal.SizeOf(fileInfo), flags);
                // A zero return means the query failed, and the drive is then left out of the
                // list.
                if (!TRes.Equals(IntPtr.Zero))
                {
                    Drive.image = Icon.FromHandle(fileInfo.hIcon);
                    Drive.key = getLogicalDrive;
                    Drive.name = fileInfo.szDisplayName;
                    Drivelist.Add(Drive);
                }
            }
            return Drivelist;
        }

        #endregion
    }
}
