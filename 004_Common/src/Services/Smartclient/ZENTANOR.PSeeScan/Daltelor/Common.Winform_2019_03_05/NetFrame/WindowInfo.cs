/*
 * Holds a window handle with its title text and class name, plus an untyped Tag for caller data.
 * It only stores these values and makes no window calls itself.
 */
namespace ZENTANOR.Common.Shared
{
    using System;

    public class WindowInfo
    {
        private IntPtr m_Hwnd;
        private object m_objTag;
        private string m_strClsName;
        private string m_strText;

        /// <summary>
        /// Starts with IntPtr.Zero and empty strings, while Tag stays null.
        /// </summary>
        public WindowInfo()
        {
            this.m_Hwnd = IntPtr.Zero;
            this.m_strText = string.Empty;
            this.m_strClsName = string.Empty;
        }

        /// <summary>
        /// Values are stored as given, so a null text or class name is kept as null.
        /// </summary>
        public WindowInfo(IntPtr hwnd, string text, string clsName)
        {
            this.m_Hwnd = hwnd;
            this.m_strText = text;
            this.m_strClsName = clsName;
        }

        public IntPtr Hwnd
        {
            get
            {
                return this.m_Hwnd;
            }
            set
            {
                this.m_Hwnd = value;
            }
        }

        public string Text
        {
            get
            {
                return this.m_strText;
            }
            set
            {
                this.m_strText = value;
            }
        }

        public string ClsName
        {
            get
            {
                return this.m_strClsName;
            }
            set
            {
                this.m_strClsName = value;
            }
        }

        public object Tag
        {
            get
            {
                return this.m_objTag;
            }
            set
            {
                this.m_objTag = value;
            }
        }
    }
}
