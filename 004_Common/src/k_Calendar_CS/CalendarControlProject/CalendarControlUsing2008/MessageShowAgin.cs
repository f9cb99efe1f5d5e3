/*
 * Counts Yes/No questions per manager instance: the first three go to MessageShow.Question, and
 * from the fourth on MessageShowAgin.Qustion is used, whose out flag decides whether later calls
 * still show it. Once that flag is false, the last answer is returned without showing anything.
 */
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    public class MessageShowManager
    {
        int clickstime;
        bool MessageShowedAgain;
        bool MessageAgainResult;

        public MessageShowManager()
        {
            MessageShowedAgain = true;//第一次显示再次提示
            MessageAgainResult = true;//第一次显示再次提示 点击是
        }

        public bool Question(string strText)
        {
            clickstime++;
            if (clickstime > 3)//第四次显示再次提示
            {
                if (MessageShowedAgain)//如果允许显示
                {
                    MessageAgainResult = MessageShowAgin.Qustion(strText, out MessageShowedAgain);
                    return MessageAgainResult;
                }
                else//不允许显示
                {
                    return MessageAgainResult;
                }
            }
            else
            {
                return MessageShow.Question(strText);
            }
        }
    }
}
