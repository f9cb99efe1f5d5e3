/*
 * Pairs a value with display text, so a list control can show the text while the value stays
 * attached to it. CreateList zips two arrays into pairs. Equality compares both parts, while
 * hashing uses the text alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENTANOR.Common.Shared
{
    public class ValueTextPair<TValue, TText>
    {
        public static List<ValueTextPair<TValue, TText>> CreateList(TValue[] values, TText[] texts)
        {
            // Null arrays give null rather than an empty list. Unequal lengths are cut to the
            // shorter, so 3 values and 2 texts give two pairs.
            if (values == null || texts == null)
            {
                return null;
            }
            int count = values.Length;
            if (values.Length != texts.Length)
            {
                count = Math.Min(values.Length, texts.Length);
            }
            List<ValueTextPair<TValue, TText>> retValue = new List<ValueTextPair<TValue, TText>>();
            for (int i = 0; i < count; i++)
            {
                retValue.Add(new ValueTextPair<TValue, TText>(values[i], texts[i]));
            }
            return retValue;
        }

        public ValueTextPair(TValue value, TText text)
        {
            this.Value = value;
            this.Text = text;
        }

        private TValue _Value;
        public TValue Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private TText _Text;
        public TText Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public override string ToString()
        {
            if (Text is string)
            {
                return Text as string;
            }
            else
            {
                return Text.ToString();
            }
        }

        public override int GetHashCode()
        {
            // Hashing the text alone stays consistent with Equals, because equal pairs share the
            // same text; pairs with the same text but different values simply share a hash.
            return ToString().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            ValueTextPair<TValue, TText> vtPair = obj as ValueTextPair<TValue, TText>;
            if (vtPair == null)
            {
                return false;
            }

            if (!vtPair.Value.Equals(Value))
            {
                return false;
            }

            if (!vtPair.Text.Equals(Text))
            {
                return false;
            }

            return true;
        }
    }
}
