/*
 * Converts a DataGridView's cell contents to and from a rows-by-columns object array for saving
 * and restoring control state. GetCtrlData reads each cell's shown value, or its back color when
 * the cell is empty. SetCtrlData writes the array back, so a cell saved as a Color regains its
 * back color rather than its text.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;
    using System.Windows.Forms;
    using ZENTANOR.Common.Logger;

    public class DataGridViewDataAdapter : IControlDataAdapter
    {
        public Type ControlType =>
            typeof (DataGridView);

        /// <summary>
        /// Throws ArgumentNullException on null and InvalidOperationException on any other control
        /// type; otherwise returns a new array sized [rows, columns].
        /// </summary>
        public object GetCtrlData(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is DataGridView))
            {
                throw new InvalidOperationException();
            }
            DataGridView view = control as DataGridView;
            object[,] objArray = new object[view.Rows.Count, view.Columns.Count];
            for (int i = 0; i < view.Rows.Count; i++)
            {
                DataGridViewRow row = view.Rows[i];
                for (int j = 0; j < view.Columns.Count; j++)
                {
                    object editedFormattedValue;
                    // Editable cells report EditedFormattedValue, which includes an edit still in
                    // progress; read-only cells report their stored Value.
                    if (!row.Cells[j].ReadOnly)
                    {
                        editedFormattedValue = row.Cells[j].EditedFormattedValue;
                    }
                    else
                    {
                        editedFormattedValue = row.Cells[j].Value;
                    }
                    // A null value and a value whose ToString() is "" both count as empty.
                    if ((editedFormattedValue != null) && (editedFormattedValue.ToString() != ""))
                    {
                        objArray[i, j] = editedFormattedValue;
                    }
                    else if (row.Cells[j].Style.BackColor != System.Drawing.Color.Empty)
                    {
                        objArray[i, j] = row.Cells[j].Style.BackColor;
                    }
                    else
                    {
                        objArray[i, j] = null;
                    }
                }
            }
            return objArray;
        }

        public bool SetCtrlData(Control control, object value)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is DataGridView))
            {
                throw new InvalidOperationException();
            }
            DataGridView view = control as DataGridView;
            // Fails with false, changing nothing, unless the value is an object[,] with exactly as
            // many columns as the grid.
            object[,] objArray = value as object[,];
            if (objArray == null || objArray.GetLength(1) != view.Columns.Count)
            {
                return false;
            }
            // Grows the grid to fit the array, e.g. a 3x2 array into a one-row grid adds 2 rows. A
            // grid with more rows is not shrunk.
            if (view.Rows.Count < objArray.GetLength(0))
            {
                view.Rows.Add(objArray.GetLength(0) - view.Rows.Count);
            }
            for (int i = 0; i < view.Rows.Count; i++)
            {
                DataGridViewRow row = view.Rows[i];
                for (int j = 0; j < view.Columns.Count; j++)
                {
                    // Each cell is written on its own, so a failing assignment is logged and the
                    // remaining cells are still set.
                    try
                    {
                        if (objArray[i, j] is System.Drawing.Color)
                        {
                            row.Cells[j].Style.BackColor = (System.Drawing.Color)objArray[i, j];
                        }
                        else if (objArray[i, j] is bool)
                        {
                            view[j, i].Value = (bool)objArray[i, j];
                        }
                        else
                        {
                            view[j, i].Value = objArray[i, j];
                        }
                    }
                    catch (Exception exception)
                    {
                        SystemLogger.Default.Write(exception);
                    }
                }
            }
            return true;
        }
    }
}
