// Stand-in for the BitAnswer licence library (Com.BitAnswer.Library). A licence stand-in: it always refuses
// (no login, no feature); no key exists here.
namespace Com.BitAnswer.Library
{
    public enum LoginMode
    {
        Local,
        Remote
    }

    public class BitAnswer
    {
        public bool LoginSuccess(string url, string sn, LoginMode mode)
        {
            return false;
        }

        public void Logout()
        {
        }

        public int QueryFeature(uint featureId)
        {
            return -1;
        }
    }
}
