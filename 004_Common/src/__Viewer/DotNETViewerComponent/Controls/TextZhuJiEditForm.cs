/*
 * Shows a fixed-size pop-up for editing an annotation note. It closes itself when it loses focus,
 * and every close first runs the caller's DataValidEditDlg on the trimmed text, cancelling and
 * reactivating the form while that check fails.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using ZENTANOR.Common.Shared;

namespace DotNETViewerComponent
{
    public partial class TextZhuJiEditForm : XtraForm
    {
        /// <summary>
        /// Must be set before the form closes, because the closing handler calls it without a null
        /// check; returning false keeps the form open.
        /// </summary>
        public Func<string, bool> DataValidEditDlg;
        bool isSuccessClosed;

        private TextZhuJiEditForm()
        {
            InitializeComponent();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Icon = null;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += EditForm_FormClosing;
            this.Deactivate += EditForm_Deactivate;
        }

        public TextZhuJiEditForm(string zhuji)
            : this()
        {
            this.ShowZhuji = zhuji;
        }

        public string ShowZhuji
        {
            get { return this.memoEditZhuJI.Text.Trim(); }
            set { this.memoEditZhuJI.Text = value; }
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        void EditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // isSuccessClosed is true only while the check runs, so a Deactivate raised during the
            // check does not start a nested Close.
            isSuccessClosed = true;
            if (!DataValidEditDlg(ShowZhuji))
            {
                e.Cancel = true;
                this.Activate();
            }
            isSuccessClosed = false;
        }

        /// <summary>
        /// 失去焦点关闭
        /// </summary>
        void EditForm_Deactivate(object sender, EventArgs e)
        {
            if (!isSuccessClosed)
            {
                this.Close();
            }
        }
    }
}
