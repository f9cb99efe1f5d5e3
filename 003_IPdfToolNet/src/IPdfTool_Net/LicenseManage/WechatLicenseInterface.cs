namespace LicenseManage
{
    public interface WechatLicenseInterface
    {
        void VerifyWechatOtherLogin();
        bool VerifyWechatLisence();
        void VerifyWechatLisenceInfo();
        int RequestInvoice(int type = 0, string header = "", string tax_no = "", string email = "", string remark = "");
    }
}
