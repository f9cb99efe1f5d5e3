namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 键值对（下拉框项；原类缺失，按调用处补写）
    /// </summary>
    public class KeyValueEntity
    {
        public KeyValueEntity(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
