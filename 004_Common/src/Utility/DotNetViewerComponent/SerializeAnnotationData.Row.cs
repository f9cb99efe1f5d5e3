using System.Data;
using System.Reflection;

namespace DotNETViewerComponent
{
    public partial class SerializeAnnotationData
    {
        /// <summary>
        /// 由批注数据库的一行构造（与 CreateData 读取相同的列）
        /// </summary>
        public SerializeAnnotationData(DataRow dr)
        {
            SerializeAnnotationData data = CreateData(dr);
            foreach (FieldInfo field in typeof(SerializeAnnotationData).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                field.SetValue(this, field.GetValue(data));
            }
        }
    }
}
