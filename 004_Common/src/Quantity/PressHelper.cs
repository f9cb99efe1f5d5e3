/*
 * Simulates typing by posting Win32 key-down and key-up messages to a window handle, one character
 * at a time. The char overload converts the character to a virtual-key code and scan code and
 * builds the message parameters. The string overloads loop over the characters and call it for
 * each one, using either a given handle or the current process's main window. Messages are posted,
 * not sent, so the calls return before the target window has handled the keys.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace ZENTANOR.Common
{
    public class PressHelper
    {
        #region api
        /// <summary>
        /// PostMessage queues the message on the window's thread and returns at once, without
        /// waiting for it to be processed.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "PostMessage")]
        //模拟按键
        static extern bool PostMessage(IntPtr handle, uint Msg, uint wParam, uint lParam);
        [DllImport("User32.dll", EntryPoint = "MapVirtualKey")]
        static extern uint MapVirtualKey(uint uCode, uint uMapType);
        [DllImport("User32.dll", EntryPoint = "VkKeyScan", CharSet = CharSet.Unicode)]
        static extern short VkKeyScan(char ch);
        #endregion api

        #region 模拟键盘输入（不支持中文）
        /// <summary>
        /// 模拟键入一个按键
        /// </summary>
        /// <param name="handle">Revit主程序句柄</param>
        /// <param name="letter">键位</param>
        public static void KeyPress(IntPtr handle, char letter)
        {
            //获取char在ANSCII码表中对应的 虚拟键的值
            uint vkCode = (uint)(VkKeyScan(letter) & 0xFF);
            // Map type 0 turns the virtual-key code into a hardware scan code. The scan code goes
            // into bits 16–23 of lParam, and the low word 1 is the repeat count. The key-up value
            // also sets bit 30 (key was down) and bit 31 (being released).
            uint lParam = MapVirtualKey(vkCode, 0);

            //keyDown表示键位按下
            uint keyDown = 1 | lParam << 16;
            //keyUp表示键位弹起
            uint keyUp = 0xC0000001 | lParam << 16;

            //这里需要Post两次消息，真正的引发Revit的KeyPress事件需要2次消息
            PostMessage(handle, 0x100, vkCode, keyDown);
            // 0x100 is WM_KEYDOWN and 0x101 is WM_KEYUP. The down message is posted before the up
            // message so the target sees a full keystroke.
            PostMessage(handle, 0x101, vkCode, keyUp);
        }

        /// <summary>
        /// 模拟键入一串字符，自动获取当前进程的主程序句柄（此方法不通用，不推荐使用）
        /// </summary>
        /// <param name="command">字符 此参数不支持特殊控制字符，例如 \n \t等等</param>
        public static void KeyPress(string command)
        {
            //这里取当前进程的主程序句柄不代表一定是revit主程序句柄，由于某些（一般是主程序内置的命令）命令是记载在Document下面的，主程序记载的是一些远程命令 
            IntPtr revitHandle = Process.GetCurrentProcess().MainWindowHandle;

            // Each character becomes its own down/up pair, in string order. An empty string posts
            // nothing.
            foreach (var c in command)
            {
                KeyPress(revitHandle, c);
            }
        }

        /// <summary>
        /// 模拟键入一串字符
        /// </summary>
        /// <param name="revitHandle"></param>
        /// <param name="command">字符 此参数不支持特殊控制字符，例如 \n \t等等</param>
        public static void KeyPress(IntPtr revitHandle, string command)
        {
            foreach (var c in command)
            {
                KeyPress(revitHandle, c);
            }
        }
        #endregion
    }
}
