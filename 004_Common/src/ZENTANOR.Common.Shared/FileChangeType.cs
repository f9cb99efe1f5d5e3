/*
 * File system change kinds; Unknow is 0, so an unset value reads as Unknow.
 */
namespace ZENTANOR.Common.Shared
{
    public enum FileChangeType
    {
        Unknow,
        NewFolder,
        NewFile,
        Change,
        Delete,
        Rename,
        FileContentModify
    }
}
