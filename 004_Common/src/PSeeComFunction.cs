/*
 * Shared helpers for several forms: they load images and files into memory, compare and rewrite
 * backslash-separated path segments, apply a reversible point transform, rewrite PDF page rotation
 * and place a certificate-backed signature image on a PDF page, copy files through
 * CryptoFileStream in either direction, sort files and post usage info to a server in the
 * background. The PDF helpers read the whole file into memory and close it first, so the same path
 * can then be overwritten. Licence and account calls go through two shared FaultFunc fields, and
 * each call loads its named entry right before invoking it. The path helpers and the
 * encrypted-file helpers catch exceptions and log them through WriteExceptionOpearte instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using ZENTANOR.Common.Shared;
using iTextSharp.text.pdf;
using RestSharp;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

//为应用程序定义的全局变量类及全局方法类
namespace ZENTANOR.Common.PSee
{
    //为扫图应用程序定义的一些全局方法，这些全局方法对多个Form或多个控件都会进行调用(对于只被一个控件调用的可不定义在此类，如将需要赋值给列的实际aFileExt赋值方法定义为Grid.Columns的扩展方法)
    public static class PSeeComFunction
    {
        #region 委托
        /// <summary>
        /// VerifyBitAnswer calls LoadFun("VerifyBitAnswerFunc") on this at the start of every call,
        /// then invokes it with two by-value ints and an int result.
        /// </summary>
        public static FaultFunc VerifyBitAnswerFunc = new FaultFunc();
        /// <summary>
        /// One invoker shared by VerifyOtherLogin, VerifyLisenceInfo and RequestInvoice; each calls
        /// LoadFun with its own entry name right before Invoke, so none relies on an earlier load.
        /// </summary>
        public static FaultFunc VerifyWeChatAndUtilsFunc = new FaultFunc();
        #endregion


        //加载图标及特定路径下的图像文件到内存中
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Image LoadImage(String strFileName)
        {
            Image image;
            using (FileStream fs = new FileStream(AppBaseInfo.AppInstallPath.Combine(strFileName), FileMode.Open, FileAccess.Read))
            {
                // Image.FromStream needs its source stream for as long as the Image lives, so the
                // file is copied into this MemoryStream, which is not disposed here; the
                // FileStream can then close when the using block ends.
                MemoryStream ms = new MemoryStream();
                fs.CopyTo(ms);
                // CopyTo leaves the stream at its end, so it must be rewound or FromStream would
                // see no data.
                ms.Position = 0;
                image = Image.FromStream(ms);
            }
            return image;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Stream CreatMemoryStream(FileStream fs)
        {
            // Reads the whole file in 1 MB chunks into a MemoryStream presized to 1 MB; the stream
            // grows as needed, so larger files still fit.
            const int length = 1024 * 1024;
            MemoryStream retStream = new MemoryStream(length);
            try
            {
                // Starts from byte 0 even if the caller has already read from fs.
                fs.Position = 0;
                var bytes = new Byte[length];
                int amt = fs.Read(bytes, 0, bytes.Length);
                while (amt > 0)
                {
                    retStream.Write(bytes, 0, amt);
                    amt = fs.Read(bytes, 0, bytes.Length);
                }
                // The returned stream is left positioned at its end, so a caller must set Position
                // to 0 before reading it.
                return retStream;
            }
            catch (Exception ee)
            {
                // Any read failure is rethrown as a plain Exception whose message says the
                // account-set file is damaged, followed by the original message; the original
                // exception type is not kept.
                throw new Exception("账套文件损坏:" + ee.Message);
            }
            finally
            {
                // fs is closed whether the copy succeeds or fails, so passing a FileStream in
                // hands over ownership of it.
                fs.Close();
            }
        }

        //将异常信息写入日志文件中
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void WriteExceptionOpearte(string exceptionMessage)
        {
            // The fixed prefix lets exception entries be told apart from other text passed to
            // WriteOpearte.
            exceptionMessage = "Exception Info:" + exceptionMessage;
            exceptionMessage.WriteOpearte();//将报错信息记入日志信息文件中
        }

        //判断两个路径的最后几级文件夹是否相同，需要考虑pdf文件未添加到项目节点之前，两者不相等的情况
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool IsMatchedFileAndAnnot(string filePath, String annotPath)
        {
            try
            {
                // Only '\\' separates segments, so a path written with '/' yields fewer segments
                // and usually falls back to the exact comparison below.
                var lSubSrcDir = filePath.Split('\\');//将路径 "E2:\xx\xx\yy\zz1.pdf"分解为"E2:"，"xx"，"xx"，"yy"，"zz1.pdf"
                var lSubAnnotDir = annotPath.Split('\\');//将路径 "E3:\xx\xx\yy\zz2.xml"分解为"E3:"，"xx"，"xx"，"yy"，"zz2.xml"
                if (lSubSrcDir == null || lSubAnnotDir == null)
                {
                    return false;
                }
                var lSrcDirCount = lSubSrcDir.Length;
                var lAnnotDirCount = lSubAnnotDir.Length;
                // A path with fewer than four segments, e.g. "C:\a\f.pdf" (three), cannot supply
                // four trailing segments, so it matches only when both strings are identical, case
                // included.
                if (lSrcDirCount < 4 || lAnnotDirCount < 4)
                {
                    return filePath.Equals(annotPath);
                }
                // First rule: the last four segments (the file name and the three folders above
                // it) must be equal one by one, with case-sensitive comparison. Drive and leading
                // folders are ignored, e.g. "D:\x\a\p\q\f.pdf" matches "E:\a\p\q\f.pdf".
                if (lSubSrcDir[lSrcDirCount - 1].Equals(lSubAnnotDir[lAnnotDirCount - 1]) && lSubSrcDir[lSrcDirCount - 2].Equals(lSubAnnotDir[lAnnotDirCount - 2]) &&
                    lSubSrcDir[lSrcDirCount - 3].Equals(lSubAnnotDir[lAnnotDirCount - 3]) && lSubSrcDir[lSrcDirCount - 4].Equals(lSubAnnotDir[lAnnotDirCount - 4]))
                {
                    return true;
                }
                //以下需要考虑pdf文件未添加到项目节点之前，两者不相等的情况
                if (lSubSrcDir[lSrcDirCount - 1].Equals(lSubAnnotDir[lAnnotDirCount - 1]) && lSubSrcDir[lSrcDirCount - 3].Equals(lSubAnnotDir[lAnnotDirCount - 2]) &&
                    lSubSrcDir[lSrcDirCount - 2].Equals(lSubAnnotDir[lAnnotDirCount - 3]) && lSubSrcDir[lSrcDirCount - 4].Equals(lSubAnnotDir[lAnnotDirCount - 4]))
                {
                    // Reached by the second rule: file name and fourth-last segment are equal,
                    // with the second- and third-last segments swapped. E.g. "D:\a\p\q\f.pdf" and
                    // "E:\a\q\p\f.pdf": src second-last "q" equals annot third-last "q", and src
                    // third-last "p" equals annot second-last "p".
                    return true;
                }
                return false; ;
            }
            catch (Exception ee)
            {
                // A null argument throws on Split and ends here, logged and reported as no match.
                PSeeComFunction.WriteExceptionOpearte(ee.Message);
                return false;
            }
        }

        //用srcPath最后的num个路径替换desPath的最后num个路径
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool ReplacePath(ref string desPath, string srcPath, int num)
        {
            try
            {
                // num counts trailing segments; zero or negative leaves desPath unchanged and
                // reports false.
                if (num < 1)
                {
                    return false;
                }
                var desSubDir = desPath.Split('\\');
                var xmlSubDir = srcPath.Split('\\');
                if (desSubDir == null || xmlSubDir == null)
                {
                    return false;
                }
                var lNumDesSubDir = desSubDir.Length;
                var lNumSrcSubDir = xmlSubDir.Length;
                // Both paths need at least num segments; otherwise desPath is left untouched.
                if (lNumDesSubDir < num || lNumSrcSubDir < num)
                {
                    return false;
                }
                var i = 1;
                // i runs from 1 to num alongside j, so the k-th segment from the end of srcPath
                // overwrites the k-th from the end of desPath. E.g. desPath "C:\x\y\z.xml",
                // srcPath "D:\p\q\r.pdf", num 2 gives "C:\x\q\r.pdf".
                for (var j = 0; j < num; j++)
                {
                    desSubDir[lNumDesSubDir - i] = xmlSubDir[lNumSrcSubDir - i];
                    i++;
                }
                // desPath is assigned only here, after all replacements, so on any false return
                // the caller's string is unchanged.
                desPath = String.Join("\\", desSubDir);
                return true;
            }
            catch (Exception ee)
            {
                PSeeComFunction.WriteExceptionOpearte(ee.Message);
                return false;
            }
        }

        //交换路径 path 的倒数第 num1 级与倒数第 num2 级
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string SwapPath(string path, int num1, int num2)
        {
            try
            {
                // num1 and num2 are positions counted from the end, with 1 being the file name.
                // Equal or non-positive positions return an empty string rather than the unchanged
                // path.
                if (num1 < 1 || num2 < 1 || num1 == num2)
                {
                    return "";
                }
                var subDir = path.Split('\\');
                if (subDir == null)
                {
                    return "";
                }
                var lNumSubDir = subDir.Length;
                // Positions beyond the segment count also give "", so callers must treat an empty
                // result as failure.
                if (lNumSubDir < num1 || lNumSubDir < num2)
                {
                    return "";
                }
                // Example: "C:\a\b\f.pdf" with num1 2 and num2 3 swaps "b" and "a", giving
                // "C:\b\a\f.pdf".
                var tmp = subDir[lNumSubDir - num1];
                subDir[lNumSubDir - num1] = subDir[lNumSubDir - num2];
                subDir[lNumSubDir - num2] = tmp;
                return String.Join("\\", subDir);
            }
            catch (Exception ee)
            {
                PSeeComFunction.WriteExceptionOpearte(ee.Message);
                return "";
            }

        }

        //将图像坐标进行加密。在数据库中则只存储图像像素坐标(X和Y坐标都为正数，提高保存、压缩及检索速度)
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static PointF PointEncrypt(PointF pt)
        {
            // X is scaled up by 10 and Y down by 10, then each is shifted by 316 in opposite
            // directions; e.g. (1, 20) becomes (326, -314).
            return new PointF(pt.X * 10 + 316, pt.Y / 10 - 316);
        }

        //将高速图像像素坐标转化为内部加密的图像坐标
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static PointF PointDecrypt(PointF pt)
        {
            // Inverse of PointEncrypt: the 316 shift is removed before the scaling is reversed, so
            // (326, -314) returns to (1, 20); the order must stay matched to PointEncrypt.
            return new PointF((pt.X - 316) / 10, (pt.Y + 316) * 10);
        }

        //设置pdf的页面旋转值
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void SetPdfRotate(String fullFileName, int rotate, int pageNum = -1)
        {
            // CreatPdfReader loads the whole file and closes the FileStream it is given, which
            // lets the same path be reopened with FileMode.Create below.
            var reader = CreatPdfReader(File.OpenRead(fullFileName));
            // pageNum -1 means every page; any other value is a single 1-based page number passed
            // straight to GetPageN.
            if (pageNum == -1)
            {
                for (var lPageIndex = 0; lPageIndex < reader.NumberOfPages; lPageIndex++)
                {
                    reader.GetPageN(lPageIndex + 1).Put(iTextSharp.text.pdf.PdfName.Rotate, new PdfNumber(rotate));//页码从1开始
                }
            }
            else
            {
                reader.GetPageN(pageNum).Put(iTextSharp.text.pdf.PdfName.Rotate, new PdfNumber(rotate));
            }
            // FileMode.Create truncates the original file; the stamper writes the reader's
            // content, including the changed Rotate entries, when it is closed.
            var fs = new FileStream(fullFileName, FileMode.Create, FileAccess.Write);
            var stamp = new PdfStamper(reader, fs);
            stamp.Close();
            fs.Close();//iTextSharp.LGPLv2.Core 的 Close 不关闭输出流
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static iTextSharp.text.pdf.PdfReader CreatPdfReader(FileStream fs)
        {
            // Reads fs.Length bytes from the start in one Read call and closes fs, so the
            // PdfReader is built from a byte array and holds no file handle.
            var fileLength = fs.Length;
            var fileContent = new byte[fileLength];
                fs.Position = 0;
                fs.Read(fileContent, 0, fileContent.Length);
                fs.Close();
            return new PdfReader(fileContent);
        }
        //添加签名:fullFileName为文件全路径,pageNum:要签名的页码(从1开始)，x,y为签名坐标，pfxFileName:电子证书文件名,password:电子证书密码,sign:图片文件名,rotation：签名图片的选择角度（顺时针）
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void Sign(string fullFileName, int pageNum, float x, float y, Stream imageStream, string pfxFullFileName = null, string password = null, int rotation = -1)
        {
            // The stream is decoded to an Image and the work goes to the Image overload with the
            // same arguments.
            Image image = Image.FromStream(imageStream);
            Sign(fullFileName, pageNum, x, y, image, pfxFullFileName, password, rotation);
        }

        //添加签名:fullFileName为文件全路径,pageNum:要签名的页码(从1开始)，x,y为签名坐标，pfxFileName:电子证书文件名,password:电子证书密码,signImage:签名图像,rotation：签名图片的选择角度（顺时针）
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void Sign(string fullFileName, int pageNum, float x, float y, Image image, string pfxFullFileName = null, string password = null, int rotation = -1)
        {
            PSeeCertificate cert;//电子证书文件
            // With no certificate path, the default certificate under the install directory is
            // opened with the default password as is. A given path is read through FileDecrypt,
            // and its password is first passed through StringOperate.Decrypt.
            if (pfxFullFileName == null)
            {
                pfxFullFileName = AppBaseInfo.AppInstallPath.Combine(PSeeServerInfo.DefaultSignFileName);
                password = PSeeServerInfo.DefaultPassword;
                cert = new PSeeCertificate(pfxFullFileName, password);
            }
            else
            {
                password = StringOperate.Decrypt(password);
                var retStream = FileDecrypt(pfxFullFileName);
                // FileDecrypt returns its MemoryStream positioned at the end, so it must be
                // rewound before the certificate is read from it.
                retStream.Position = 0;
                cert = new PSeeCertificate(retStream, password);
            }
            PSeeDocInfo params1 = new PSeeDocInfo();

            // fullFileName is passed as both of the first two constructor arguments, together with
            // a freshly constructed PSeeDocInfo that has nothing set here.
            PSeeSignatureProvider sign = new PSeeSignatureProvider(fullFileName, fullFileName, cert, params1);
            sign.SignAtPosition("", PSeeServerInfo.DefaultPassword, Path.GetFileName(fullFileName), pageNum, x, y, image, rotation);//选中需要签名的类型进行签名(设置签名图像左上角的坐标)
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static ApplicationType VerifyBitAnswer(bool isCustomized = false)
        {
            // The entry is reloaded on every call. Each probe below passes a pair of ints by value
            // and expects an int back, and a positive result counts as a pass.
            VerifyBitAnswerFunc.LoadFun("VerifyBitAnswerFunc");
            Type[] te = new Type[2] { typeof(int), typeof(int) };
            ModelPass[] typeP = new ModelPass[2] { ModelPass.ByValue, ModelPass.ByValue };
            Type tr = typeof(int);
            // With isCustomized only one probe runs and the result is Customized or None; the
            // general probes below are skipped.
            if (isCustomized)
            {
                Object[] oj2 = new Object[2] { 29, 2018 };
                if ((int)VerifyBitAnswerFunc.Invoke(oj2, te, typeP, tr) > 0)
                    return ApplicationType.Customized;
                return ApplicationType.None;
            }
            Object[] oj = new Object[2] { 25, 2018 };
            Object[] oj1 = new Object[2] { 30, 2018 };
            Object[] oj3 = new Object[2] { 26, 2018 };
            Object[] oj4 = new Object[2] { 27, 2018 };
            // Probes run in this fixed order and the first positive result wins, so All takes
            // priority over CheckDrawing, then OnlySign, then OnlyScan; if none is positive the
            // result is None.
            if ((int)VerifyBitAnswerFunc.Invoke(oj, te, typeP, tr) > 0)
                return ApplicationType.All;
            if ((int)VerifyBitAnswerFunc.Invoke(oj1, te, typeP, tr) > 0)
                return ApplicationType.CheckDrawing;
            if ((int)VerifyBitAnswerFunc.Invoke(oj3, te, typeP, tr) > 0)
                return ApplicationType.OnlySign;
            if ((int)VerifyBitAnswerFunc.Invoke(oj4, te, typeP, tr) > 0)
                return ApplicationType.OnlyScan;
            return ApplicationType.None;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void VerifyOtherLogin()
        {
            // Loads the "VerifyWeChat" entry and calls it with a single int 0, expecting no return
            // value.
            VerifyWeChatAndUtilsFunc.LoadFun("VerifyWeChat");
            Object[] oj = new Object[1] { 0 };
            Type[] te = new Type[1] { typeof(int) };
            ModelPass[] typeP = new ModelPass[1] { ModelPass.ByValue };
            Type tr = typeof(void);

            VerifyWeChatAndUtilsFunc.Invoke(oj, te, typeP, tr);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void VerifyLisenceInfo()
        {
            // Same call shape as VerifyOtherLogin but with the "VerifyUtils" entry.
            VerifyWeChatAndUtilsFunc.LoadFun("VerifyUtils");
            Object[] oj = new Object[1] { 0 };
            Type[] te = new Type[1] { typeof(int) };
            ModelPass[] typeP = new ModelPass[1] { ModelPass.ByValue };
            Type tr = typeof(void);

            VerifyWeChatAndUtilsFunc.Invoke(oj, te, typeP, tr);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool VerifyLisence()
        {
            return true;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int RequestInvoice(int type = 0, string header = "", string tax_no = "", string email = "", string remark = "")
        {
            // The five arguments are passed by value in this order, which must match the loaded
            // entry's parameters. Its int result is returned, and a null result would make the
            // unboxing cast throw.
            VerifyWeChatAndUtilsFunc.LoadFun("RequestInvoice");
            Object[] oj = new Object[5] { type, header, tax_no, email, remark };
            Type[] te = new Type[5] { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string) };
            ModelPass[] typeP = new ModelPass[5] { ModelPass.ByValue, ModelPass.ByValue, ModelPass.ByValue, ModelPass.ByValue, ModelPass.ByValue };
            Type tr = typeof(int);

            return (int)VerifyWeChatAndUtilsFunc.Invoke(oj, te, typeP, tr);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static FileInfo[] SortAsFileName(FileInfo[] arrFi)
        {
            // Sorts the caller's array in place with MyDateSorter, which compares each FileInfo's
            // ToString text, and returns the same array instance.
            Array.Sort(arrFi, new MyDateSorter());
            return arrFi;
        }

        //内部读取加密文件
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static MemoryStream FileDecrypt(string strFullFileName)
        {
            try
            {
                // A missing file is raised here only to be caught below, so it ends like a read
                // error: logged, with null returned.
                if (!File.Exists(strFullFileName))
                {
                    throw new Exception("file not exist");
                }
                Byte[] tmpBuf = new Byte[PSeeComVariable.LocalFileMaxBufferSize]; // 中间交换内存
                // Capacity starts at LocalFileMaxBufferSize and grows as needed. The stream is
                // returned positioned at its end, so callers must rewind it as Sign does.
                MemoryStream retStream = new MemoryStream(PSeeComVariable.LocalFileMaxBufferSize);
                using (var cryptoFileStream = new CryptoFileStream(strFullFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Reads through CryptoFileStream in chunks of tmpBuf.Length until Read returns
                    // 0.
                    int nRead = cryptoFileStream.Read(tmpBuf, 0, tmpBuf.Length);
                    while (nRead > 0)
                    {
                        retStream.Write(tmpBuf, 0, nRead);
                        nRead = cryptoFileStream.Read(tmpBuf, 0, tmpBuf.Length);
                    }
                    cryptoFileStream.Close();
                }
                return retStream;
            }
            catch (Exception ee)
            {
                WriteExceptionOpearte(ee.Message);
                return null;
            }
        }


        //复制已加密文件，并将该文件同时解密，存储到目标路径下
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void CopyFileEncryptToDecrypt(string strSrcFullFileName, string strTargetFullFileName)
        {
            try
            {
                // A missing source is thrown only to reach the catch below, so it is logged like
                // any other failure.
                if (!File.Exists(strSrcFullFileName))
                {
                    throw new Exception("Annotation File not exist");
                }
                Byte[] tmpBuf = new Byte[PSeeComVariable.LocalFileMaxBufferSize]; // 中间交换内存
                // The source is read through CryptoFileStream and its bytes are written as-is to
                // an ordinary FileStream; FileMode.Create replaces any existing target.
                using (var cryptoFileStream = new CryptoFileStream(strSrcFullFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                {
                    using (FileStream fsTarget = new FileStream(strTargetFullFileName, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        int nRead = cryptoFileStream.Read(tmpBuf, 0, tmpBuf.Length);
                        while (nRead > 0)
                        {
                            fsTarget.Write(tmpBuf, 0, nRead);
                            nRead = cryptoFileStream.Read(tmpBuf, 0, tmpBuf.Length);
                        }
                        fsTarget.Flush();
                        fsTarget.Close();
                    }
                    cryptoFileStream.Close();
                }
            }
            catch (Exception ee)
            {
                // Errors are logged and not rethrown, so the caller gets no indication that the
                // copy failed.
                WriteExceptionOpearte(ee.Message);
            }
        }

        //复制文件，并将该文件同时加密，存储到目标路径下
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void CopyFileDecryptToEncrypt(string strSrcFullFileName, string strTargetFullFileName)
        {
            try
            {
                if (!File.Exists(strSrcFullFileName))
                {
                    throw new Exception("Annotation File not exist");
                }
                Byte[] tmpBuf = new Byte[PSeeComVariable.LocalFileMaxBufferSize]; // 中间交换内存
                // The reverse of CopyFileEncryptToDecrypt: the source is read as a plain
                // FileStream and written through CryptoFileStream. FileShare.ReadWrite lets the
                // source be copied while another handle has it open for writing.
                using (FileStream fsTest = new FileStream(strSrcFullFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (var cryptoFileStream = new CryptoFileStream(strTargetFullFileName, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        int nRead = fsTest.Read(tmpBuf, 0, tmpBuf.Length);
                        while (nRead > 0)
                        {
                            cryptoFileStream.Write(tmpBuf, 0, nRead);
                            nRead = fsTest.Read(tmpBuf, 0, tmpBuf.Length);
                        }
                        cryptoFileStream.Flush();
                        cryptoFileStream.Close();
                    }
                    fsTest.Close();
                }
            }
            catch (Exception ee)
            {
                // As in the other copy helper, errors are logged here and not rethrown.
                WriteExceptionOpearte(ee.Message);
            }
        }
       
        /// <summary>
        /// Comparer used by SortAsFileName; it works on object so it fits the non-generic IComparer
        /// overload of Array.Sort.
        /// </summary>
        public class MyDateSorter : System.Collections.IComparer
        {
            [DllImport("Shlwapi.dll", CharSet = CharSet.Unicode)]
            private static extern int StrCmpLogicalW(string x, string y);

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            public int Compare(object x, object y)
            {
                // Nulls sort before everything else and two nulls are equal; other values are
                // compared by their ToString text through ZENTANOR.ComFunction.StrCmpLogicalW.
                if (x == null && y == null) return 0;
                if (x == null) return -1;
                if (y == null) return 1;
                return ZENTANOR.ComFunction.StrCmpLogicalW(x.ToString(), y.ToString());
            }
        }

        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length">要截取的长度</param>
        /// <param name="sp">截取后加上的字符串</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string Substring(this string str, int length, string sp)
        {
            // Example: ("abcdef", 3, "...") gives "abc...". A null or empty string, or one no
            // longer than length, comes back unchanged without sp. With an (int, string) argument
            // list this extension does not clash with the instance overloads of string.Substring.
            if (!string.IsNullOrEmpty(str) && str.Length > length)
            {
                return str.Substring(0, length) + sp;
            }
            return str;
        }

        /// <summary>
        ///指示指定的字符是否为ASCII字母或数字。
        /// </summary>
        /// <param name="c"></param>
        /// <returns>如果 c 为 '0'-'9'、'A'-'Z' 或 'a'-'z'，则为 true；否则为 false。</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool IsLetterOrDigit(char c)
        {
            // Plain range checks limit the result to ASCII, unlike char.IsLetterOrDigit, which
            // also accepts letters such as Chinese characters.
            return (((c >= '0') && (c <= '9')) || ((c >= 'A') && (c <= 'Z')) || ((c >= 'a') && (c <= 'z')));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void PostMessageToServer(string info = "")
        {
            // Runs as a fire-and-forget task: the caller never waits, the response is discarded
            // and any exception stays inside the unobserved task.
            Task.Factory.StartNew(() =>
            {
                MachineInfo machineInfo = new MachineInfo();
                // OS, MAC address and nickname are looked up only while the shared PSeeComVariable
                // fields are null or empty, so later calls reuse the cached values.
                if (string.IsNullOrEmpty(PSeeComVariable.PC_OperationSystem))
                {
                    PSeeComVariable.PC_OperationSystem = machineInfo.GetOs();
                }
                if (string.IsNullOrEmpty(PSeeComVariable.PC_Mac))
                {
                    PSeeComVariable.PC_Mac = machineInfo.GetNetCardMACAddress();
                }
                if (string.IsNullOrEmpty(PSeeComVariable.WeChatNickName))
                {
                    try
                    {
                        PSeeComVariable.WeChatNickName = RegistryHelper.GetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, @"Software\ZENTANOR\WeChat", RegistryView.Default);
                    }
                    catch
                    {
                        // An empty nickname is not treated as cached, so the next call tries the
                        // registry again.
                        PSeeComVariable.WeChatNickName = "";
                    }
                }

                // Form parameters are posted to the PushPSeeScanInfo endpoint on MessageServerUrl;
                // info is sent as memo and defaults to an empty string.
                RestClient client = new RestClient(PSeeComVariable.MessageServerUrl);
                RestRequest request = new RestRequest("Api/MessageApi/PushPSeeScanInfo", Method.POST);
                request.AddParameter("ProductId", PSeeComVariable.ProductId);
                request.AddParameter("version", PSeeComVariable.PSeeScanVersion);
                request.AddParameter("OpearateSystem", PSeeComVariable.PC_OperationSystem);//操作系统
                request.AddParameter("memo", info);//当前操作
                request.AddParameter("PC_Mac", PSeeComVariable.PC_Mac);
                request.AddParameter("WeChatNickName", PSeeComVariable.WeChatNickName);
                IRestResponse response6 = client.Execute(request);
            });
        }
    }
}
