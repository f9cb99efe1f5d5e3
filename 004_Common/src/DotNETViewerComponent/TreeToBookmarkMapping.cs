/*
 * Value type pairing a WinForms TreeNode with a PDFL Action; both reference fields start null.
 */
namespace DotNETViewerComponent
{
    using Datalogics.PDFL;
    using System;
    using System.Windows.Forms;

    public struct TreeToBookmarkMapping
    {
        public System.Windows.Forms.TreeNode treeNode;
        public Datalogics.PDFL.Action action;
    }
}
