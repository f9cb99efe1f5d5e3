/*
 * Builds a preview picture from the thumbnail stored inside a drawing file. GetDwgImage reads the
 * file header to find the preview section and takes the raw bitmap data when the section type is 2
 * or 3. It prefixes that data with a 14-byte BMP file header built in BITMAPFILEHEADER and loads
 * the result through System.Drawing. GetDwgImageFile calls it and saves the image under a unique
 * name in a given folder, returning the path or an empty string. When another process has the
 * drawing locked, GetDwgImage copies the file to a temporary one and calls itself on the copy.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.AutoCAD
{
    /// <summary>
    /// DWG文件的操作函数
    /// </summary>
    public class DwgHelper
    {
        /// <summary>
        /// Mirrors the 14-byte BMP file header. The bytes come from writing each field with
        /// BinaryWriter, which stores them little-endian as BMP requires, not from this struct
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPFILEHEADER
        {
            public short bfType;
            public int bfSize;
            public short bfReserved1;
            public short bfReserved2;
            public int bfOffBits;
        }

        /// <summary>
        /// 从dwg/dws/dwt文件抽取预览图像文件,图像文件可能是bmp文件,也可能是wmf文件.
        /// </summary>
        /// <param name="strDwgFileName"></param>
        /// <param name="strSavePath"></param>
        /// <returns></returns>
        public static string GetDwgImageFile(string strDwgFileName, string strSavePath)
        {
            try
            {
                using (Image image = GetDwgImage(strDwgFileName))
                {
                    if (image == null)
                    {
                        return string.Empty;
                    }

                    string strExt = ".bmp";
                    // Anything whose RawFormat is not WMF is saved as BMP.
                    if (image.RawFormat == System.Drawing.Imaging.ImageFormat.Wmf)
                    {
                        strExt = ".wmf";
                    }

                    // The name is the drawing's file name plus ".S", a new GUID, ".T" and the
                    // extension, e.g. plan.dwg.S<guid>.T.bmp, so repeated extractions never
                    // overwrite each other.
                    string strLastFileName = PubMethod.Combine(strSavePath,
                        Path.GetFileName(strDwgFileName) + ".S" + Guid.NewGuid().ToString() + ".T" + strExt);
                    image.Save(strLastFileName, strExt == ".wmf" ? image.RawFormat : System.Drawing.Imaging.ImageFormat.Bmp);

                    return strLastFileName;
                }
            }
            catch
            {
                // Every failure, including exceptions GetDwgImage rethrows, becomes an empty
                // string, the same result as a drawing with no usable preview.
                return string.Empty;
            }
        }


        /// <summary>
        /// 从dwg/dws/dwt文件抽取预览图像文件,图像文件可能是bmp文件,也可能是wmf文件.
        /// </summary>
        /// <param name="strDwgFileName"></param>
        /// <returns></returns>
        public static Image GetDwgImage(string strDwgFileName)
        {
            try
            {
                // 打开文件：FileAccess.Read 为以只读方式访问
                using (FileStream fileStream = new FileStream(strDwgFileName, FileMode.Open, FileAccess.Read))
                using (BinaryReader binaryReader = new BinaryReader(fileStream))
                {
                    // AutoCAD文件头13字节后记录了图像在文件中的开始位置.
                    fileStream.Seek(0X0D, SeekOrigin.Begin);
                    // Offset 0x0D holds a 32-bit position of the preview section, and the next two
                    // reads are relative to it.
                    int iImagePos = binaryReader.ReadInt32();

                    // 图像类型决定图像的文件头:如果是bmp图像文件头长度为54byte,WMF格式文件头长度为22byte.  
                    fileStream.Seek(iImagePos + 0X1E, SeekOrigin.Begin);
                    int iImageType = binaryReader.ReadByte();

                    // Other types fall through to return null. The begin position read next lies
                    // right after the type byte, at section + 0x1F.
                    if (iImageType == 2 || iImageType == 3)
                    {
                        // 读取图像开始位置信息  
                        int imageBeginPos = binaryReader.ReadInt32();
                        // 读取图像长度信息  
                        fileStream.Seek(iImagePos + 0x10, SeekOrigin.Begin);
                        int imageLen = binaryReader.ReadInt32();
                        // 读出图像颜色等级  
                        fileStream.Seek(imageBeginPos + 14, SeekOrigin.Begin);
                        // Offset 14 into the data is biBitCount of the BITMAPINFOHEADER, which
                        // sets the palette size used below.
                        short imageBitCount = binaryReader.ReadInt16();
                        // 读取图像  
                        fileStream.Seek(imageBeginPos, SeekOrigin.Begin);
                        // ReadBytes returns fewer bytes, rather than throwing, if the file ends
                        // early.
                        byte[] tempImage = binaryReader.ReadBytes(imageLen);

                        // 关闭文件流对象  
                        binaryReader.Close();
                        // Closing here releases the drawing before the bitmap is built. The
                        // enclosing using blocks then dispose already-closed objects, which is
                        // harmless.
                        fileStream.Close();

                        // 给位图文件头赋值  
                        BITMAPFILEHEADER oFileHeader;
                        oFileHeader.bfType = 0x4D42; //"BM"  
                        // 8 bits gives 54 + 4*256 + imageLen = 1078 + imageLen, 1 bit gives 62 +
                        // imageLen, and 24 bits gives 54 + imageLen with no palette.
                        if (imageBitCount < 9)
                        {
                            //取得调色板的项数:biBitCount=2的n次方   
                            oFileHeader.bfSize = 54 + 4 * (int)(Math.Pow(2, (int)imageBitCount)) + imageLen;
                        }
                        else
                        {
                            //要注意位图文件头长度为54(3+15*4)字节,位图信息头为40个字节，调色板共有4X(2 ^biBitCount)个字节   
                            //调色板足256时共1024保留结构,位图文件大小 = 文件头54字节+保留1024字节+DIB数据  
                            oFileHeader.bfSize = 54 + imageLen;
                        }
                        //不同的图像文件头可能会导致图像查看程序显示时出现问题
                        oFileHeader.bfReserved1 = 0;
                        oFileHeader.bfReserved2 = 0;
                        // 0x436 is 1078, that is 54 + 1024, the data offset for a full 256-entry
                        // palette. It is used for every bit count.
                        oFileHeader.bfOffBits = 0X436;

                        // Writes 2 + 4 + 2 + 2 + 4 = 14 header bytes followed by the DIB bytes
                        // from the drawing, giving a complete BMP in memory.
                        using (MemoryStream ms = new MemoryStream())
                        using (BinaryWriter binaryWriter = new BinaryWriter(ms))
                        {
                            // 将位图文件头结构的各项数据写入内存文件  
                            binaryWriter.Write(oFileHeader.bfType);
                            binaryWriter.Write(oFileHeader.bfSize);
                            binaryWriter.Write(oFileHeader.bfReserved1);
                            binaryWriter.Write(oFileHeader.bfReserved2);
                            binaryWriter.Write(oFileHeader.bfOffBits);
                            // 将位图图像数据写入内存文件  
                            binaryWriter.Write(tempImage);
                            // 给内存文件赋值  
                            ms.Seek(0, SeekOrigin.Begin);
                            using (Image image = Image.FromStream(ms))
                            {
                                // An image from Image.FromStream needs its stream kept open. A
                                // same-size thumbnail is an independent copy that stays usable
                                // after ms is disposed, and the caller owns it.
                                return image.GetThumbnailImage(image.Width, image.Height, null, IntPtr.Zero);
                            }
                        }
                    }

                    return null;
                }
            }
            catch (EndOfStreamException)
            {
                // A read past the end of the file lands here and is rethrown with a message about
                // a damaged newer-version file.
                throw new EndOfStreamException("读取绘图文件失败！文件可能为损坏的高版本文件.");
            }
            catch (IOException ioEx)
            {
                // Cases are told apart by exact message text, so they match only when the runtime
                // reports messages in that language. Any other message is rethrown unchanged.
                if (ioEx.Message == ("文件中有一部分数据未找到"))
                {
                    throw new IOException("读取绘图文件失败！文件可能为损坏的高版本文件.");
                }
                else if (ioEx.Message == ("该进程无法访问文件 '" + strDwgFileName + "'，因为它正由另一进程使用。"))
                {
                    // The copy goes to the current working directory under a GUID name, so it
                    // cannot collide with another copy.
                    string strTempPath = "\\" + Guid.NewGuid().ToString() + ".dwg";
                    try
                    {
                        File.Copy(strDwgFileName, System.Environment.CurrentDirectory + strTempPath, true);

                        // If the copy also fails to read, the exception from the recursive call
                        // propagates after the finally block runs.
                        return GetDwgImage(System.Environment.CurrentDirectory + strTempPath);
                    }
                    finally
                    {
                        // The temporary copy is deleted whether reading succeeded or failed, and
                        // delete errors are ignored.
                        if (File.Exists(System.Environment.CurrentDirectory + strTempPath))
                        {
                            try
                            {
                                File.Delete(System.Environment.CurrentDirectory + strTempPath);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
