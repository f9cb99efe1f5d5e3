/*
 * Immutable pair of an invalid flag and a value, fixed at construction.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    public class CtrlDataResult
    {
        public CtrlDataResult(bool isInvalid, object value)
        {
            this.IsInvalid = isInvalid;
            this.Value = value;
        }

        public bool IsInvalid { get; private set; }

        public object Value { get; private set; }
    }
}
