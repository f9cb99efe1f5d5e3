/*
 * Saves and restores a PictureBox's image through SerializerHelper. GetCtrlData returns the
 * serialized image, or null when the box has none. SetCtrlData expects that result back as a
 * string.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;
    using System.Windows.Forms;
    using ZENTANOR.Common.Shared;

    public class PictureBoxDataAdapter : IControlDataAdapter
    {
        public Type ControlType =>
            typeof (PictureBox);

        public object GetCtrlData(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is PictureBox))
            {
                throw new InvalidOperationException();
            }
            PictureBox box = control as PictureBox;
            if (box.Image != null)
            {
                return SerializerHelper.SerializeObject(box.Image);
            }
            return null;
        }

        /// <summary>
        /// A null value returns false and keeps the current image. Otherwise the value's text is
        /// deserialized, and anything that is not an Image sets the box's image to null.
        /// </summary>
        public bool SetCtrlData(Control control, object value)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is PictureBox))
            {
                throw new InvalidOperationException();
            }
            PictureBox box = control as PictureBox;
            if (value == null)
            {
                return false;
            }
            string str = value.ToString();
            box.Image = SerializerHelper.DeSerializeObject(str) as System.Drawing.Image;
            return true;
        }
    }
}
