/*
 * Skinned progress bar that takes long minimum, maximum and current values. When the maximum fits
 * in an int, the values pass straight to the underlying int-based bar. When it does not, the bar
 * switches to a fixed 100-step range above Minimum and shows the current value as a proportion of
 * MaxValue. The isSpecial flag, set only by MaxValue, chooses between the two modes. So MinValue
 * should be set before MaxValue, and MaxValue before CurrentValue.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    public class ProgressBarControlEx : ProgressBarControl,IZentanorSkin 
    {
        /// <summary>
        /// 进度条最小值
        /// </summary>
        private long _MinValue;
        /// <summary>
        /// 进度条最大值
        /// </summary>
        private long _MaxValue;
        /// <summary>
        /// 当前值是否为特殊值
        /// </summary>
        private bool isSpecial;
        /// <summary>
        /// 进度条当前值
        /// </summary>
        private long _CurrentValue;
        public ProgressBarControlEx()
        {
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = false;
            this.LookAndFeel.SkinName = "Money Twins";
        }

        public long MinValue 
        {
            get { return _MinValue; }
            set 
            {
                _MinValue = value;
                // The long is kept in _MinValue unchanged, and only the value given to
                // Properties.Minimum is cast to int.
                if (value <= Int32.MaxValue && value >= Int32.MinValue)
                {
                    this.Properties.Minimum = (int)value;
                    return;
                }
                this.Properties.Minimum = (int)value;
            }
        }

        public long MaxValue
        {
            get { return _MaxValue; }
            set 
            {
                _MaxValue = value;
                // The MaxValue setter chooses the mode that later CurrentValue assignments use, so
                // it must run before them.
                if (value<= Int32.MaxValue && value >= Int32.MinValue)
                {
                    this.Properties.Maximum = (int)value;
                    isSpecial = false;
                    return;
                }
                // Out-of-int-range maximum: the bar gets a 100-step range starting at the current
                // Properties.Minimum, so MinValue must already be set.
                this.Properties.Maximum = this.Properties.Minimum + 100;
                isSpecial = true;
            }
        }

        public long CurrentValue
        {
            get { return _CurrentValue; }

            set
            {
                _CurrentValue = value;
                if (isSpecial)
                {
                    // Scaled mode example: with MaxValue 5,000,000,000, Minimum 0 and value
                    // 2,500,000,000, rate is 0.5 and Position becomes 50. Math.Min caps the
                    // position at Minimum+100 when value exceeds MaxValue.
                    double rate = value / (double)this.MaxValue;
                    this.Position = Math.Min(this.Properties.Minimum+100, this.Properties.Minimum + (int)(100 * rate));
                }
                else
                {
                    this.Position = (int)value;
                }
            }
        }
        #region IZentanorSkin 成员

        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }

        #endregion
    }
}
