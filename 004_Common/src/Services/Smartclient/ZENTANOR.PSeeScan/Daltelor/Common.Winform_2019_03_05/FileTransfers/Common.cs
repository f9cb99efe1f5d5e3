/*
 * Plain data carriers for file-transfer events. They hold a file name with its size, progress as
 * total and completed sizes, a completion reason paired with an untyped status object, and an
 * already-exists notice with an override flag. Every property has a public setter, so values
 * passed to a constructor can be changed later by whoever holds the object. FileData is the only
 * type here marked serializable and the only one built without arguments, so it is filled through
 * its setters.
 */
namespace ZENTANOR.Common.FileTransfers
{
    using System;

    /// <summary>
    /// Carries one file name with its size as a long.
    /// </summary>
    public class FileChangedEventArgs : EventArgs
    {
        private string m_strFileName = string.Empty;
        private long m_longFileSize;

        public FileChangedEventArgs(string strFileName, long longFileSize)
        {
            this.m_strFileName = strFileName;
            this.m_longFileSize = longFileSize;
        }

        public string FileName
        {
            get
            {
                return this.m_strFileName;
            }
            set
            {
                this.m_strFileName = value;
            }
        }

        public long Size
        {
            get
            {
                return this.m_longFileSize;
            }
            set
            {
                this.m_longFileSize = value;
            }
        }
    }

    /// <summary>
    /// Progress for one file: TotalSize is the full length and CompleteSize the amount done so far.
    /// Nothing here keeps CompleteSize within TotalSize. Turning 512 of 2048 into 25% is left to
    /// whoever reads these args, and so is guarding against a TotalSize of zero.
    /// </summary>
    public class CompleteCapacityEventArgs : EventArgs
    {
        private string m_strFileName = string.Empty;
        private long m_longTotalSize;
        private long m_longCompleteSize;

        public CompleteCapacityEventArgs(string strFileName, long longTotalSize, long longCompleteSize)
        {
            this.m_strFileName = strFileName;
            this.m_longTotalSize = longTotalSize;
            this.m_longCompleteSize = longCompleteSize;
        }

        public string FileName
        {
            get
            {
                return this.m_strFileName;
            }
            set
            {
                this.m_strFileName = value;
            }
        }

        public long TotalSize
        {
            get
            {
                return this.m_longTotalSize;
            }
            set
            {
                this.m_longTotalSize = value;
            }
        }

        public long CompleteSize
        {
            get
            {
                return this.m_longCompleteSize;
            }
            set
            {
                this.m_longCompleteSize = value;
            }
        }
    }

    /// <summary>
    /// Status is typed as object, so its runtime type is not fixed by this class.
    /// </summary>
    public class OperateCompletedEventArgs : EventArgs
    {
        private CompletedReasonType m_enumCompleteReason;
        private object m_objStatus;

        public OperateCompletedEventArgs(CompletedReasonType completedReasonType, object objStatus)
        {
            this.m_enumCompleteReason = completedReasonType;
            this.m_objStatus = objStatus;
        }

        public CompletedReasonType ReasonType
        {
            get
            {
                return this.m_enumCompleteReason;
            }
            set
            {
                this.m_enumCompleteReason = value;
            }
        }

        public object Status
        {
            get
            {
                return this.m_objStatus;
            }
            set
            {
                this.m_objStatus = value;
            }
        }
    }

    /// <summary>
    /// The field starts as true, but the constructor always replaces it with the value passed in.
    /// </summary>
    public class FileExistsedEventArgs : EventArgs
    {
        private string m_strFileName = string.Empty;
        private bool m_boolOverride = true;

        public FileExistsedEventArgs(string strFileName, bool boolOverride)
        {
            this.m_strFileName = strFileName;
            this.m_boolOverride = boolOverride;
        }

        public string FileName
        {
            get
            {
                return this.m_strFileName;
            }
            set
            {
                this.m_strFileName = value;
            }
        }

        public bool Override
        {
            get
            {
                return this.m_boolOverride;
            }
            set
            {
                this.m_boolOverride = value;
            }
        }
    }

    /// <summary>
    /// FileName starts as an empty string and Size as zero until set.
    /// </summary>
    [Serializable]
    public class FileData
    {
        private string m_strFileName = string.Empty;
        private long m_longFileSize;

        public FileData()
        {
        }

        public string FileName
        {
            get
            {
                return this.m_strFileName;
            }
            set
            {
                this.m_strFileName = value;
            }
        }

        public long Size
        {
            get
            {
                return this.m_longFileSize;
            }
            set
            {
                this.m_longFileSize = value;
            }
        }
    }
}
