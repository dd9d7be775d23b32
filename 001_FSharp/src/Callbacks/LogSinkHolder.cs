/*
 * Exposes one shared string sink; ReturnValues.log reads it to write messages.
 */
using Microsoft.FSharp.Core;

namespace Callbacks
{
    static class LogSinkHolder
    {
        internal static readonly FSharpFunc<string, Unit> LogWriter = FSharp.ExpressionEvaluator.ReturnValues.LogMessageWriter.Instance;
    }
}
