/*
 * Wraps a SaveFileDialog that opens in the directory last saved to. The constructor derives a
 * registry value name from an optional flag and restores a stored directory as InitialDirectory
 * only when that directory exists. Each read of FileName writes the chosen file's directory back.
 * The names match those of OpenFileDialogEx, so both kinds of dialog with the same flag share one
 * remembered directory. Registry errors are logged and not rethrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.Logger;
using Microsoft.Win32;

namespace ZENTANOR.Common.WinForms
{
    public class SaveFileDialogEx : IDisposable
    {
        public SaveFileDialogEx() : this(null) { }
        /// <summary>
        /// flagGuid is kept only to build the key name.
        /// </summary>
        public SaveFileDialogEx(string flagGuid)
        {
            m_FlagGuid = flagGuid;
            m_SaveFileDialog = new SaveFileDialog();
            try
            {
                string value = RegistryHelper.GetZentanorKeyValue(KeyName, RegistryView.Default);
                if (!string.IsNullOrEmpty(value))
                {
                    if (System.IO.Directory.Exists(value))
                    {
                        m_SaveFileDialog.InitialDirectory = value;
                    }
                }
            }
            catch (Exception exp)
            {
                SystemLogger.Default.Write(exp);
            }
        }
        public object Tag
        {
            get { return m_SaveFileDialog.Tag; }
            set { m_SaveFileDialog.Tag = value; }
        }
        public bool CheckFileExists
        {
            get { return m_SaveFileDialog.CheckFileExists; }
            set { m_SaveFileDialog.CheckFileExists = value; }
        }
        public void Reset()
        {
            m_SaveFileDialog.Reset();
        }
        public string Title
        {
            get { return m_SaveFileDialog.Title; }
            set { m_SaveFileDialog.Title = value; }
        }
        /// <summary>
        /// Unlike the open dialog, this does not require the target file to exist: any name with a
        /// directory part is remembered. For example, C:\out\a.txt stores C:\out, while a bare
        /// a.txt yields an empty directory and stores nothing.
        /// </summary>
        public string FileName
        {
            get
            {
                string s = m_SaveFileDialog.FileName;
                // The empty check comes first so that Path.GetDirectoryName is never called on an
                // empty or null name.
                string s2 = string.IsNullOrEmpty(s) ? null : Path.GetDirectoryName(s);
                if (!string.IsNullOrEmpty(s2))
                {
                    try
                    {
                        RegistryHelper.SetZentanorKeyValue(KeyName, s2, RegistryView.Default);
                    }
                    catch(Exception exp)
                    {
                        SystemLogger.Default.Write(exp);
                    }
                }
                return s;
            }
            set { m_SaveFileDialog.FileName = value; }
        }
        public string DefaultExt
        {
            get { return m_SaveFileDialog.DefaultExt; }
            set { m_SaveFileDialog.DefaultExt = value; }
        }
        public string Filter
        {
            get { return m_SaveFileDialog.Filter; }
            set { m_SaveFileDialog.Filter = value; }
        }
        public DialogResult ShowDialog()
        {
            return m_SaveFileDialog.ShowDialog();
        }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return m_SaveFileDialog.ShowDialog(owner);
        }

        /// <summary>
        /// Once the wrapped dialog is disposed, later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!m_IsDisposed)
            {
                m_SaveFileDialog.Dispose();
                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// A null or empty flag maps to "FileDialogEx_Path"; any other flag is appended after an
        /// underscore.
        /// </summary>
        private string KeyName
        {
            get
            {
                if (string.IsNullOrEmpty(m_FlagGuid))
                {
                    return "FileDialogEx_Path";
                }
                else
                {
                    return "FileDialogEx_Path_" + m_FlagGuid;
                }
            }
        }
        string m_FlagGuid = null;
        bool m_IsDisposed = false;
        SaveFileDialog m_SaveFileDialog = null;
    }
}
