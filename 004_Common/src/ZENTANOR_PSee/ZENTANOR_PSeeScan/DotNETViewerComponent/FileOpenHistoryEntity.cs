/*
 * Stores and restores a file's viewing state (page, zoom, scroll offsets, rotation and zoom label)
 * as one '|'-separated line, and joins or splits many such lines with ';'. ToString writes the
 * seven fields in a fixed order that Derializable reads back by position, so the two must change
 * together. The file also holds plain data holders for annotations and standards; the last two
 * fill themselves from a DataRow by fixed column names. Errors in the parsing helpers are logged
 * through PSeeComFunction rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 文件打开历史记录实体类
    /// </summary>
    public class FileOpenHistoryEntity
    {
        private string _FullFileName;
        private int _PageIndex;
        private double _Zoom;
        private double _Rotation;
        private int _ScrollX;
        private int _ScrollY;
        private string _ZoomTxt;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <param name="zoomTxt"></param>
        public FileOpenHistoryEntity(string fullFileName, string zoomTxt)
        {
            _FullFileName = fullFileName;
            _ZoomTxt = zoomTxt;
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FullFileName
        {
            get
            {
                return _FullFileName;
            }
            set
            {
                _FullFileName = value;
            }
        }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
        }
        /// <summary>
        /// 缩放值
        /// </summary>
        public double Zoom
        {
            get
            {
                return _Zoom;
            }
            set
            {
                _Zoom = value;
            }
        }
        public string ZoomTxt
        {
            get
            {
                return _ZoomTxt;
            }
            set
            {
                _ZoomTxt = value;
            }
        }
        /// <summary>
        /// 旋转角度
        /// </summary>
        public double Rotation
        {
            get
            {
                return _Rotation;
            }
            set
            {
                _Rotation = value;
            }
        }
        /// <summary>
        /// 水平滚动条
        /// </summary>
        public int ScrollX
        {
            get
            {
                return _ScrollX;
            }
            set
            {
                _ScrollX = value;
            }
        }
        /// <summary>
        /// 垂直滚动条
        /// </summary>
        public int ScrollY
        {
            get
            {
                return _ScrollY;
            }
            set
            {
                _ScrollY = value;
            }
        }
        /// <summary>
        /// 序列化成一行字符串
        /// </summary>
        /// <param name="entitys"></param>
        /// <returns></returns>
        public static string Serializable(List<string> entitys)
        {
            if (entitys != null)
            {
                try
                {
                    return string.Join(";", entitys);
                }
                catch (Exception ex)
                {
                    PSeeComFunction.WriteExceptionOpearte(ex.Message);
                }
            }
            return null;
        }
        /// <summary>
        /// 反序列化一行字符串转List集合
        /// </summary>
        /// <param name="entitysStr"></param>
        /// <returns></returns>
        public static List<string> DerializableList(string entitysStr)
        {
            List<string> entityList = new List<string>();
            if (String.IsNullOrEmpty(entitysStr))
            {
                return entityList;
            }
            try
            {
                string[] strArray = entitysStr.Split(';');
                // Filtering empties also absorbs a trailing ';' and doubled separators.
                entityList.AddRange(strArray.Where(entityStr => !string.IsNullOrEmpty(entityStr)));
            }
            catch (Exception ex)
            {
                PSeeComFunction.WriteExceptionOpearte(ex.Message);
            }
            return entityList;
        }
        /// <summary>
        /// 反序列化一行字符串转对象
        /// </summary>
        /// <param name="entityStr"></param>
        /// <returns></returns>
        public static FileOpenHistoryEntity Derializable(string entityStr)
        {
            if (String.IsNullOrEmpty(entityStr))
            {
                return null;
            }
            try
            {
                entityStr.Split('|');
                string[] strArray = entityStr.Split('|');
                // Index order matches ToString: 0 name, 1 page, 2 zoom, 3 scrollX, 4 scrollY, 5
                // rotation, 6 zoom label. For example "a.pdf|3|1.5|0|120|90|150%" gives page 3,
                // zoom 1.5, scrollX 0, scrollY 120, rotation 90 and label "150%".
                if (strArray.Length == 7)
                {
                    FileOpenHistoryEntity entity = new FileOpenHistoryEntity(strArray[0], strArray[6]);
                    // TryParse writes straight into the backing fields; an unparsable value leaves
                    // that field at 0 instead of rejecting the whole entry.
                    Int32.TryParse(strArray[1], out entity._PageIndex);
                    Double.TryParse(strArray[2], out entity._Zoom);
                    Int32.TryParse(strArray[3], out entity._ScrollX);
                    Int32.TryParse(strArray[4], out entity._ScrollY);
                    Double.TryParse(strArray[5], out entity._Rotation);
                    return entity;
                }
                else
                {
                    PSeeComFunction.WriteExceptionOpearte("操作历史缓存格式错误");
                }
            }
            catch (Exception ex)
            {
                PSeeComFunction.WriteExceptionOpearte(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// 输出方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(this._FullFileName).Append("|").Append(this._PageIndex.ToString()).Append("|").Append(this._Zoom.ToString())
                .Append("|").Append(this._ScrollX.ToString()).Append("|").Append(this._ScrollY.ToString()).Append("|").Append(this._Rotation.ToString())
                .Append("|").Append(this._ZoomTxt);
            return stringBuilder.ToString();
        }
    }
    /// <summary>
    /// 批注数据
    /// </summary>
    public class AnnotationsData
    {
        private List<SerializeAnnotationData> _SerializeAnnotationDataList;
        private List<CommentTitleData> _CommentTitleDataList;
        private List<AnnotStartAndStopData> _AnnotStartAndStopDataList;

        /// <summary>
        /// 序列化对象属性
        /// </summary>
        public List<SerializeAnnotationData> SerializeAnnotationDataList
        {
            get { return _SerializeAnnotationDataList; }
            set { _SerializeAnnotationDataList = value; }
        }

        /// <summary>
        /// 序列化对象属性
        /// </summary>
        public List<CommentTitleData> CommentTitleDataList
        {
            get { return _CommentTitleDataList; }
            set { _CommentTitleDataList = value; }
        }

        /// <summary>
        /// 批注起止范围
        /// </summary>
        public List<AnnotStartAndStopData> AnnotStartAndStopDataList
        {
            get { return _AnnotStartAndStopDataList; }
            set { _AnnotStartAndStopDataList = value; }
        }
    }
    /// <summary>
    /// 批注范围，序列化数据
    /// </summary>
    public class AnnotStartAndStopData
    {
        private string _AnnotStartNum;
        private string _AnnotStart;
        private string _AnnotStopNum;
        private string _AnnotStop;

        /// <summary>
        /// 开始页索引
        /// </summary>
        public string AnnotStartNum
        {
            get
            {
                return _AnnotStartNum;
            }
            set
            {
                _AnnotStartNum = value;
            }
        }
        /// <summary>
        /// 开始坐标
        /// </summary>
        public string AnnotStart
        {
            get
            {
                return _AnnotStart;
            }
            set
            {
                _AnnotStart = value;
            }
        }
        /// <summary>
        /// 结束页索引
        /// </summary>
        public string AnnotStopNum
        {
            get
            {
                return _AnnotStopNum;
            }
            set
            {
                _AnnotStopNum = value;
            }
        }
        /// <summary>
        /// 结束坐标
        /// </summary>
        public string AnnotStop
        {
            get
            {
                return _AnnotStop;
            }
            set
            {
                _AnnotStop = value;
            }
        }
        /// <summary>
        /// 批注起止范围
        /// </summary>
        public static class Properties
        {
            public readonly static string AnnotStartNum = "AnnotStartNumber";
            public readonly static string AnnotStart = "AnnotStart";
            public readonly static string AnnotStopNum = "AnnotStopNumber";
            public readonly static string AnnotStop = "AnnotStop";
        }
        /// <summary>
        /// 生成数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static AnnotStartAndStopData CreateData(System.Data.DataRow dr)
        {
            AnnotStartAndStopData data = new AnnotStartAndStopData();
            if (dr != null)
            {
                data.AnnotStartNum = dr[AnnotStartAndStopData.Properties.AnnotStartNum].ToString().Trim();
                data.AnnotStart = dr[AnnotStartAndStopData.Properties.AnnotStart].ToString().Trim();
                data.AnnotStopNum = dr[AnnotStartAndStopData.Properties.AnnotStopNum].ToString().Trim();
                data.AnnotStop = dr[AnnotStartAndStopData.Properties.AnnotStop].ToString().Trim();
            }
            return data;
        }
    }
    /// <summary>
    /// 标准数据
    /// </summary>
    public class StandardData
    {
        private string _GuId;
        private string _Specialties;
        private string _Standard;

        /// <summary>
        /// GuId
        /// </summary>
        public string GuId
        {
            get
            {
                return _GuId;
            }

            set
            {
                _GuId = value;
            }
        }

        /// <summary>
        /// Specialties
        /// </summary>
        public string Specialties
        {
            get
            {
                return _Specialties;
            }

            set
            {
                _Specialties = value;
            }
        }

        /// <summary>
        /// Standard
        /// </summary>
        public string Standard
        {
            get
            {
                return _Standard;
            }

            set
            {
                _Standard = value;
            }
        }
        /// <summary>
        /// 显示的文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Standard;
        }
        /// <summary>
        /// 静态属性常量
        /// </summary>
        public static class Properties
        {
            public readonly static string GuId = "GuId";
            public readonly static string Specialties = "Specialties";
            public readonly static string Standard = "Standard";
        }
        /// <summary>
        /// 生成数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static StandardData CreateData(System.Data.DataRow dr)
        {
            StandardData data = new StandardData();
            if (dr != null)
            {
                data.GuId = dr[StandardData.Properties.GuId].ToString().Trim();
                data.Specialties = dr[StandardData.Properties.Specialties].ToString().Trim();
                data.Standard = dr[StandardData.Properties.Standard].ToString().Trim();
            }
            return data;
        }
        /// <summary>
        /// 重写对象Equals方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            StandardData objBS = obj as StandardData;
            return (objBS != null && GuId.Equals(objBS.GuId));
        }
    }
}
