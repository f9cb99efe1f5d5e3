/*
 * Wraps the file-overwrite dialog so a run of copy conflicts can be answered once. After the user
 * ticks the do-not-show box, the stored answer is reused for every later call on this instance.
 */
namespace ZENTANOR.Common.WinForms
{
	public class FileOvvrideDialogContext
	{
		public bool IsCheckNeverShowing { get; private set; }

		public FileOvvrideResults LastResult { get; private set; }

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileOvvrideDialogContext()
		{
			this.IsCheckNeverShowing = false;
			this.LastResult = FileOvvrideResults.Cancel;
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileOvvrideResults ShowDialog(string strMessage)
		{
			// Nothing clears this flag, so once it is set the answer is fixed for the life of the
			// instance. Before any dialog has been shown, LastResult is Cancel.
			if (this.IsCheckNeverShowing)
			{
				return this.LastResult;
			}
			FileOvvrideDialog fileOvvrideDialog = new FileOvvrideDialog(strMessage);
			fileOvvrideDialog.TopMost = true;
			fileOvvrideDialog.ShowDialog();
			this.IsCheckNeverShowing = fileOvvrideDialog.IsCheckNeverShowing;
			this.LastResult = fileOvvrideDialog.Result;
			return fileOvvrideDialog.Result;
		}
	}
}
