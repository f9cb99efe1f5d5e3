/*
 * Wraps one file path and exposes its attribute flags, timestamps and hashes. Each get or set
 * calls the static File or HashHelper methods on that path, so nothing is cached and every read
 * reflects the file's current state.
 */
using System;
using System.IO;

namespace ZENTANOR.Common.Shared
{
	public class FileAttribute
	{
		private string m_file;

		public FileAttribute(string file)
		{
			// The path is stored as given and not checked here.
			m_file = file;
		}

		#region 文件是否存在

		public bool Exists
		{
			get
			{
				return File.Exists(m_file);
			}
		}

		/// <summary>
		/// Replaces all flags with Normal, clearing read-only, hidden and the rest at once.
		/// </summary>
		public void ResetNormal()
		{
			File.SetAttributes(m_file, FileAttributes.Normal);
		}

		#endregion

		#region 文件属性

		public bool IsReadOnly
		{
			get
			{
				return GetAttribute(FileAttributes.ReadOnly);
			}
			set
			{
				SetAttribute(FileAttributes.ReadOnly, value);
			}
		}

		public bool IsSystem
		{
			get
			{
				return GetAttribute(FileAttributes.System);
			}
			set
			{
				SetAttribute(FileAttributes.System, value);
			}
		}

		public bool IsHidden
		{
			get
			{
				return GetAttribute(FileAttributes.Hidden);
			}
			set
			{
				SetAttribute(FileAttributes.Hidden, value);
			}
		}

		public bool IsArchive
		{
			get
			{
				return GetAttribute(FileAttributes.Archive);
			}
			set
			{
				SetAttribute(FileAttributes.Archive, value);
			}
		}

		#endregion

		#region 日期(创建时间、访问时间、修改时间)

		/// <summary>
		/// 用于获取或设置文件的创建日期和时间。
		/// </summary>
		public DateTime CreateDateTime
		{
			get
			{
				// Times are local time, as File.GetCreationTime returns them.
				return File.GetCreationTime(m_file);
			}
			set
			{
				File.SetCreationTime(m_file, value);
			}
		}

		/// <summary>
		/// 用于获取或设置此文件最近一次访问的时间。
		/// </summary>
		public DateTime LastAccessTime
		{
			get
			{
				return File.GetLastAccessTime(m_file);
			}
			set
			{
				File.SetLastAccessTime(m_file, value);
			}
		}

		/// <summary>
		/// 用于获取或设置上次写入当前文件或目录时的日期和时间。
		/// </summary>
		public DateTime LastWriteTime
		{
			get
			{
				return File.GetLastWriteTime(m_file);
			}
			set
			{
				File.SetLastWriteTime(m_file, value);
			}
		}

		#endregion  

		#region  哈希值

		public string MD5
		{
			get
			{
				return HashHelper.ComputeMD5(m_file);
			}
		}

		public string SHA1
		{
			get
			{
				return HashHelper.ComputeSHA1(m_file);
			}
		}

		public string CRC32
		{
			get
			{
				return HashHelper.ComputeCRC32(m_file);
			}
		}

		#endregion

		#region 属性扩展方法

		private bool GetAttribute(FileAttributes attr)
		{
			// True only when every bit of attr is set.
			return (File.GetAttributes(m_file) & attr) == attr;
		}

		/// <summary>
		/// Reads the current flags, then sets or clears just attr and leaves the others. E.g.
		/// clearing Hidden on ReadOnly|Hidden ANDs with the complement of Hidden, which leaves
		/// ReadOnly.
		/// </summary>
		private void SetAttribute(FileAttributes attr, bool value)
		{
			if (value)
			{
				File.SetAttributes(m_file, attr | File.GetAttributes(m_file));
			}
			else
			{
				int i = ~(int)attr;
				File.SetAttributes(m_file, (FileAttributes)(i & (int)File.GetAttributes(m_file)));
			}
		}

		#endregion

	}
}
