/*
 * Gathers the application's message dialogs and operation logging in one place. Instance methods
 * keep per-object flags so an information prompt can stop appearing once the user opts out. Static
 * methods show DevExpress message boxes titled with an application name read from configuration,
 * or ZentanorErrorSupport dialogs for errors, and write entries to SystemLogger.Default. Most
 * boxes are styled by a fresh look-and-feel object from SetMessageBoxColor, and the question
 * helpers turn the DialogResult into a bool that is true only for the affirmative button.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 提示消息显示
    /// </summary>
    public class MessageShow
    {
        /// <summary>
        /// Set from the dialog's NoContinueShow after each display; once true, ShowInfomationCheck
        /// shows nothing until ResetInfomationStatus is called.
        /// </summary>
        private bool m_NoContinueShow = false;
        private bool m_NoDlgQustion = false;

        /// <summary>
        /// 显示信息提示防触发多次
        /// </summary>
        /// <param name="strText"></param>
        public void ShowInfomationCheck(string strText)
        {
            if (!m_NoContinueShow)
            {
                MessageShowForm msf = new MessageShowForm(strText);
                msf.ShowDialog();
                // The opt-out choice is read after ShowDialog returns, so it takes effect from the
                // next call on.
                m_NoContinueShow = msf.NoContinueShow;
            }
        }
        /// <summary>
        /// 重置信息显示状态
        /// </summary>
        public void ResetInfomationStatus()
        {
            m_NoContinueShow = false;
        }

        public void ShowQuestionCheck(string strText)
        {
            if (!m_NoDlgQustion)
            {
            }
        }
        /// <summary>
        /// 重置信息显示状态
        /// </summary>
        public void ResetQuestionStatus()
        {
            m_NoContinueShow = false;
        }

        private static string AppName
        {
            get
            {
                // The AppName setting is read on first use and cached; a missing or blank setting
                // is not cached, so configuration is read again on each call and the title falls
                // back to "PSee".
                if (m_AppName.Length <= 0)
                {
                    string strTemp = (ConfigurationManager.AppSettings["AppName"] ?? "").Trim();
                    if (strTemp.Length > 0)
                    {
                        m_AppName = strTemp;
                    }
                }
                return (m_AppName.Length > 0) ? m_AppName : "PSee";
            }
        }
        /// <summary>
        /// Empty means the name has not been loaded yet.
        /// </summary>
        private static string m_AppName = "";
        /// <summary>
        /// 出错信息显示框
        /// </summary>
        /// <param name="strText"></param>
        public static void Error(string strText)
        {
            // Unlike the other boxes, this one keeps the default look and feel instead of
            // SetMessageBoxColor.
            XtraMessageBox.Show(strText, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorAdvance(string strText)
        {
            // strText is appended directly after the fixed English sentence, and the dialog
            // receives no exception.
            ZentanorErrorSupport support = new ZentanorErrorSupport(ErrorGrades.Error, "Some errors have taken place in the system." + strText, null);
            support.ShowDialog();
        }

        public static void ErrorAdvance(string strText, Exception ex)
        {
            ZentanorErrorSupport support = new ZentanorErrorSupport(ErrorGrades.Error, "Some errors have taken place in the system." + strText, ex);
            support.ShowDialog();
        }

        /// <summary>
        /// Yes NO消息显示
        /// </summary>
        /// <param name="strText"></param>
        public static bool Question(string strText)
        {
            DialogResult dr = XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return dr == DialogResult.Yes;
        }
        /// <summary>
        /// Yes NO消息显示
        /// </summary>
        /// <param name="errorCode"></param>
        /// <param name="replaceValue"></param>
        public static bool Question(string errorCode, string replaceValue)
        {
            // errorCode is used as a composite format string: "Delete {0}?" with "row 3" gives
            // "Delete row 3?", while a format containing {1} throws FormatException.
            string strText = string.Format(errorCode, replaceValue);
            DialogResult dr = XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {

                return true;
            }
            return false;
        }

        public static bool QuestionOKCancel(string errorCode)
        {
            DialogResult dr = XtraMessageBox.Show(SetMessageBoxColor(), errorCode, AppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        public static bool QuestionYesNoCancel(string errorCode)
        {
            DialogResult dr = XtraMessageBox.Show(SetMessageBoxColor(), errorCode, AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Only Yes returns true; No and Cancel both return false, so callers cannot tell them
            // apart.
            if (dr == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 显示OK 和Cancel的消息框
        /// </summary>
        /// <param name="strText"></param>
        public static bool Confirm(string strText)
        {
            DialogResult dialogResult = XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return dialogResult == DialogResult.OK;
        }
        /// <summary>
        /// 确定是否要重试的消息框
        /// </summary>
        /// <param name="strText"></param>
        public static bool Retry(string strText)
        {
            DialogResult dialogResult = XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question);
            return dialogResult == DialogResult.Retry;
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="message"></param>
        public static void WriteOpearte(string message)
        {
            // Only logs, with a fixed prefix; no dialog is shown.
            SystemLogger.Default.Write("操作记录:" + message);
        }
        public static void WriteOpearte(Exception ex)
        {
            SystemLogger.Default.Write("操作记录:" + ex.ToString());
        }

        /// <summary>
        /// 异常处理消息显示
        /// </summary>
        /// <param name="ex"></param>
        public static void ExceptionInfo(Exception ex)
        {
            // Logs the full exception text including its stack trace, but the dialog text uses
            // only ex.Message, with the exception attached.
            SystemLogger.Default.Write("操作记录:" + ex.ToString());
            ErrorAdvance(ex.Message, ex);
        }
        public static void ExceptionInfo(string message)
        {
            SystemLogger.Default.Write("操作记录:" + message);
            ErrorAdvance(message);
        }
        public static void ExceptionInfo(string strErrorMessage, string strWelcomeMessage)
        {
            SystemLogger.Default.Write("操作记录:" + strErrorMessage);
            // The error text is logged and wrapped in a new Exception for the dialog, while
            // strWelcomeMessage is what follows the fixed sentence.
            ZentanorErrorSupport support = new ZentanorErrorSupport(ErrorGrades.Error, "Some errors have taken place in the system." + strWelcomeMessage, new Exception(strErrorMessage));
            support.ShowDialog();
        }

        /// <summary>
        /// 异常处理消息显示
        /// </summary>
        /// <param name="ex"></param>
        public static void Information(Exception ex)
        {
            // This overload logs and shows the exception exactly as ExceptionInfo(Exception) does,
            // as an error-grade dialog.
            SystemLogger.Default.Write("操作记录:" + ex.ToString());
            ErrorAdvance(ex.Message, ex);
        }
        /// <summary>
        /// 一般信息显示
        /// </summary>
        /// <param name="win"></param>
        /// <param name="message"></param>
        public static void Information(IWin32Window win, string message)
        {
            XtraMessageBox.Show(SetMessageBoxColor(), win, message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 一般信息显示
        /// </summary>
        /// <param name="message"></param>
        public static void Information(string message)
        {
            XtraMessageBox.Show(SetMessageBoxColor(), message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void InformationAdvance(string message)
        {
            // Information grade, and the message is passed without the fixed error sentence.
            ZentanorErrorSupport support = new ZentanorErrorSupport(ErrorGrades.Information, message, null);
            support.ShowDialog();
        }

        /// <summary>
        /// 告知确定
        /// </summary>
        /// <param name="strShowMessage"></param>
        /// <param name="replaceValue"></param>
        public static void Information(string strShowMessage, string replaceValue)
        {
            string strText = string.Format(strShowMessage, replaceValue);
            XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 告知确定
        /// </summary>
        /// <param name="strShowMessage"></param>
        /// <param name="replaceValue1"></param>
        /// <param name="replaceValue2"></param>
        public static void Information(string strShowMessage, string replaceValue1, string replaceValue2)
        {
            // Placeholders {0} and {1} are filled by string.Format, as in the one-value overload.
            string strText = string.Format(strShowMessage, replaceValue1, replaceValue2);
            XtraMessageBox.Show(SetMessageBoxColor(), strText, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static UserLookAndFeel SetMessageBoxColor()
        {
            // A new ownerless UserLookAndFeel is built on every call, forcing the named dark skin
            // instead of the application's default look and feel.
            UserLookAndFeel userLookAndFeel = new UserLookAndFeel(null);
            userLookAndFeel.UseDefaultLookAndFeel = false;
            userLookAndFeel.UseWindowsXPTheme = false;
            userLookAndFeel.SkinName = "DevExpress Dark Style";

            return userLookAndFeel;
        }
    }
}
