/*
 * Wraps one string in Content; the parameterless constructor leaves it null, while the other sets
 * it through the property.
 */
namespace ZENTANOR.Common.Shared.Web
{
    public class ZentanorString
    {
        private string m_strContent;

        public ZentanorString()
        {
        }

        public ZentanorString(string content)
        {
            this.Content = content;
        }

        public string Content
        {
            get
            {
                return this.m_strContent;
            }
            set
            {
                this.m_strContent = value;
            }
        }
    }
}
