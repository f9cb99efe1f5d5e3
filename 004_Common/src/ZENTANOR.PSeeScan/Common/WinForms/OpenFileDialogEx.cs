/*
 * Wraps an OpenFileDialog so that it reopens in the directory of the last file picked. The
 * constructor computes a registry value name from an optional flag, reads the stored directory and
 * uses it as InitialDirectory when it still exists. Reading FileName or FileNames writes the
 * chosen file's directory back under that name. Callers that pass different flags keep separate
 * remembered directories, and SaveFileDialogEx builds the same names, so an open dialog and a save
 * dialog with the same flag share one directory. Registry errors are logged and ignored.
 */
using System;
using System.Windows.Forms;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.Logger;
using System.IO;
using Microsoft.Win32;

namespace ZENTANOR.Common.WinForms
{
    public class OpenFileDialogEx : IDisposable
    {
        public OpenFileDialogEx() : this(null) { }
        /// <summary>
        /// A value set here after construction replaces the directory restored by the constructor.
        /// </summary>
        public string InitialDirectory { get { return m_OpenFileDialog.InitialDirectory; } set { m_OpenFileDialog.InitialDirectory = value; } }
        /// <summary>
        /// flagGuid may be null or empty, which selects the shared default key.
        /// </summary>
        public OpenFileDialogEx(string flagGuid)
        {
            m_FlagGuid = flagGuid;
            m_OpenFileDialog = new OpenFileDialog();
            try
            {
                string value = RegistryHelper.GetZentanorKeyValue(KeyName, RegistryView.Default);
                if (!string.IsNullOrEmpty(value))
                {
                    if (System.IO.Directory.Exists(value))
                    {
                        m_OpenFileDialog.InitialDirectory = value;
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
            get { return m_OpenFileDialog.Tag; }
            set { m_OpenFileDialog.Tag = value; }
        }
        public bool Multiselect
        {
            get { return m_OpenFileDialog.Multiselect; }
            set { m_OpenFileDialog.Multiselect = value; }
        }
        public bool CheckFileExists
        {
            get { return m_OpenFileDialog.CheckFileExists; }
            set { m_OpenFileDialog.CheckFileExists = value; }
        }
        public void Reset()
        {
            m_OpenFileDialog.Reset();
        }
        public string Title
        {
            get { return m_OpenFileDialog.Title; }
            set { m_OpenFileDialog.Title = value; }
        }
        /// <summary>
        /// Only a path naming an existing file updates the remembered directory. An empty name, or
        /// a typed name for a missing file, is returned unchanged without touching the registry.
        /// </summary>
        public string FileName
        {
            get
            {
                string s = m_OpenFileDialog.FileName;
                if (File.Exists(s))
                {
                    string s2 = Path.GetDirectoryName(s);
                    if (!string.IsNullOrEmpty(s2))
                    {
                        try
                        {
                            RegistryHelper.SetZentanorKeyValue(KeyName, s2, RegistryView.Default);
                        }
                        catch (Exception exp)
                        {
                            SystemLogger.Default.Write(exp);
                        }
                    }
                }
                return s;
            }
            set { m_OpenFileDialog.FileName = value; }
        }
        public string DefaultExt
        {
            get { return m_OpenFileDialog.DefaultExt; }
            set { m_OpenFileDialog.DefaultExt = value; }
        }
        public string Filter
        {
            get { return m_OpenFileDialog.Filter; }
            set { m_OpenFileDialog.Filter = value; }
        }
        /// <summary>
        /// Only the first entry's directory is stored. The null and length checks skip persistence
        /// when nothing was picked, and the array is returned either way.
        /// </summary>
        public string[] FileNames
        {
            get
            {
                if (m_OpenFileDialog.FileNames != null && m_OpenFileDialog.FileNames.Length > 0)
                {
                    string s = m_OpenFileDialog.FileNames[0];
                    if (File.Exists(s))
                    {
                        string s2 = Path.GetDirectoryName(s);
                        if (!string.IsNullOrEmpty(s2))
                        {
                            try
                            {
                                RegistryHelper.SetZentanorKeyValue(KeyName, s2, RegistryView.Default);
                            }
                            catch (Exception exp)
                            {
                                SystemLogger.Default.Write(exp);
                            }
                        }
                    }
                }
                return m_OpenFileDialog.FileNames;
            }
        }
        public DialogResult ShowDialog()
        {
            return m_OpenFileDialog.ShowDialog();
        }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return m_OpenFileDialog.ShowDialog(owner);
        }

        /// <summary>
        /// The flag ensures the wrapped dialog is disposed at most once.
        /// </summary>
        public void Dispose()
        {
            if (!m_IsDisposed)
            {
                m_OpenFileDialog.Dispose();
                m_IsDisposed = true;
            }
        }
        /// <summary>
        /// Example: a null or empty flag gives "FileDialogEx_Path", and a flag "abc" gives
        /// "FileDialogEx_Path_abc".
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
        /// <summary>
        /// Set once in the constructor; KeyName reads it on every registry access.
        /// </summary>
        string m_FlagGuid = null;
        bool m_IsDisposed = false;
        OpenFileDialog m_OpenFileDialog = null;
    }
}
