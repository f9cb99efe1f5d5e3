/*
 * Collects a buyer account, tax number, payee title and sheet date, checks them when the button is
 * clicked, and submits them through PSeeComFunction.RequestInvoice. The handler first calls
 * RequestInvoice in mode 0 with empty fields. Only if that returns a positive value does it send
 * mode 1 with the entered values, and a result of 0 closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENTANOR.Common;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.WinForms;


namespace ZENTANOR.ScanTool
{
    public partial class FormEmail : PSeeSignBaseForm
    {
        #region  构  造

        public FormEmail()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion  构  造

        #region  事  件

        #region  界  面

        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butGenerate_Click(object sender, EventArgs e)
        {
            // flag collects the outcome so every field is checked and each failing one gets its
            // ErrorText before the handler returns.
            bool flag = true;
            if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
            {   //邮箱
                txtEmail.ErrorText = "请输入购买账号";
                flag = false;
            }
            // The blank check trims the text, but the 15-or-18 length check uses the raw text, so
            // 15 digits plus a trailing space count as 16 and fail.
            if (string.IsNullOrEmpty(TbxTaxNumber.Text.Trim()))
            {   //纳税人识别号
                TbxTaxNumber.ErrorText = "请输入纳税人识别号";
                flag = false;
            }
            else if (TbxTaxNumber.Text.Length != 15 && TbxTaxNumber.Text.Length != 18)
            {
                TbxTaxNumber.ErrorText = "输入识别号长度不正确";
                flag = false;
            }
            string abc = TbxTaxNumber.Text;
            // This runs even after a length failure, and a non-letter-or-digit character replaces
            // that earlier ErrorText.
            for (int i = 0; i < abc.Length; i++)
            {
                if (!PSeeComFunction.IsLetterOrDigit(abc[i]))
                {
                    TbxTaxNumber.ErrorText = "识别号不能包含特殊符号";
                    flag = false;
                    break;
                }
            }
            if (string.IsNullOrEmpty(TbxUnit.Text.Trim()))
            {   //注册公司名称
                TbxUnit.ErrorText = "请输入收款方抬头";
                flag = false;
            }

            if(!flag){
                return;
            }

            // A result of zero or less stops here with a login prompt, and no mode 1 request is
            // made.
            if (PSeeComFunction.RequestInvoice(0, string.Empty, string.Empty, string.Empty, string.Empty) <= 0)
            {
                MessageShow.Information("请先登录开单位机器");
                return;
            }

            butGenerate.Enabled = false;

            // Only exactly 0 counts as success; the sheet date is trimmed but never validated.
            if (PSeeComFunction.RequestInvoice(1, txtEmail.Text, TbxTaxNumber.Text, TbxUnit.Text, txtSheetdate.Text.Trim()) == 0)
            {

                MessageShow.Information("索要发票自动发送到单位邮箱");
                Close();
            }
            else
            {
                MessageShow.Information("索要发票失败了，请联系管理员");
            }
            butGenerate.Enabled = true;
        }

        #endregion  界  面

        #endregion  事  件
    }
}
