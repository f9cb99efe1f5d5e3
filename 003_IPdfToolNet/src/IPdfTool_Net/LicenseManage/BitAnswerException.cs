/*
 * Exception holding an integer status code whose Message reads "Error Code: " followed by that
 * code, for example "Error Code: 20" for status 20.
 */
using System;
namespace Com.BitAnswer.Library
{
    public class BitAnswerException : System.Exception
    {
        private int _ErrorCode;
        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BitAnswerException(int status)
        {
            ErrorCode = status;
        }

        /// <summary>
        /// Built from ErrorCode on every read, so setting ErrorCode later changes the text.
        /// </summary>
        public override string Message
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "Error Code: " + ErrorCode; }
        }
    }
}
