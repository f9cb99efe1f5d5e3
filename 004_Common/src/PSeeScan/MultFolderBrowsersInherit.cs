using System.Windows.Forms;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 选择要加载的文件夹（从上次的目录开始）
    /// </summary>
    public class MultFolderBrowsersInherit
    {
        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        public MultFolderBrowsersInherit(string openPath, bool showNewFolderButton)
        {
            _dialog.SelectedPath = openPath ?? "";
            _dialog.ShowNewFolderButton = showNewFolderButton;
            SelectedPaths = new string[0];
        }

        public string[] SelectedPaths { get; private set; }

        public DialogResult ShowDialog()
        {
            DialogResult result = _dialog.ShowDialog();
            SelectedPaths = result == DialogResult.OK ? new[] { _dialog.SelectedPath } : new string[0];
            return result;
        }
    }
}
