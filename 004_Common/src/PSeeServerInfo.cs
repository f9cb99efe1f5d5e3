namespace ZENTANOR.Common.PSee
{
    //默认签名证书：安装目录下的 PKCS#12 证书文件（为本项目自签名生成）及其密码
    public static class PSeeServerInfo
    {
        public const string DefaultSignFileName = "PSeeSign.pfx";
        public const string DefaultPassword = "";
    }
}
