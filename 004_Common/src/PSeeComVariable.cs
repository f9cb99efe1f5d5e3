/*
 * Holds process-wide static state shared across the app: UI flags, file paths, the read buffer
 * size used by the encrypted-file helpers, the client version and product id, and the machine
 * details that PostMessageToServer fills in and sends to MessageServerUrl. All values are plain
 * fields, read and written directly with no locking.
 */
using System;
using System.IO;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.PSee
{
    //为应用程序定义的全局变量类
    public static class PSeeComVariable
    {
        public static string CurSelectedFolder;//用于导出文件功能时记录选中的文件夹，下次可直接选中上次的文件夹
        public static double ScaleOfMMToPixel = 2.8346;//解释是在A4大小，200DPI时，每毫米对应的像素数(此为经验值2.8346)，精确值为200 / 25.4 = 7.874，
        public static string SignImageDirectory//电子签名保存的目录(程序不是随时访问该目录，所以不需要通过PSeeServerInfo定义该值)
        {
            get
            {
                // Built from ApplicationDataPath on every read, and the folder is created if
                // missing, so callers can write into it directly.
                String str = ApplicationDataPath.Combine("SignImage");
                if (!Directory.Exists(str))
                {
                    Directory.CreateDirectory(str);
                }
                return str;
            }
        }
        public static bool IsProtectedEyeMode = false;//护眼模式
        public static bool IsMultiThread = false;//是否多线程
        /// <summary>
        /// This is the per-user roaming application data folder plus "PSeeScan"; the folder is only
        /// created when SignImageDirectory is read.
        /// </summary>
        public static string ApplicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PSeeScan");
        /// <summary>
        /// Chunk size and initial MemoryStream capacity for FileDecrypt and the two encrypted-copy
        /// helpers.
        /// </summary>
        public static int LocalFileMaxBufferSize = 1024 * 1024;//定义读取文件时的默认缓冲长度
        public static string PSeeScanVersion = "1.11.9";//扫描客户端的版本号

        public static string SignImageFullPath;//电子签名图像的路径(在启动扫图软件时初始化赋值)
        public static bool IsSinglePage;//当前是否为单页显示
        public static int MeasureScale = 100;//测量同步比例

        /// <summary>
        /// PostMessageToServer fills PC_OperationSystem and PC_Mac when they are empty; the other
        /// machine fields start null.
        /// </summary>
        public static string PC_MemorySize = null;//内存
        public static string PC_OperationSystem = null;//操作系统
        public static string PC_OsVersion = null;
        public static string PC_Architecture = null;
        public static string PC_CpuNumber = null;
        public static string PC_CpuType = null;
        public static string PC_ScreenResolution = null;
        public static string PC_Info = null;
        public static string PC_Mac = null;
        public static int ProductId = 31;//产品id 扫图软件为31
        /// <summary>
        /// The environment variable is read once, when the class is initialized, so changing it
        /// afterwards does not affect a running process.
        /// </summary>
        public static string MessageServerUrl = Environment.GetEnvironmentVariable("PSEESCAN_SERVER") ?? "http://203.0.113.10:81";//操作信息上报的服务器地址（环境变量 PSEESCAN_SERVER 可改，例如 http://127.0.0.1:端口）
        public static String WeChatNickName = null;
    }
}
