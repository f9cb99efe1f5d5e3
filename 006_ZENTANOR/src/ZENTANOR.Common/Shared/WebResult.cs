/*
 * Extends the non-generic WebResult with a typed data payload and an integer total, passing state,
 * message or exception through to the base constructors.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    public class WebResult<T1> : WebResult
    {
        protected T1 m_data;

        /// <summary>
        /// Stays 0 unless set through the four-argument constructor or the total property.
        /// </summary>
        protected int m_total;

        public WebResult() { }

        public WebResult(WebResultState state) : base(state) { }

        public WebResult(string msg) : base(msg) { }

        public WebResult(WebResultState state, string msg) : base(state,msg) { }

        public WebResult(WebResultState state, string msg, T1 data) : base(state,msg) { m_data = data; }

        public WebResult(WebResultState state, string msg, T1 data,int total) : base(state, msg) { m_data = data;m_total = total; }
        
        /// <summary>
        /// When bllResult is null, SetResult is skipped, so data and total keep their defaults.
        /// </summary>
        public WebResult(BaseResult bllResult)
        {
            if (bllResult != null)
            {
                SetResult(bllResult);
            }
        }

        public WebResult(Exception ex) : base(ex) { }

        public T1 data
        {
            get { return this.m_data; }
            set { this.m_data = value; }
        }

        public int total
        {
            get { return this.m_total; }
            set { this.m_total = value; }
        }
    }
}
