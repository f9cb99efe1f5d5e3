using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Value 与 Text 对应关系
    /// </summary>
    /// <typeparam name="TValue"></typeparam>
    /// <typeparam name="TText"></typeparam>
    public class ValueTextPair<TValue, TText>
    {
        /// <summary>
        /// 从数组中创建 Value Text pair list
        /// </summary>
        /// <param name="values"></param>
        /// <param name="texts"></param>
        /// <returns></returns>
        public static List<ValueTextPair<TValue, TText>> CreateList(TValue[] values, TText[] texts)
        {
            // Null arrays give null. Arrays of different lengths are cut to the shorter: 3 values
            // and 2 texts give 2 pairs.
            if (values == null || texts == null)
                return null;

            int len = values.Length;
            if (values.Length != texts.Length)
                len = Math.Min(values.Length, texts.Length);

            List<ValueTextPair<TValue, TText>> pairs = new List<ValueTextPair<TValue, TText>>();
            for (int i = 0; i < len; i++)
            {
                pairs.Add(new ValueTextPair<TValue, TText>(values[i], texts[i]));
            }

            return pairs;
        }

        /// <summary>
        /// Construct a instance.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="text"></param>
        public ValueTextPair(TValue value, TText text)
        {
            this.Value = value;
            this.Text = text;
        }

        /// <summary>
        /// 值
        /// </summary>
        public TValue Value { get; set; }

        /// <summary>
        /// 文本
        /// </summary>
        public TText Text { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
        public override string ToString()
        {
            // Text must be non-null; ToString and GetHashCode both depend on it.
            if (this.Text is string)
                return this.Text as string;
            return this.Text.ToString();
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="System.Object" />.</returns>
        public override int GetHashCode()
        {
            // The hash uses only the text. This stays consistent with Equals, because equal pairs
            // have equal texts. Changing Text while the pair is in a hash set or is a dictionary
            // key changes its hash.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            ValueTextPair<TValue, TText> anotherPair = obj as ValueTextPair<TValue, TText>;
            if (anotherPair == null)
                return false;
            // Value and Text of obj must be non-null, or Equals throws.
            if(!anotherPair.Value.Equals(this.Value))
                return false;
            return anotherPair.Text.Equals(this.Text);
        }
    }
}
