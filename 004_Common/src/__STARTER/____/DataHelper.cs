using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 数据处理类
    /// </summary>
    public class CalculateExpress
    {

        //存储表达式的数组
        OpereateItem[] opereateArray = new OpereateItem[22];
        //存储表达式的数组
        OpereateItem[] opereateArray2 = new OpereateItem[22];
        //分隔符集合
        string spritString = "*-+/()";
        //存储将要计算的语句
        ItemInfo[] stackArray = new ItemInfo[2000];
        #region  类的构造函数
        /// <summary>
        /// Assigning opereateArray[i].opereateString works in place because OpereateItem is a
        /// struct and an array element is a variable. Lookups stop at the first match, so for
        /// repeated names the lower index decides: ACOS ranks 6 stacked and 7 incoming, SIN 7 and
        /// 8, and ')' 9 and 0.
        /// </summary>
        public CalculateExpress()
        {

            opereateArray[1].opereateString = "LOG";
            opereateArray[1].opereateLevel = 1;

            opereateArray[2].opereateString = "+";
            opereateArray[2].opereateLevel = 3;

            opereateArray[3].opereateString = "*";
            opereateArray[3].opereateLevel = 5;

            opereateArray[4].opereateString = "ACOS";
            opereateArray[4].opereateLevel = 6;

            // '(' ranks 0 once stacked, so any operator that follows it is pushed above it.
            opereateArray[5].opereateString = "(";
            opereateArray[5].opereateLevel = 0;

            // ')' is never pushed by Execute, because its incoming rank of 0 cannot exceed any
            // stacked rank. This 9 matters only for the sentinel at OpereateStack[0].
            opereateArray[6].opereateString = ")";
            opereateArray[6].opereateLevel = 9;

            opereateArray[7].opereateString = "SIN";
            opereateArray[7].opereateLevel = 7;

            opereateArray[8].opereateString = ")";
            opereateArray[8].opereateLevel = 0;

            opereateArray[9].opereateString = "-";
            opereateArray[9].opereateLevel = 3;

            opereateArray[10].opereateString = "/";
            opereateArray[10].opereateLevel = 5;

            opereateArray[11].opereateString = "SIN";
            opereateArray[11].opereateLevel = 7;

            opereateArray[12].opereateString = "COS";
            opereateArray[12].opereateLevel = 7;

            opereateArray[13].opereateString = "TAN";
            opereateArray[13].opereateLevel = 7;

            opereateArray[14].opereateString = "COT";
            opereateArray[14].opereateLevel = 7;

            opereateArray[15].opereateString = "ASIN";
            opereateArray[15].opereateLevel = 7;

            opereateArray[16].opereateString = "ACOS";
            opereateArray[16].opereateLevel = 7;

            opereateArray[17].opereateString = "ATAN";
            opereateArray[17].opereateLevel = 7;

            opereateArray[18].opereateString = "ACOT";
            opereateArray[18].opereateLevel = 7;

            opereateArray[19].opereateString = "SQR";
            opereateArray[19].opereateLevel = 7;

            opereateArray[20].opereateString = "SQRT";
            opereateArray[20].opereateLevel = 7;

            opereateArray[21].opereateString = "ABS";
            opereateArray[21].opereateLevel = 7;



            opereateArray2[1].opereateString = "LOG";
            opereateArray2[1].opereateLevel = 1;

            opereateArray2[2].opereateString = "+";
            opereateArray2[2].opereateLevel = 2;

            opereateArray2[3].opereateString = "*";
            opereateArray2[3].opereateLevel = 4;

            opereateArray2[4].opereateString = "ACOS";
            opereateArray2[4].opereateLevel = 7;

            // An incoming rank of 10 is above every stacked rank (the maximum is 9), so an opening
            // bracket is always pushed.
            opereateArray2[5].opereateString = "(";
            opereateArray2[5].opereateLevel = 10;

            // An incoming ')' ranks 0, so the reduction loop pops every stacked operator with a
            // positive rank until it reaches '(' or the empty bottom slot, which both rank 0.
            opereateArray2[6].opereateString = ")";
            opereateArray2[6].opereateLevel = 0;

            opereateArray2[7].opereateString = "SIN";
            opereateArray2[7].opereateLevel = 8;

            opereateArray2[8].opereateString = ")";
            opereateArray2[8].opereateLevel = 0;

            opereateArray2[9].opereateString = "-";
            opereateArray2[9].opereateLevel = 2;

            opereateArray2[10].opereateString = "/";
            opereateArray2[10].opereateLevel = 4;

            opereateArray2[11].opereateString = "SIN";
            opereateArray2[11].opereateLevel = 9;

            opereateArray2[12].opereateString = "COS";
            opereateArray2[12].opereateLevel = 9;

            opereateArray2[13].opereateString = "TAN";
            opereateArray2[13].opereateLevel = 9;

            opereateArray2[14].opereateString = "COT";
            opereateArray2[14].opereateLevel = 9;

            opereateArray2[15].opereateString = "ASIN";
            opereateArray2[15].opereateLevel = 9;

            opereateArray2[16].opereateString = "ACOS";
            opereateArray2[16].opereateLevel = 9;

            opereateArray2[17].opereateString = "ATAN";
            opereateArray2[17].opereateLevel = 9;

            opereateArray2[18].opereateString = "ACOT";
            opereateArray2[18].opereateLevel = 9;

            opereateArray2[19].opereateString = "SQR";
            opereateArray2[19].opereateLevel = 9;

            opereateArray2[20].opereateString = "SQRT";
            opereateArray2[20].opereateLevel = 9;

            opereateArray2[21].opereateString = "ABS";
            opereateArray2[21].opereateLevel = 9;
        }
        #endregion
        /// <summary>
        /// 用于判断某个字符串是否为数字
        /// </summary>
        /// <param name="str">待判断的字符串</param>
        /// <returns>如果字符串为数字返回true,反之为false</returns>
        private bool IsNumber(string a)
        {
            // double.TryParse follows the current culture's number format. A null or empty string
            // gives false.
            double d;
            if (double.TryParse(a, out d))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获得数学算法操作符的优先级
        /// </summary>
        /// <param name="str">操作符字符</param>
        /// <returns>返回操作符的优先级</returns>
        private int GetOpereateInLevel(string a)
        {
            // Linear search from index 1. A string not in the table, including the null in an
            // unused stack slot, leaves level 0; this is what lets OpereateStack[1] act as the
            // empty bottom in Execute.
            int level = 0;
            for (int i = 1; i < opereateArray.Length; i++)
            {
                if (opereateArray[i].opereateString == a)
                {
                    level = opereateArray[i].opereateLevel;
                    break;
                }
            }
            return level;
        }
        /// <summary>
        /// 获得数学算法操作符的优先级
        /// </summary>
        /// <param name="str">操作符字符</param>
        /// <returns>返回操作符的优先级</returns>
        private int GetOpereateOutLevel(string a)
        {

            // Same first-match search over opereateArray2, with 0 for anything not found.
            int level = 0;
            for (int i = 1; i < opereateArray2.Length; i++)
            {
                if (opereateArray2[i].opereateString == a)
                {
                    level = opereateArray2[i].opereateLevel;
                    break;
                }
            }
            return level;
        }

        /// <summary>
        /// 对数字四舍五入取整
        /// </summary>
        /// <param name="result">需要取舍的数字</param>
        /// <returns>取舍后的数字</returns>
        private decimal Bankers(decimal result)
        {
            // Works on the decimal's text. It takes the first digit after '.' and the integer part
            // before it, and moves one away from zero when that digit is 5 or more. Example: 2.45
            // has digit 4 and returns 2, and -2.5 has integer part -2 and returns -3. Only one
            // digit is examined, so 2.49 also returns 2.
            String strResult = Convert.ToString(result);
            int dotIndex;
            double setResult = 0;
            double intResult = 0;

            //如果数值非整数
            dotIndex = strResult.IndexOf(".");
            // dotIndex is -1 for whole numbers, and also when Convert.ToString writes a different
            // decimal separator under the current culture. In both cases the value passes through
            // unchanged.
            if (dotIndex > 0)
            {
                intResult = Convert.ToDouble(strResult.Substring(dotIndex + 1, 1));
                // For values between -1 and 0 the text "-0" parses to zero. The sign test below
                // checks result rather than zero, so -0.7 still becomes -1.
                double zero = Convert.ToDouble(strResult.Substring(0, dotIndex));

                if (intResult >= 5)
                {
                    if (result >= 0)
                    {
                        setResult = zero + 1;
                    }
                    else
                    {
                        setResult = zero - 1;
                    }
                }
                else
                {
                    setResult = zero;
                }
            }
            else
            {
                setResult = Convert.ToDouble(result);
            }

            return Convert.ToDecimal(setResult);
        }
        /// <summary>
        /// 获得计算字符的类型
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>类型枚举</returns>

        private ItemType GetClassName(string str)
        {
            ItemType className = ItemType.Charset;
            // Exact matching keeps SQR and SQRT apart regardless of order. Names must be upper
            // case, which Execute ensures by uppercasing the expression before tokenizing.
            if (new List<string> { "ASIN", "ACOS", "ATAN", "ACOT", "SIN", "COS", "TAN", "COT", "SQRT", "SQR", "ABS" }.Contains(str))
            {
                className = ItemType.OpereateFun;
            }
            else if (IsNumber(str))
            {
                className = ItemType.Number;
            }
            else
            {
                // Any other text, such as A1, is treated as a variable name and resolved from the
                // Hashtable in Execute.
                className = ItemType.Charset;
            }

            return className;
        }

        /// <summary>
        /// 将计算字符串数据 解析成数据集合
        /// </summary>
        /// <param name="str">计算字符串</param>
        /// <returns>数据集合</returns>
        private ItemInfo[] GetInfoArray(string str)
        {
            List<ItemInfo> ItemArray = new List<ItemInfo>();
            string strItem = string.Empty;
            string strCharSet = string.Empty;

            // Collects non-separator characters into strCharSet and emits them as one token
            // whenever a separator arrives. Example: SIN(A1)*2) yields SIN, (, A1, ), *, 2, ).
            // Characters after the last separator are never emitted, so the ')' that Execute
            // appends is what flushes the final operand.
            for (int i = 0; i < str.Length; i++)
            {
                strItem = str.Substring(i, 1);



                // Spaces are skipped here too, although Execute has already removed them.
                if (strItem != " ")
                {
                    if (spritString.IndexOf(strItem) > -1)
                    {
                        if (strCharSet.Length > 0)
                        {
                            ItemInfo item = new ItemInfo();
                            item.className = GetClassName(strCharSet);
                            item.itemString = strCharSet;
                            ItemArray.Add(item);
                            strCharSet = string.Empty;
                        }
                        ItemInfo item2 = new ItemInfo();
                        // A separator is always typed as an operator, without going through
                        // GetClassName.
                        item2.className = ItemType.OpereateFun;
                        item2.itemString = strItem;
                        ItemArray.Add(item2);
                    }
                    else
                    {
                        strCharSet = strCharSet + strItem;
                    }

                }
            }
            return ItemArray.ToArray();
        }

        /// <summary>
        /// 对两个数字进行计算
        /// </summary>
        /// <param name="s">操作符</param>
        /// <param name="opr1">数字一</param>
        /// <param name="opr2">数字二</param>
        /// <returns>操作结果</returns>
        private string GetNextResult(string s, double opr1, double opr2)
        {

            // Any other operator, and division by zero, leave result at 0, so 5/0 evaluates to "0"
            // rather than infinity.
            double result = 0;

            if (s == "+")
            {
                result = opr1 + opr2;
            }
            else if (s == "-")
            {
                result = opr1 - opr2;
            }
            else if (s == "*")
            {
                result = opr1 * opr2;
            }
            else if (s == "/" && opr2 != 0)
            {
                result = opr1 / opr2;
            }
            return result.ToString();
        }

        /// <summary>
        /// 对上一个计算结果再次运算
        /// </summary>
        /// <param name="s">操作符</param>
        /// <param name="opr">需要计算的值</param>
        /// <returns>计算的结果</returns>

        private string GetNextResult(string s, double opr)
        {
            // The inverse functions return degrees by scaling Math results by 180/Math.PI; for
            // example, ASIN(1) gives 90. The forward functions scale their input by a fixed factor
            // before calling Math.Sin or Math.Cos, which take radians. An unrecognized name leaves
            // 0.
            double result = 0;

            switch (s.ToUpper())
            {
                case "ASIN":
                    {
                        result = Math.Asin(opr) * 180 / Math.PI;
                        break;
                    }
                case "ACOS":
                    {
                        result = Math.Acos(opr) * 180 / Math.PI;
                        break;
                    }
                case "ATAN":
                    {
                        result = Math.Atan(opr) * 180 / Math.PI;
                        break;
                    }
                case "ACOT":
                    {
                        // ACOT is computed as atan(1/opr), and an input of 0 returns 0 instead of
                        // dividing.
                        if (opr != 0)
                        {
                            result = Math.Atan(1 / opr) * 180 / Math.PI;
                        }
                        if (opr == 0)
                        {
                            result = 0;
                        }
                        break;
                    }
                case "SIN":
                    {
                        result = Math.Sin(0.017453292519943295 * opr);
                        break;
                    }
                case "COS":
                    {
                        result = Math.Cos(0.017453292519943295 * opr);
                        break;
                    }
                case "TAN":
                    {
                        // TAN and COT are formed from the ratio of sine and cosine rather than
                        // through Math.Tan.
                        result = Math.Sin(0.017453292519943295 * opr) / Math.Cos(0.017453292519943295 * opr);
                        break;
                    }
                case "COT":
                    {
                        result = Math.Cos(0.017453292519943295 * opr) / Math.Sin(0.017453292519943295 * opr);
                        break;
                    }
                case "SQRT":
                    {
                        result = Math.Sqrt(opr);
                        break;
                    }
                case "SQR":
                    {

                        // SQR squares its input while SQRT takes the root, so 3 gives 9 and about
                        // 1.732 respectively.
                        result = opr * opr;
                        break;
                    }
                case "ABS":
                    {

                        result = Math.Abs(opr);
                        break;
                    }
            }
            return result.ToString();
        }
        /// <summary>
        /// 开始计算数据
        /// </summary>
        /// <param name="str">需要计算的字符串</param>
        /// <returns>结果</returns>
        public string Execute(string expression)
        {
            // With no Hashtable, every variable name evaluates to 0.
            return Execute(expression, null);
        }

        /// <summary>
        /// 开始计算数据
        /// </summary>
        /// <param name="str">需要计算的字符串</param>
        /// <param name="hashtable">含有数据的hashtable</param>
        /// <returns>结果</returns>
        public string Execute(string expression, System.Collections.Hashtable hashtable)
        {
            // Null or empty input returns an empty string rather than a number.
            if (string.IsNullOrEmpty(expression))
            {
                return string.Empty;
            }

            expression = expression.Replace(" ", "");

            // A leading sign becomes a binary operation on zero, so -5 becomes 0-5, which the
            // operand stack can reduce.
            if (expression.StartsWith("+") || expression.StartsWith("-"))
            {
                expression = "0" + expression;
            }

            // Square brackets are folded into round ones, because the rank tables only know '('
            // and ')'.
            expression = expression.Replace("[", "(").Replace("]", ")");

            // Appends ')' when opening brackets are not outnumbered by closing ones. This bracket
            // pairs with the empty slot at OpereateStack[1], which ranks 0 like '(', and the loop
            // ends once that slot is popped. Example: 1+2 becomes 1+2), and (1+2) becomes (1+2)).
            if (expression.Count(c => c == '(') >= expression.Count(c => c == ')'))
            {
                expression = expression + ")";
            }

            // Operator names are tested with IndexOf as substrings. Names in strLastResult replace
            // the top operand, and those in strFrontResult combine the top two operands.
            string strLastResult = "ASIN,ACOS,ATAN,ACOT,SIN,COS,TAN,COT,SQRT,SQR,ABS";
            string strFrontResult = "+-/*";
            // Index of the top of OpereateStack. It starts at 1, where the slot is still null and
            // ranks 0, so that slot behaves like an implicit opening bracket.
            int CurrentOpereateIndex = 1;
            int curIndex = 0;
            // Points at the top operand. Slot 0 of ResultStack is not filled by pushes, so the
            // first operand lands in slot 1.
            int resultIndex = 0;
            string curCharSet = "";
            string curItemString = "";
            ItemType curItemType = ItemType.Number;
            bool flg = true;
            // Both stacks have fixed sizes: 100 operator slots and 200 operand slots.
            string[] OpereateStack = new string[100];
            // After the final ')' pops down to index 0, the push test compares against this
            // sentinel's rank of 9, so nothing is pushed there.
            OpereateStack[0] = ")";
            ResultItem[] ResultStack = new ResultItem[200];



            // Uppercasing before tokenizing makes function and variable names case-insensitive.
            // Hashtable keys are uppercased below to match.
            ItemInfo[] infoItems = GetInfoArray(expression.ToUpper());
            do
            {
                curItemString = infoItems[curIndex].itemString;
                curItemType = infoItems[curIndex].className;
                if (curItemString != null && curItemString.Length > 0)
                {
                    // Numbers and variable names go onto the operand stack, while operators and
                    // function names go through the rank comparison in the else branch.
                    if (curItemType != ItemType.OpereateFun)
                    {
                        resultIndex++;
                        ResultStack[resultIndex].ItemValue = infoItems[curIndex].itemString;
                        ResultStack[resultIndex].ItemType = infoItems[curIndex].className;
                        // Variable lookup compares each key, uppercased and trimmed, with the
                        // token. A match copies the value's ToString text, while no match or no
                        // Hashtable leaves "0".
                        if (ResultStack[resultIndex].ItemType == ItemType.Charset)
                        {
                            flg = false;
                            if (hashtable != null)
                            {
                                foreach (System.Collections.DictionaryEntry de in hashtable)
                                {
                                    if (de.Key.ToString().ToUpper().Trim() == ResultStack[resultIndex].ItemValue.Trim())
                                    {
                                        ResultStack[resultIndex].ItemValue = de.Value.ToString();
                                        flg = true;
                                        break;
                                    }
                                    else
                                    {
                                        flg = false;
                                    }
                                }
                            }
                            //如果没有找到，则赋值为0
                            if (!flg)
                            {
                                ResultStack[resultIndex].ItemValue = "0";
                            }
                        }
                        // ItemResult mirrors ItemValue so that a lone operand can be returned
                        // directly; for example, the expression 7 returns "7".
                        ResultStack[resultIndex].ItemResult = ResultStack[resultIndex].ItemValue;
                    }
                    else
                    {

                        // Reduce while the stacked operator ranks above the incoming one. In
                        // 1*2+3, the '+' arrives with 2 against '*' at 5, so 1*2 is reduced before
                        // '+' is pushed. In 1+2*3, the '*' arrives with 4 against 3 and is pushed
                        // instead.
                        while (GetOpereateInLevel(OpereateStack[CurrentOpereateIndex]) > GetOpereateOutLevel(curItemString))
                        {
                            curCharSet = OpereateStack[CurrentOpereateIndex];

                            //首先判断是否是运算的操作
                            if (strFrontResult.IndexOf(curCharSet) > -1)
                            {
                                // The left operand sits one below the top. The result overwrites
                                // it in both fields and the stack shrinks by one; for example, 8
                                // and 3 under '-' leave 5 in the lower slot.
                                ResultStack[resultIndex - 1].ItemResult = GetNextResult(curCharSet, System.Convert.ToDouble(ResultStack[resultIndex - 1].ItemValue), System.Convert.ToDouble(ResultStack[resultIndex].ItemValue));
                                ResultStack[resultIndex - 1].ItemValue = ResultStack[resultIndex - 1].ItemResult;
                                resultIndex--;
                            }
                            if (strLastResult.IndexOf(curCharSet) > -1)
                            {
                                // A function replaces the top operand in place without changing
                                // resultIndex. In SIN(30)+1 this happens when '+' arrives, after
                                // the bracket has already been closed.
                                ResultStack[resultIndex].ItemResult = GetNextResult(curCharSet, System.Convert.ToDouble(ResultStack[resultIndex].ItemValue));
                                ResultStack[resultIndex].ItemValue = ResultStack[resultIndex].ItemResult;
                            }
                            CurrentOpereateIndex--;

                        }
                        // Equal ranks arise when ')' meets '(' or the empty bottom slot, which
                        // both rank 0. The bracket pair is discarded without pushing ')'.
                        if ((GetOpereateInLevel(OpereateStack[CurrentOpereateIndex]) == GetOpereateOutLevel(curItemString)))
                        {
                            if (curItemString == ")")
                            {
                                CurrentOpereateIndex--;
                            }
                        }

                        // Push when the incoming operator outranks the top. A ')' ranks 0, so it
                        // never passes this test.
                        if (GetOpereateInLevel(OpereateStack[CurrentOpereateIndex]) < GetOpereateOutLevel(curItemString))
                        {
                            CurrentOpereateIndex++;
                            OpereateStack[CurrentOpereateIndex] = curItemString;
                        }
                    }

                }
                else
                {

                    // An empty token ends evaluation with the current top result.
                    return ResultStack[resultIndex].ItemResult;

                }
                curIndex++;
            }
            while (curItemString != ")" || CurrentOpereateIndex > 0);
            // The do-while stops only after a ')' has brought the operator index down to 0,
            // meaning the final bracket popped the bottom slot. The answer is the ItemResult at
            // the top of the operand stack; tracing 1+2 leaves "3" in slot 1.
            return ResultStack[resultIndex].ItemResult;
        }

        /// <summary>
        ///  计算结果（静态方法调用）
        /// </summary>
        /// <param name="str">计算字符串</param>
        /// <param name="hashtable">额外提供数据</param>
        /// <returns>计算结果</returns>
        public static string Execute2(string expression)
        {
            return Execute2(expression, null);
        }

        /// <summary>
        /// 计算结果（静态方法调用）
        /// </summary>
        /// <param name="str">计算字符串</param>
        /// <param name="hashtable">额外提供数据</param>
        /// <returns>计算结果</returns>
        public static string Execute2(string expression, System.Collections.Hashtable hashtable)
        {
            // Each call creates a new instance, so both rank tables are rebuilt and calls share no
            // state.
            CalculateExpress cExpress = new CalculateExpress();
            return cExpress.Execute(expression, hashtable);
        }
        /// <summary>
        /// 计算类型
        /// </summary>
        private enum ItemType
        {
            //数字类型
            Number,
            //在算术表达式中表示变量
            //等字母连起来的计算字符,
            Charset,
            //在算术表达式中表示操作符
            //'+','-','*','/'
            //也可以是sin等运算
            OpereateFun
        }

        /// <summary>
        /// 计算字符的基本单位
        /// </summary>
        private struct ItemInfo
        {
            /// <summary>
            /// 计算类型
            /// </summary>
            public ItemType className;

            /// <summary>
            /// 计算字符串
            /// </summary>
            public string itemString;

            /// <summary>
            /// 重新写ToString方法
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // Combines the token's ItemType name and its text into one readable string.
                return "类型：=" + className.ToString() + "  对象：=" + itemString;
            }
        }
        /// <summary>
        /// 数据单位
        /// </summary>
        private struct ResultItem
        {
            /// <summary>
            /// 结果类型
            /// </summary>
            public ItemType ItemType;

            /// <summary>
            /// 为变量时候的值
            /// </summary>
            public string ItemValue;

            /// <summary>
            /// 计算结果
            /// </summary>
            public string ItemResult;
        }


        /// <summary>
        /// 操作符的实体类
        /// </summary>
        private struct OpereateItem
        {
            /// <summary>
            /// 优先级
            /// </summary>
            public int opereateLevel;

            /// <summary>
            /// 操作符
            /// </summary>
            public string opereateString;
        }
    }





}
