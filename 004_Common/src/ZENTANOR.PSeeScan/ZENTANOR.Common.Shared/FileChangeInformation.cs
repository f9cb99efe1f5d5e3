/*
 * Holds the description of one file-system change: an identifier string, the kind of change, and
 * the old and new full paths and names. Each member is a plain get/set property over a backing
 * field. An instance can be filled by the six-argument constructor or built empty and assigned
 * later. GetMessage flattens all six values into one semicolon-separated line for logging or
 * display.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件变化类
    /// </summary>
    public class FileChangeInformation
    {
        /// <summary>
        /// Starts null; the watcher fills it with a fresh Guid.NewGuid() string per event, so two
        /// reports of the same path still get distinct values.
        /// </summary>
        private string m_guid = null;
        /// <summary>
        /// 唯一的guid号
        /// </summary>
        public string Guid
        {
            get { return m_guid; }
            set { m_guid = value; }
        }

        private FileChangeType m_changeType;
        /// <summary>
        /// 文件变化类型
        /// </summary>
        public FileChangeType ChangeType
        {
            get { return m_changeType; }
            set { m_changeType = value; }
        }

        /// <summary>
        /// For every event except a rename, the watcher stores the same path here and in
        /// NewFullPath, so only a rename makes the two differ.
        /// </summary>
        private string m_oldFulPath;
        /// <summary>
        /// 原始文件信息
        /// </summary>
        public string OldFullPath
        {
            get { return m_oldFulPath; }
            set { m_oldFulPath = value; }
        }

        private string m_newFulPath;
        /// <summary>
        /// 当前文件信息
        /// </summary>
        public string NewFullPath
        {
            get { return m_newFulPath; }
            set { m_newFulPath = value; }
        }

        private string m_oldName;
        /// <summary>
        /// 原始文件名称
        /// </summary>
        public string OldName
        {
            get { return m_oldName; }
            set { m_oldName = value; }
        }

        private string m_newName;
        /// <summary>
        /// 当前文件名称
        /// </summary>
        public string NewName
        {
            get { return m_newName; }
            set { m_newName = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FileChangeInformation()
        { 
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="changeType"></param>
        /// <param name="strOldFullPath"></param>
        /// <param name="strNewFullPath"></param>
        /// <param name="strOldName"></param>
        /// <param name="strNewName"></param>
        public FileChangeInformation(
            string strGuid,
            FileChangeType changeType,
            string strOldFullPath,
            string strNewFullPath,
            string strOldName,
            string strNewName)
        {
            // Assigns through the properties and validates nothing, so null paths or names are
            // kept as given.
            Guid = strGuid;
            ChangeType = changeType;
            OldFullPath = strOldFullPath;
            NewFullPath = strNewFullPath;
            OldName = strOldName;
            NewName = strNewName;
        }
        /// <summary>
        /// 得到相应的信息
        /// </summary>
        /// <returns></returns>
        public string GetMessage()
        {
            return string.Format("Guid:{0};ChangeType:{1};OldFullPath:{2};NewFullPath:{3};OldName:{4};NewName:{5} ",
                Guid,
                ChangeType,
                OldFullPath,
                NewFullPath,
                OldName,
                NewName);
        }
        
    }
}
