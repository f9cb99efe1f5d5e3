/*
 * Adds a context-menu entry to Windows Explorer for every file (`*\shell`) and for directories
 * (`directory\shell`), by writing keys under HKEY_CLASSES_ROOT. Main first builds the launch
 * command and icon path into static fields. It then calls the two Add methods, which read
 * `m_icoFullPath`, so those fields must be set before any Add method runs. Each Add method opens
 * its parent key for writing, or creates it. It then creates the item and `command` subkeys,
 * writes their values and closes every key it opened. Writing under HKEY_CLASSES_ROOT usually
 * needs elevated rights, or the registry calls throw.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace ZENTANOR.DesktopMenuAdd.PSeeScan
{
    class Program
    {
        private static string m_exeFullPath;
        private static string m_icoFullPath;
        /// <summary>
        /// The file and directory entries use the same label. The label becomes the subkey name
        /// under `shell`, which Explorer shows as the menu text.
        /// </summary>
        private static string m_FileContextMenuItem = "示例PDF浏览器打开";
        private static string m_DirectoryContextMenuItem = "示例PDF浏览器打开";

        static void Main(string[] args)
        {
            // For example, a base directory of `C:\My App\` gives `"C:\My
            // App\ZENTANOR.PSeeScan.exe" "%1"`. Explorer replaces `%1` with the clicked path, and
            // the quotes keep paths with spaces as one argument each.
            m_exeFullPath = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZENTANOR.PSeeScan.exe") + "\" \"%1\"";
            m_icoFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.ico");

            AddFileContextMenuItem(m_FileContextMenuItem,   m_exeFullPath);
            AddDirectoryContextMenuItem(m_DirectoryContextMenuItem, m_exeFullPath);
        }

        private static void AddIntoRegeditPdf(string itemName, string associatedProgramFullPath)
        {
            string pdfItemName = itemName + ".pdf";
            // OpenSubKey returns null when the key is missing, so the icon is written only when
            // the key is first created. An existing key keeps its icon value.
            Microsoft.Win32.RegistryKey pdfSubKey = Registry.ClassesRoot.OpenSubKey(pdfItemName, true);
            if (pdfSubKey == null)
            {
                pdfSubKey = Registry.ClassesRoot.CreateSubKey(pdfItemName);
                pdfSubKey.SetValue("icon", m_icoFullPath);
            }

            string shell = "Shell";
            Microsoft.Win32.RegistryKey shellSubkey = pdfSubKey.CreateSubKey(shell);
            // The default value of the Shell key names `open` as the default verb.
            shellSubkey.SetValue(string.Empty, "open");

            string open = "open";
            Microsoft.Win32.RegistryKey openSubkey = shellSubkey.CreateSubKey(open);
            // Here the menu text comes from the default value of the `open` key, not from its key
            // name.
            openSubkey.SetValue(string.Empty, itemName);           
            openSubkey.SetValue("icon", m_icoFullPath);
            string command = "command";
            Microsoft.Win32.RegistryKey commandSubkey = openSubkey.CreateSubKey(command);
            commandSubkey.SetValue(string.Empty, associatedProgramFullPath);
            commandSubkey.Close();
            shellSubkey.Close();
            openSubkey.Close();
            pdfSubKey.Close();
        }

        /// <summary>
        /// Same chain as the PDF variant, but writes no default verb, no menu text and no icon on
        /// the verb.
        /// </summary>
        private static void AddIntoRegedit(string itemName, string associatedProgramFullPath)
        {
            Microsoft.Win32.RegistryKey mySubKey = Registry.ClassesRoot.OpenSubKey(itemName, true);
            if (mySubKey == null)
            {
                mySubKey = Registry.ClassesRoot.CreateSubKey(itemName);
                mySubKey.SetValue("icon", m_icoFullPath);
            }

            string shell = "shell";
            Microsoft.Win32.RegistryKey shellSubkey = mySubKey.CreateSubKey(shell);
            string open = "open";
            Microsoft.Win32.RegistryKey openSubkey = shellSubkey.CreateSubKey(open);
            string command = "command";
            Microsoft.Win32.RegistryKey commandSubkey = openSubkey.CreateSubKey(command);
            commandSubkey.SetValue(string.Empty, associatedProgramFullPath);
            commandSubkey.Close();
            shellSubkey.Close();
            openSubkey.Close();
            mySubKey.Close();
        }

        private static void AddFileContextMenuItem(string itemName, string associatedProgramFullPath)
        {
            string path = "*\\shell";
            Microsoft.Win32.RegistryKey mySubKey = Registry.ClassesRoot.OpenSubKey(path, true);
            if (mySubKey == null)
            {
                mySubKey = Registry.ClassesRoot.CreateSubKey(path);
            }

            // CreateSubKey opens the key if it already exists, so running this again overwrites
            // the values instead of adding a second entry.
            Microsoft.Win32.RegistryKey itemSubKey = mySubKey.CreateSubKey(itemName);
            itemSubKey.SetValue("icon", m_icoFullPath);
            string command = "command";
            Microsoft.Win32.RegistryKey commandSubkey = itemSubKey.CreateSubKey(command);
            commandSubkey.SetValue(string.Empty, associatedProgramFullPath);
            commandSubkey.Close();
            itemSubKey.Close();
            mySubKey.Close();
        }

        private static void AddDirectoryContextMenuItem(string itemName, string associatedProgramFullPath)
        {
            string path = "directory\\shell";
            Microsoft.Win32.RegistryKey mySubKey = Registry.ClassesRoot.OpenSubKey(path, true);
            if (mySubKey == null)            
            {
                mySubKey = Registry.ClassesRoot.CreateSubKey(path);
            }

            Microsoft.Win32.RegistryKey itemSubKey = mySubKey.CreateSubKey(itemName);
            itemSubKey.SetValue("icon", m_icoFullPath);
            string command = "command";
            Microsoft.Win32.RegistryKey commandSubkey = itemSubKey.CreateSubKey(command);
            commandSubkey.SetValue("", associatedProgramFullPath);
            commandSubkey.Close();
            itemSubKey.Close();
            mySubKey.Close();
        }

        private static string GetXTManagePlatShellPath()
        {
            string subKey = @"SOFTWARE\ZentanorSoftWares\TSZXTClient";
            // Reads the `Path` value from HKEY_LOCAL_MACHINE. The second argument makes GetValue
            // return an empty string when that value is absent.
            return Registry.LocalMachine.OpenSubKey(subKey).GetValue("Path", "").ToString();
        }
    }
}
