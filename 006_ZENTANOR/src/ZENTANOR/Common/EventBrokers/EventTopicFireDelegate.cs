/*
 * Declares the internal firing signature: sender and args, plus a list that collects exceptions
 * and a TraceSource.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ZENTANOR.Common.EventBrokers
{
    internal delegate void EventTopicFireDelegate(object sender, EventArgs e, System.Collections.Generic.List<System.Exception> exceptions, System.Diagnostics.TraceSource traceSource);
}
