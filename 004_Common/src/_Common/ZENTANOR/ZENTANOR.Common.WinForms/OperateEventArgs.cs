using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 操作事件参数。包括一些常见的参数列表和数据集参数、及数据字典。
    /// </summary>
    public class OperateEventArgs : EventArgs
    {
        /// <summary>
        /// DS数据集
        /// </summary>
        public DataSet DS { get; set; }
        /// <summary>
        /// DS2数据集
        /// </summary>
        public DataSet DS2 { get; set; }
        /// <summary>
        /// 参数列表
        /// </summary>
        public ArrayList ParaList { get; set; }
        /// <summary>
        /// 参数数据字典
        /// </summary>
        public SortedList ParaSortedList { get; set; }
        /// <summary>
        /// string[] 型参数列表
        /// </summary>
        public string[] ArrPara { get; set; }
        /// <summary>
        /// 参数1
        /// </summary>
        public object Para01 { get; set; }
        /// <summary>
        /// 参数2
        /// </summary>
        public object Para02 { get; set; }
        /// <summary>
        /// 参数3
        /// </summary>
        public object Para03 { get; set; }
        /// <summary>
        /// 参数4
        /// </summary>
        public object Para04 { get; set; }
        /// <summary>
        /// 参数5
        /// </summary>
        public object Para05 { get; set; }

        /// <summary>
        /// 实例化一个OperateEventArgs
        /// </summary>
        public OperateEventArgs()
            : base()
        {
            // Only the two collections are created up front, so handlers can add to them without a
            // null check. DS, DS2, ArrPara and Para01 to Para05 stay null until they are set.
            ParaList = new ArrayList();
            ParaSortedList = new SortedList();
        }
    }
}
