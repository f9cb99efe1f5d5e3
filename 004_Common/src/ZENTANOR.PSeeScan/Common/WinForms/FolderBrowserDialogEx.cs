/*
 * Wraps a WinForms folder browser so that it remembers the last folder across uses. The
 * constructor reads a stored path from the registry through RegistryHelper and preselects it if
 * that directory still exists. Each read of SelectedPath writes the current path back under the
 * same key. Registry failures in either direction are logged and swallowed, so the dialog still
 * works without persistence.
 */
using System;
using System.Windows.Forms;
using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;
using Microsoft.Win32;

namespace ZENTANOR.Common.WinForms
{
    public class FolderBrowserDialogEx : IDisposable
    {
        /// <summary>
        /// Only an existing directory is restored; a missing or deleted folder leaves the dialog's
        /// default selection in place.
        /// </summary>
        public FolderBrowserDialogEx()
        {
            m_FolderBrowserDialog = new FolderBrowserDialog();
            try
            {
                string value = RegistryHelper.GetZentanorKeyValue("FolderBrowserDialogEx_Path", RegistryView.Default);
                if (!string.IsNullOrEmpty(value))
                {
                    if (System.IO.Directory.Exists(value))
                    {
                        m_FolderBrowserDialog.SelectedPath = value;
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
            get { return m_FolderBrowserDialog.Tag; }
            set { m_FolderBrowserDialog.Tag = value; }
        }
        /// <summary>
        /// Resetting the wrapped dialog also discards the path restored by the constructor.
        /// </summary>
        public void Reset()
        {
            m_FolderBrowserDialog.Reset();
        }
        public string Description
        {
            get { return m_FolderBrowserDialog.Description; }
            set { m_FolderBrowserDialog.Description = value; }
        }

        public Environment.SpecialFolder RootFolder
        {
            get { return m_FolderBrowserDialog.RootFolder; }
            set { m_FolderBrowserDialog.RootFolder = value; }
        }
        /// <summary>
        /// The getter has a side effect: every read with a non-empty path stores that path as the
        /// remembered folder. Reading it before ShowDialog saves the preselected path again, and
        /// reading it after a cancelled dialog still saves whatever path the dialog holds.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                string s = m_FolderBrowserDialog.SelectedPath;
                if (!string.IsNullOrEmpty(s))
                {
                    try
                    {
                        RegistryHelper.SetZentanorKeyValue("FolderBrowserDialogEx_Path", s, RegistryView.Default);
                    }
                    catch (Exception exp)
                    {
                        SystemLogger.Default.Write(exp);
                    }
                }
                return s;
            }
            set { m_FolderBrowserDialog.SelectedPath = value; }
        }
        public bool ShowNewFolderButton
        {
            get { return m_FolderBrowserDialog.ShowNewFolderButton; }
            set { m_FolderBrowserDialog.ShowNewFolderButton = value; }
        }
        public DialogResult ShowDialog()
        {
            return m_FolderBrowserDialog.ShowDialog();
        }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return m_FolderBrowserDialog.ShowDialog(owner);
        }

        /// <summary>
        /// Disposing twice is harmless, because the flag turns later calls into no-ops.
        /// </summary>
        public void Dispose()
        {
            if (!m_IsDisposed)
            {
                m_FolderBrowserDialog.Dispose();
                m_IsDisposed = true;
            }
        }

        private bool m_IsDisposed = false;
        private FolderBrowserDialog m_FolderBrowserDialog = null;
    }
}
