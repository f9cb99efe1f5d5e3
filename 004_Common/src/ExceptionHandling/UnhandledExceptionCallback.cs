/*
 * Delegate carrying sender, event args, a list of collected exceptions and a TraceSource.
 */
namespace ExceptionHandling
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    internal delegate void UnhandledExceptionCallback(object sender, EventArgs e, List<Exception> exceptions, TraceSource traceSource);
}
