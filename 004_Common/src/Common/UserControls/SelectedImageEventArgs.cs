/*
 * Carries the previous key, the new key and the image of a selection change, set once in the
 * constructor and read-only afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    public class SelectedImageEventArgs : EventArgs
    {
        public string OldKey { get; private set; }
        public string Key { get; private set; }
        public Image Image { get; private set; }

        public SelectedImageEventArgs(string oldKey, string key, Image image)
        {
            OldKey = oldKey;
            Key = key;
            Image = image;
        }

    }
}
