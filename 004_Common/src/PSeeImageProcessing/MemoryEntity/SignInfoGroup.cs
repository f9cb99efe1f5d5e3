/*
 * A mutable data holder that groups a list of SignInfo items with a client-area size, a location,
 * the signature image name, a page category, a rotation value and a clicked flag; each property
 * only reads or writes its backing field.
 */
using System.Collections.Generic;

namespace ZENTANOR.Common.PSee.MemoryEntity
{
    public class SignInfoGroup
    {
        /// <summary>
        /// Stays null until SignInfos is assigned; the class never creates the list.
        /// </summary>
        private List<SignInfo> _signInfos;//签名信息列表
        private int _winClientWidth;
        private int _winClientHeight;
        /// <summary>
        /// LocationX and LocationY start at -1, while every other numeric field starts at 0.
        /// </summary>
        private int _locationX = -1;
        private int _locationY = -1;
        private string _signImageName;
        private string _pageCategory;
        private int _rotate;
        private bool _isClicked;

        public List<SignInfo> SignInfos
        {
            get { return _signInfos; }
            set { _signInfos = value; }
        }

        public int LocationX
        {
            get { return _locationX; }
            set { _locationX = value; }
        }

        public int LocationY
        {
            get { return _locationY; }
            set { _locationY = value; }
        }

        public string SignImageName
        {
            get { return _signImageName; }
            set { _signImageName = value; }
        }

        public string PageCategory
        {
            get { return _pageCategory; }
            set { _pageCategory = value; }
        }

        public int Rotate
        {
            get { return _rotate; }
            set { _rotate = value; }
        }
        public int WinClientWidth
        {
            get { return _winClientWidth; }
            set { _winClientWidth = value; }
        }

        public int WinClientHeight
        {
            get { return _winClientHeight; }
            set { _winClientHeight = value; }
        }
        public bool IsClicked
        {
            get { return _isClicked; }
            set { _isClicked = value; }
        }
    }
}
