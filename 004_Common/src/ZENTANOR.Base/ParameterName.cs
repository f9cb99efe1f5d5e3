namespace ZENTANOR.Common
{
    /// <summary>
    /// Exactly one of StringName and IdName is set. The name constructor leaves IdName null, and
    /// the id constructor leaves StringName null.
    /// </summary>
    public class ParameterName
    {
        /// <summary>
        /// 根据参数的名称确定参数
        /// </summary>
        public string StringName { get; private set; }

        /// <summary>
        /// 根据参数的BuiltInParameter（Id）确定参数
        /// </summary>
        public int? IdName { get; private set; }

        /// <summary>
        /// 用名称构造，此参数为实例参数和类型参数。
        /// </summary>
        /// <param name="strName">参数名</param>
        public ParameterName(string strName)
        {
            this.StringName = strName;
            this.IdName = null;
        }


        /// <summary>
        /// 用BuiltIn（Id）构造，此参数必须为实例参数，而不能为类型参数
        /// </summary>
        /// <param name="intIdName">枚举类型参数名Id</param>
        public ParameterName(int intIdName)
        {
            this.IdName = intIdName;
            this.StringName = null;
        }
    }
}
