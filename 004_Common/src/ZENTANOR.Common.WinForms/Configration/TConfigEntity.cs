/*
 * Holds one configuration value as text tagged with its store type, and converts it to and from a
 * single "type|value" string. The public constructors fix the type from the argument (string, int
 * or double). The typed Value properties return the value only when the tag matches. ToString and
 * Parse produce and read the text form that TConfigrations keeps in the configuration store.
 */
using System;
using ZENTANOR.Common.Configration;

namespace ZENTANOR.Common.WinForms.Configration
{
    /// <summary>
    /// 单个配置项实体类
    /// </summary>
    [Serializable]
    public partial class TConfigEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="value">值</param>
        public TConfigEntity(string value)
            : this(value, TStoreTypes.String)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="value">整数值</param>
        public TConfigEntity(int value)
            : this(value.ToString(), TStoreTypes.Integer)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="value">双精度值</param>
        public TConfigEntity(double value)
            : this(value.ToString("R"), TStoreTypes.Double)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="storeType">储存类型</param>
        private TConfigEntity(string value, TStoreTypes storeType)
        {
            // Every value is kept as text and converted again on each typed read; the double
            // constructor formats with "R", which round-trips, so ValueDouble returns the same
            // double.
            this.Value = value;
            this.StoreType = storeType;
        }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; private set; }

        /// <summary>
        /// 储存类型
        /// </summary>
        public TStoreTypes StoreType { get; private set; }

        /// <summary>
        /// 数值类型的值
        /// </summary>
        public int? ValueInteger
        {
            get
            {
                if (this.StoreType == TStoreTypes.Integer)
                {
                    // Null for any other store type; e.g. an entity built from 42 gives 42 here
                    // but null from ValueDouble and ValueString.
                    return Convert.ToInt32(this.Value.ToString());
                }
                return null;
            }
        }

        /// <summary>
        /// 双精度类型的值
        /// </summary>
        public double? ValueDouble
        {
            get
            {
                if (this.StoreType == TStoreTypes.Double)
                {
                    return Convert.ToDouble(this.Value.ToString());
                }
                return null;
            }
        }

        /// <summary>
        /// 字符串类型的值
        /// </summary>
        public string ValueString
        {
            get
            {
                if (this.StoreType == TStoreTypes.String)
                {
                    return this.Value.ToString();
                }
                return null;
            }
        }

        /// <summary>
        /// 判断两个对象是否相同
        /// </summary>
        /// <param name="obj">要比较的对象</param>
        /// <returns>相同返回true,否则返回false</returns>
        public override bool Equals(object obj)
        {
            TConfigEntity valueObj = (obj as TConfigEntity);
            if (valueObj == null)
            {
                return false;
            }

            // Equal only when both the text and the store type match, so "42" stored as a string
            // differs from 42 stored as an integer.
            if (object.Equals(valueObj.Value, this.Value) && valueObj.StoreType == this.StoreType)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 转换为字符串形式
        /// </summary>
        /// <returns>字符串形式</returns>
        public override string ToString()
        {
            // The store type's numeric value, a bar, then the text, e.g. "n|42" where n is the
            // Integer member's number; Parse reads this back.
            return ((int)this.StoreType) + "|" + this.Value.ToString();
        }

        /// <summary>
        /// 从字符串转换
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns>返回当前对象</returns>
        public TConfigEntity FromString(string value)
        {
            // Leaves this instance unchanged and returns a new entity from Parse, or null.
            return Parse(value);
        }

        /// <summary>
        /// 解析字符串
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns>配置项实体类对象</returns>
        public static TConfigEntity Parse(string value)
        {
            // The first character is the type digit, the second is skipped as the separator, and
            // the rest is the value, so only single-digit store type values round-trip; text
            // shorter than 2 characters gives null.
            if (value == null || value.Length < 2)
            {
                return null;
            }

            try
            {
                TStoreTypes type = (TStoreTypes)Convert.ToInt32(value.Substring(0, 1));
                // The text after the separator may be empty. An empty value gives an empty String
                // entity, but it throws for Integer or Double and so becomes null through the
                // catch.
                string val = value.Substring(2);
                switch (type)
                {
                    case TStoreTypes.Integer:
                        return new TConfigEntity(Convert.ToInt32(val));

                    case TStoreTypes.Double:
                        return new TConfigEntity(Convert.ToDouble(val));

                    case TStoreTypes.String:
                        return new TConfigEntity(Convert.ToString(val));

                    // Unknown type digits, like any conversion error in this block, give null
                    // rather than an exception.
                    default:
                        return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 用作特定类型的哈希函数
        /// </summary>
        /// <returns>哈希代码</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
