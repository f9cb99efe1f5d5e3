/*
 * Shows a small fixed-size popup holding the given text in one memo box, with a title chosen by
 * the isTop flag. It closes itself as soon as it loses focus. While closing it passes the memo
 * text and the flag to the DataValidEditDlg callback, if one is set.
 */
using System;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;


namespace DotNETViewerComponent
{
    public partial class frmFindings : PSeeSignBaseForm
    {
        #region Variables
        /// <summary>
        /// 是不是顶层窗口
        /// </summary>
        private bool _isTop = true;
       
        public int Xlocation = 0;
        public int Ylocation = 0;
        /// <summary>
        /// Called on each close with the current memo text and _isTop; its bool result is ignored
        /// here.
        /// </summary>
        public Func<string, bool, bool> DataValidEditDlg;
        
        #endregion
        #region 构造函数
        public frmFindings(string strTextContent, bool isMainForm, bool isTop = true)
        {
            InitializeComponent();

            _isTop = isTop;
            if (_isTop)
            {
                this.Text = "裁判要旨";
            }
            else
            {
                this.Text = "裁判文首";
            }
            memoEdit1.Text = strTextContent;
            //去掉最大最小化按钮                
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;//捕获键盘消息
            // A manual start position lets the caller place the form through its Location before
            // showing it.
            this.StartPosition = FormStartPosition.Manual;

            if (!isMainForm)
            {
                // When the form is not the main one, the memo is disabled, so the callback
                // receives the original text.
                this.memoEdit1.Enabled = false;
            }
        }
        #endregion
        #region  辅助方法
        private void frmFindings_Deactivate(object sender, EventArgs e)
        {
            // Closing here raises FormClosing, which runs the callback, so clicking away also
            // reports the text.
            this.Close();
        }

        #endregion

        private void frmFindings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DataValidEditDlg != null)
            {
                this.DataValidEditDlg(this.memoEdit1.Text, _isTop);
            }
        }
    }
}
