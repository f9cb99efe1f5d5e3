/*
 * Removes one context-menu entry from the registry for both files and folders by deleting the same
 * named verb under each shell key.
 */
using Microsoft.Win32;

namespace ZENTANOR.DesktopMenuRemove.PSeeScan
{
    class Program
    {
        static void Main(string[] args)
        {
            //删除文件右键的PSeeScan打开菜单
            RegistryKey key1 = Registry.ClassesRoot.OpenSubKey(@"*\shell", true);
            if (key1 != null)
            {
                string key = "示例PDF浏览器打开";
                // Passing false means a missing entry is skipped instead of throwing, so running
                // this again does nothing.
                key1.DeleteSubKeyTree(key, false);
            }
            //删除文件夹右键的PSeeScan打开菜单
            RegistryKey key2 = Registry.ClassesRoot.OpenSubKey(@"directory\shell", true);
            if (key2 != null)
            {
                string key = "示例PDF浏览器打开";
                key2.DeleteSubKeyTree(key, false);
            }
        }
    }
}
