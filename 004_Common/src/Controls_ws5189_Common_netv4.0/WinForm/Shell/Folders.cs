/*
 * A dialog for picking several folders. On load it turns off file display, initializes the Browser
 * control, enables check boxes and selects the open path if one was given. The confirm button
 * stores the checked shell items and closes with DialogResult.OK, or shows a message when nothing
 * is checked. SelectedPaths then returns only the paths of items that are file-system items.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace ZENTANOR.Common.WinForms
{
	/// <summary>
    /// 多文件夹选择窗口类
    /// </summary>
    public partial class MultFolderBrowsers : BaseForm
	{
        /// <summary>
        /// 初始化类MultFolderBrowsers的新实例。
        /// </summary>
		public MultFolderBrowsers()
		{
            this._OpenPath = "";
			InitializeComponent();
		}

        /// <summary>
        /// 初始化类MultFolderBrowsers的新实例。
        /// </summary>
        /// <param name="openPath"></param>
        public MultFolderBrowsers(string openPath="")
        {
            this._OpenPath = "";
            InitializeComponent();
            this._OpenPath = openPath;
        }

        /// <summary>
        /// 获取选中的路径
        /// </summary>
        public string[] SelectedPaths
        {
            get
            {
                List<string> vs = new List<string>();
                // _ListSelectPath is set only by the confirm button, so reading this before an OK
                // result throws NullReferenceException.
                foreach (var item in _ListSelectPath)
                {
                    if (item.IsFileSystem)
                    {
                        vs.Add(item.Path);
                    }
                }
                return vs.ToArray();
            }
        }

		void Button1Click(object sender, System.EventArgs e)
		{
		 	ZENTANOR.Common.WinForms.Shell.ShellItem[] items= browser1.CheckedShellItems;
           
			if (items != null && items.Length > 0)
			{
				_ListSelectPath = items;
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageShow.Information("请至少选择其中的一个文件夹");
			}
		}

		void Button2Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		void FoldersLoad(object sender, System.EventArgs e)
		{
			this.browser1.ShowFile = false;
			this.browser1.InitBrowser();
			this.browser1.CheckBoxes = true;
			// A null path and an empty path both skip selection, so the constructor's default
			// value leaves the browser's initial view.
			if(!string.IsNullOrEmpty(_OpenPath))
			{
				browser1.SelectPath(_OpenPath);
			}
		}
	}
}
