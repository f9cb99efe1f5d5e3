/*
 * Wraps SharpZipLib for two kinds of work: deflate compression at level 9 of byte arrays, UTF-8
 * strings (returned as Base64) and MemoryStreams in memory, and building zip archives from one
 * file, a folder tree or a file list, plus extracting them. Each in-memory method has a matching
 * inverse, and only that inverse reads its output: CompressString pairs with DeCompressString, and
 * CompressBytes pairs with DeCompressBytes. Folder archiving starts in the public CompressFiles.
 * It fixes how much of each path to strip, opens the zip and an optional progress display, then
 * calls the private recursive Compress, which adds one entry per file. Extraction reads entries in
 * archive order and writes each one to disk as it goes.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Zip.Compression;
using System.Text;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Shared
{
	/// <summary>
	/// 数据压缩解压缩的方法集合
	/// </summary>
	public class CompressHelper
	{
		#region 字符串压缩、解压缩

		/// <summary>
		/// 采用ICSharpCode.SharpZipLib类库，设置压缩Buffer大小为1024*1024 = 1048576
		/// </summary>
		public const int BUFFERSIZE = 1048576;

		/// <summary>
		/// 压缩字符串
		/// </summary>
		/// <param name="buffer">需要压缩的字符串对应的byte[]数组</param>
		/// <returns>采用Base64String对压缩后的byte[]数组进行编码</returns>
		public static string Compress(byte[] buffer)
		{
			
			using (MemoryStream stream = new MemoryStream())
			{
				//设置压缩率为9
				Deflater deflater = new Deflater(9);
				using (DeflaterOutputStream dos = new DeflaterOutputStream(stream, deflater))
				{
					dos.Write(buffer, 0, buffer.Length);
					// Finish must run before ToArray. It flushes the deflater's pending output and
					// trailer into stream; without it the Base64 would hold a truncated stream. An
					// empty buffer still yields a non-empty result.
					dos.Finish();
					return Convert.ToBase64String(stream.ToArray());
				}
			}
		}

		/// <summary>
		/// 解压缩
		/// </summary>
		/// <param name="strBase64String">经过Base64String编码后的byte[]字符串</param>
		/// <returns>未编码的byte[]数据</returns>
		public static byte[] DeCompress(string strBase64String)
		{
			// Reverses Compress(byte[]): it Base64-decodes the string, then inflates in BUFFERSIZE
			// chunks until Read returns 0. A string that is not Base64 throws FormatException
			// before any inflating.
			using (InflaterInputStream stream = new InflaterInputStream(new MemoryStream(Convert.FromBase64String(strBase64String))))
			{
				using (MemoryStream buffer = new MemoryStream())
				{
					byte[] writeData = new byte[BUFFERSIZE];
					int offSet = stream.Read(writeData, 0, writeData.Length);
					while (offSet > 0)
					{
						buffer.Write(writeData, 0, offSet);
						offSet = stream.Read(writeData, 0, writeData.Length);
					}
					return buffer.ToArray();
				}
			}
		}

		/// <summary>
		/// 压缩文本字符串
		/// </summary>
		/// <param name="strValue">需要压缩的文本字符串</param>
		/// <returns></returns>
		public static string CompressString(string strValue)
		{

			// DeCompressString decodes with UTF-8, so the encoding here must stay in step with it.
			return Compress(Encoding.UTF8.GetBytes(strValue));
		}

		/// <summary>
		/// 解压缩文本字符串
		/// </summary>
		/// <param name="strBase64String">文本字符串进行压缩+Base64String编码后的字符串</param>
		/// <returns>原来的文本内容</returns>
		public static string DeCompressString(string strBase64String)
		{
			byte[] buffer = DeCompress(strBase64String);
			return Encoding.UTF8.GetString(buffer);
		}

		/// <summary>
		/// 压缩Stream数据流中的数据
		/// </summary>
		/// <param name="stream">需要进行压缩的内存数据流</param>
		/// <returns>压缩后的内存数据流</returns>
		public static MemoryStream Compress(MemoryStream stream)
		{
			//将内存数据流转换成字节数组
			byte[] buffer = null;
			// The using disposes the caller's stream, so the caller cannot read it after this
			// call. ToArray copies the whole content regardless of the stream's Position.
			using (stream)
			{
				buffer = stream.ToArray();
			}

			MemoryStream msCompress = new MemoryStream();
			Deflater deflater = new Deflater(9);//设置压缩率为9
			// 6553600 is the deflater stream's internal buffer size. dos is finished but not
			// disposed, because disposing it would also close msCompress, which is returned to the
			// caller.
			DeflaterOutputStream dos = new DeflaterOutputStream(msCompress, deflater, 6553600);
			dos.Write(buffer, 0, buffer.Length);
			dos.Finish();
			//把压缩位置重置为0之后再把压缩后数据流的类型进行返回
			msCompress.Position = 0;
			// Position is reset to 0 so the caller, or DeCompress(MemoryStream), reads from the
			// first compressed byte.
			return msCompress;
		}



		/// <summary>
		/// 解压缩内存数据流中的数据
		/// </summary>
		/// <param name="stream">压缩后的内存数据流</param>
		/// <returns>解压缩后的内存数组流</returns>
		public static MemoryStream DeCompress(MemoryStream stream)
		{
			// Inflation starts at the input's current Position, so a stream returned by
			// Compress(MemoryStream) can be passed straight in. Disposing stmInput also closes the
			// input stream.
			using (InflaterInputStream stmInput = new InflaterInputStream(stream))
			{
				// mo sits outside any using because it is handed back open, rewound to 0.
				MemoryStream mo = new MemoryStream();
				byte[] writeData = new byte[BUFFERSIZE];
				int offSet = stmInput.Read(writeData, 0, writeData.Length);
				while (offSet > 0)
				{
					mo.Write(writeData, 0, offSet);
					offSet = stmInput.Read(writeData, 0, writeData.Length);
				}
				mo.Position = 0;//把内存流写入位置重置
				return mo;
			}  
		}

		/// <summary>
		/// 压缩byte[]
		/// </summary>
		/// <param name="buffer">需要进行压缩的byte[]数组</param>
		/// <returns>压缩后的byte[]数组</returns>
		public static byte[] CompressBytes(byte[] buffer)
		{
			// Uses the same deflate as Compress(byte[]) but returns raw bytes instead of Base64;
			// DeCompressBytes is its inverse.
			using (MemoryStream memory = new MemoryStream())
			{
				Deflater deflater = new Deflater(9);
				using (DeflaterOutputStream dos = new DeflaterOutputStream(memory, deflater, 6553600))
				{
					dos.Write(buffer, 0, buffer.Length);
					dos.Finish();
					return memory.ToArray();
				}
			}
		}
		 

		/// <summary>
		/// 解压缩byte[]
		/// </summary>
		/// <param name="buffer">压缩后的byte[]数组</param>
		/// <returns>解压缩后的byte[]</returns>
		public static byte[] DeCompressBytes(byte[] buffer)
		{
			// Inflates buffer in BUFFERSIZE chunks until Read returns 0 and returns the joined
			// result.
			using (InflaterInputStream stream = new InflaterInputStream(new MemoryStream(buffer)))
			{
				using (MemoryStream mo = new MemoryStream())
				{
					byte[] writeData = new byte[BUFFERSIZE];
					int offSet = stream.Read(writeData, 0, writeData.Length);
					while (offSet > 0)
					{
						mo.Write(writeData, 0, offSet);
						offSet = stream.Read(writeData, 0, writeData.Length);
					}
					return mo.ToArray();
				}
			}
		}

		#endregion

		#region 文件压缩、解压缩

	/// <summary>
		/// 对单一个文件进行压缩
		/// </summary>
		/// <param name="strFileName">被压缩的源文件名称</param>
		/// <returns>返回一个压缩后的文件名称</returns>
		public static string CompressFile(string strFileName, string strTargetFile)
		{
			// Passes boolZipExtend as false, so strTargetFile is used exactly as given.
			return CompressFile(strFileName, strTargetFile, false);
		}

		
		/// <summary>
		/// 对单一文件进行压缩
		/// </summary>
		/// <param name="strFileName">待压缩的文件名称</param>
		/// <param name="strTargetFile">压缩成的目标文件名称</param>
		/// <param name="boolZipExtend">指示压缩成的目标文件是否追加压缩后缀名",如果指定strTargetFile追加名为“.zip”的压缩后缀</param>
		/// <returns>返回压缩后的文件名称</returns>
		/// 
		public static string CompressFile(string strFileName, string strTargetFile, bool boolZipExtend)
		{
			//追加".zip"的压缩后的扩展名
			if (boolZipExtend && !strTargetFile.ToLower().EndsWith(BusiConst.App_ZipExt))
			{
				// The returned name includes this suffix, so callers should use the return value
				// rather than their own strTargetFile.
				strTargetFile = strTargetFile + BusiConst.App_ZipExt;
			}

			// FileMode.Create overwrites any existing archive. The outer using closes the file,
			// while stmOut itself is only finished.
			using (Stream stream = File.Open(strTargetFile, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				ZipOutputStream stmOut = new ZipOutputStream(stream);
				//压缩比
				stmOut.SetLevel(9);

				byte[] buffer = new byte[BUFFERSIZE];

				// ReadWrite sharing lets the source be read while another process has it open for
				// writing.
				using (FileStream fStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					// The entry gets only the file name, so the archive holds one top-level entry
					// with no folder part. It is stamped with the current time rather than the
					// file's own time.
					ZipEntry entry = new ZipEntry(Path.GetFileName(strFileName));
					entry.DateTime = DateTime.Now;
					entry.Size = fStream.Length;
					stmOut.PutNextEntry(entry);

					int offSet = fStream.Read(buffer, 0, buffer.Length);
					while (offSet > 0)
					{
						stmOut.Write(buffer, 0, offSet);
						offSet = fStream.Read(buffer, 0, buffer.Length);
					}
				}
				// Finish writes the zip central directory; without it the file is not a readable
				// archive.
				stmOut.Finish();
			}
			return strTargetFile;
		}

		/// <summary>
		///  对单一文件进行解压缩
		/// </summary>
		/// <param name="strZipSourceFile">已压缩过的文件名称（源文件）</param>
		/// <param name="strTargetFile">解压缩后的文件名称（目标文件）</param>
		public static void DeCompressFile(string strZipSourceFile, string strTargetFile)
		{
			using (FileStream streamSource = new FileStream(strZipSourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (ZipInputStream stmInput = new ZipInputStream(streamSource))
				{
					string targetFilePath = Path.GetDirectoryName(strTargetFile);
					if (!Directory.Exists(targetFilePath))
					{
						Directory.CreateDirectory(targetFilePath);
					}

					// Only the first entry is extracted: the return after writing it ends the
					// method, so later entries are ignored. An archive with no entries creates no
					// target file.
					while (stmInput.GetNextEntry() != null)
					{
						//打开目标文件的写入流
						using (FileStream streamWriter = new FileStream(strTargetFile, FileMode.Create, FileAccess.Write, FileShare.None))
						{
							byte[] writeData = new byte[BUFFERSIZE];
							int offSet = stmInput.Read(writeData, 0, writeData.Length);
							while (offSet > 0)
							{
								streamWriter.Write(writeData, 0, offSet);
								offSet = stmInput.Read(writeData, 0, writeData.Length);
							}
							return;
						}
					}
				}
			}
		}


		/// <summary>
		/// 对整个文件夹进行压缩
		/// </summary>
		/// <param name="strSource">待压缩的文件夹名称/文件名称</param>
		/// <param name="strTargetFile">压缩后的文件名称</param>
		public static void CompressFiles(string strSource, string strTargetFile)
		{
			// No progress display, and the source is kept.
			CompressFiles(strSource, strTargetFile, null, false);

		}

		/// <summary>
		/// 对整个文件夹进行压缩
		/// </summary>
		/// <param name="strSource">待压缩的文件夹名称/文件名称</param>
		/// <param name="strTargetFile">压缩后的文件名称</param>
		/// <param name="progressMessage">进度条显示的信息</param>
		public static void CompressFiles(string strSource, string strTargetFile, string progressMessage)
		{
			// Shows progress when progressMessage is non-empty; the source is kept.
			CompressFiles(strSource, strTargetFile, progressMessage, false);
		}

		/// <summary>
		/// 对整个文件夹进行压缩
		/// </summary>
		/// <param name="strSource">待压缩的文件夹名称/文件名称</param>
		/// <param name="strTargetFile">压缩后的文件名称</param>
		/// <param name="progressMessage">进度条显示的信息</param>
		/// <param name="clearSource">是否清理掉原有文件，指示压缩操作在执行后是将原有备份文件添加到压缩包后删除此文件/文件夹，还是将原有文件留下</param>
		public static string CompressFiles(string strSource, string strTargetFile, string progressMessage, bool clearSource)
		{
			//检查strSource文件/文件夹是否存在存在
			int pos = 0;

			// Both branches compute the same value: the index just past the last separator, so
			// entry names start at the source's own name. On Windows, 'C:\data\logs' gives pos 8,
			// and file 'C:\data\logs\a.txt' becomes entry 'logs\a.txt'. A single file
			// 'C:\data\x.txt' becomes 'x.txt'. With a trailing separator, as in 'C:\data\logs\',
			// pos is 13 and the entry is just 'a.txt'.
			if (Directory.Exists(strSource))
			{
				//获得文件夹的前面路径
				pos = strSource.LastIndexOf(Path.DirectorySeparatorChar) + 1;
			}
			else
			{
				//获得文件的前面路径
				pos = strSource.LastIndexOf(Path.DirectorySeparatorChar) + 1;
			}

			Crc32 crc32 = new Crc32();

			using (Stream stream = File.Open(strTargetFile, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				ZipOutputStream stmOut = new ZipOutputStream(stream);
				//压缩比
				stmOut.SetLevel(9);

				ProgressStatus progress = null;
				if (progressMessage != null && progressMessage.Length > 0)
				{
					// The total is the recursive file count, or 1 for a single file. This matches
					// the one UpdateStatus call made for each added file.
					progress = new ProgressStatus(Directory.Exists(strSource) ? Directory.GetFiles(strSource, "*", SearchOption.AllDirectories).Length : 1, progressMessage);
					progress.Show();
				}

				try
				{
					// Finish runs only when every file was added. progress.Finish in the finally
					// closes the display even if adding throws.
					Compress(stmOut, crc32, strSource, pos, progress);
					stmOut.Finish();
				}
				finally
				{
					if (progress != null)
					{
						progress.Finish();
					}
				}
			}

			// Deletion happens after the using has closed the archive, so the zip is complete
			// before the source is removed. A failed delete is logged and swallowed, and the
			// target path is still returned.
			if (clearSource)
			{
				try
				{
					if (Directory.Exists(strSource))
					{
						// The recursive delete removes the whole folder tree.
						Directory.Delete(strSource, true);
					}
					else
					{
						File.Delete(strSource);
					}
				}
				catch (Exception e)
				{
					SystemLogger.Default.Write(e);
				}
			}

			return strTargetFile;
		}


		/// <summary>
		/// 对文件夹进行压缩的方法细节
		/// </summary>
		/// <param name="s"></param>
		/// <param name="crc32"></param>
		/// <param name="strSource"></param>
		/// <param name="pos"></param>
		/// <param name="progress"></param>
		private static void Compress(ZipOutputStream s, Crc32 crc32, string strSource, int pos, ProgressStatus progress)
		{
			// Adds the folder's own files first, then recurses into each subfolder with the same
			// pos, so every entry keeps its path relative to the top source's parent. A file path
			// gives a one-element list and no recursion. Empty folders add no entries.
			string[] fileNames = null;
			string[] dirNames = null;
			if (Directory.Exists(strSource))
			{
				//获得文件夹条目
				fileNames = Directory.GetFiles(strSource);
				//获得文件夹的子文件夹条目
				dirNames = Directory.GetDirectories(strSource);
			}
			else
			{
				fileNames = new string[] { strSource };
			}

			// Each recursion level allocates a fresh BUFFERSIZE buffer.
			byte[] buffer = new byte[BUFFERSIZE];
			//压缩文件条目
			foreach (string f in fileNames)
			{
				using (FileStream fStream = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					ZipEntry entry = new ZipEntry(f.Substring(pos));
					entry.DateTime = DateTime.Now;
					entry.Size = fStream.Length;
					s.PutNextEntry(entry);

					int offSet = fStream.Read(buffer, 0, buffer.Length);
					while (offSet > 0)
					{
						s.Write(buffer, 0, offSet);
						offSet = fStream.Read(buffer, 0, buffer.Length);
					}
				}

				if (progress != null)
				{
					// Advances progress one step per file, matching the total the caller set.
					progress.UpdateStatus();
				}
			}

			//递归的压缩子文件夹条目
			if (dirNames != null)
			{
				foreach (string dir in dirNames)
				{
					Compress(s, crc32, dir, pos, progress);
				}
			}

		}



		/// <summary>
		/// 对压缩文件进行解压缩
		/// </summary>
		/// <param name="strZipSourceFile">源压缩文件名称</param>
		/// <param name="strDestinationPath">解压缩后的目标文件夹</param>
		public static void DeCompressFiles(string strZipSourceFile, string strDestinationPath)
		{
			// Extracts without a progress display.
			DeCompressFiles(strZipSourceFile, strDestinationPath, null);
		}

		/// <summary>
		/// 对压缩文件进行解压缩
		/// </summary>
		/// <param name="strZipSourceFile">源压缩文件名称</param>
		/// <param name="strDestinationPath">解压缩后的目标文件夹</param>
		/// <param name="progressMessage">进度条显示的信息</param>
		public static void DeCompressFiles(string strZipSourceFile, string strDestinationPath, string progressMessage)
		{
			ProgressStatus progress = null;

			using (FileStream streamSource = new FileStream(strZipSourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (ZipInputStream stmInput = new ZipInputStream(streamSource))
				{
					try
					{
						FileInfo fileInfo = new FileInfo(strZipSourceFile);
						if (progressMessage != null && progressMessage.Length > 0)
						{
							// The progress total is the archive's size in bytes. Each later step
							// reports the zip stream's Position against that size, so progress
							// follows the read position rather than the file count.
							progress = new ProgressStatus(PubMethod.ConvertToInt32(fileInfo.Length, fileInfo.Length), progressMessage);
							progress.Show();
						}

						//获得新创建的文件目录
						string fileDir = strDestinationPath;
						// The destination folder is created even when the archive holds no file
						// entries.
						if (!Directory.Exists(fileDir))
						{
							Directory.CreateDirectory(fileDir);
						}

						ZipEntry entry;
						while (( entry = stmInput.GetNextEntry()) != null)
						{
							//检查条目是否是一个文件夹
							if (Path.GetFileName(entry.Name).Length > 0)
							{
								// Entries with no file-name part, such as folder entries, were
								// skipped above; folders are made only as files need them. This
								// check skips any entry whose resolved path is not under destRoot,
								// e.g. a name resolving to 'C:\x.txt' under destination 'C:\out'.
								// The appended separator keeps a sibling such as 'C:\outside' from
								// passing as inside 'C:\out'.
								string destRoot = Path.GetFullPath(strDestinationPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
								if (!Path.GetFullPath(PubMethod.Combine(strDestinationPath, entry.Name)).StartsWith(destRoot, StringComparison.OrdinalIgnoreCase))
								{
									continue;
								}
								// When the name holds a separator after its first character, its
								// folder part is created under the destination first, e.g.
								// 'sub\a.txt' creates 'sub'.
								if (entry.Name.IndexOf(Path.DirectorySeparatorChar) > 0)
								{
									fileDir = PubMethod.Combine(strDestinationPath, entry.Name.Substring(0, entry.Name.LastIndexOf(Path.DirectorySeparatorChar)));
									if (!Directory.Exists(fileDir))
									{
										Directory.CreateDirectory(fileDir);
									}
								}

								// FileMode.Create overwrites an existing file of the same name.
								using (FileStream streamWriter = new FileStream(PubMethod.Combine(strDestinationPath, entry.Name), FileMode.Create, FileAccess.Write, FileShare.None))
								{
									byte[] buffer = new byte[BUFFERSIZE];
									int offSet = stmInput.Read(buffer, 0, buffer.Length);
									while (offSet > 0)
									{
										streamWriter.Write(buffer, 0, offSet);
										offSet = stmInput.Read(buffer, 0, buffer.Length);
									}

									if (progress != null)
									{
										progress.UpdateStatus(PubMethod.ConvertToInt32(stmInput.Position, fileInfo.Length));
									}
								}
							}
						}
					}
					finally
					{
						if (progress != null)
						{
							// Progress closes even when extraction throws.
							progress.Finish();
						}
					}
				}
			}
		}

		

		#endregion

		#region 放在一个Zip压缩文件中的多文件压缩与解压缩

		/// <summary>
		/// 将制定列表的文件压缩在一个Zip文件中
		/// </summary>
		/// <param name="listFileNames">要压缩的文件列表</param>
		/// <param name="strTargetFile">压缩成的目标文件名称</param>
		public static void CompressFiles(string[] listFileNames, string strTargetFile)
		{
			// Entry names come from the source paths, and the sources are kept.
			CompressFiles(listFileNames, null, strTargetFile, false);
		}

		/// <summary>
		/// 将制定列表的文件压缩在一个Zip文件中
		/// </summary>
		/// <param name="listFileNames">要压缩的文件列表</param>
		/// <param name="zipEntryNames">要压缩的文件在Zip内部的名称</param>
		/// <param name="strTargetFile">压缩成的目标文件名称</param>
		/// <param name="clearSourceFiles">指示要压缩的文件在压缩后是否删除原有的文件</param>
		public static void CompressFiles(string[] listFileNames, string[] zipEntryNames, string strTargetFile, bool clearSourceFiles)
		{
			//control crc-32
			Crc32 crc32 = new Crc32();

			//将多个文件进行Zip压缩,压缩成一个Zip文件
			using (Stream stream = File.Open(strTargetFile, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				ZipOutputStream stmOut = new ZipOutputStream(stream);
				//压缩比
				stmOut.SetLevel(9);

				//buffer
				byte[] buffer = new byte[BUFFERSIZE];

				// zipEntryNames may be null or shorter than listFileNames; a missing or empty name
				// falls back to the source path.
				for (int i = 0; i < listFileNames.Length; i++)
				{
					string fileName = listFileNames[i];
					//压缩成的文件在Zip内部的名字
					string entryName = fileName;

					if (zipEntryNames != null && i < zipEntryNames.Length && !PubMethod.IsNullOrEmpty(zipEntryNames[i]))
					{
						entryName = zipEntryNames[i];
					}

					using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						// Only the file-name part of entryName is used, so nested names are
						// flattened: 'docs\a.txt' and 'C:\in\a.txt' both become 'a.txt'. When that
						// part is empty, as for a name ending in a separator, the whole entryName
						// is used.
						string fName = Path.GetFileName(entryName);
						if (PubMethod.IsNullOrEmpty(fName))
						{
							fName = entryName;
						}

						ZipEntry entry = new ZipEntry(fName);
						entry.DateTime = DateTime.Now;
						entry.Size = fStream.Length;
						stmOut.PutNextEntry(entry);

						int offSet = fStream.Read(buffer, 0, buffer.Length);
						while (offSet > 0)
						{
							stmOut.Write(buffer, 0, offSet);
							offSet = fStream.Read(buffer, 0, buffer.Length);
						}
					}
				}
				// Finish writes the central directory before the file is closed.
				stmOut.Finish();
			}

			// Each file is deleted separately after the archive is closed. A failure is logged and
			// the loop moves on to the next file.
			if (clearSourceFiles)
			{
				foreach (string fileName in listFileNames)
				{
					try
					{
						File.Delete(fileName);
					}
					catch (Exception e)
					{
						SystemLogger.Default.Write(e);
					}
				}
			}
		}
		#endregion
	}
}
