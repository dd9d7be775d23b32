using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Runtime.CompilerServices;
using IEnumerator = System.Collections.IEnumerator;

namespace FSharp.ExpressionEvaluator
{
[CompilationMapping(SourceConstructFlags.Module)]
    internal static class Lmr
    {
        /// <summary>
        /// Handle combinations of missing metadata and missing LMR functionality.
        /// </summary>
        [CompilationArgumentCounts(new int[] {
                1,
                1})]
        internal static T safe<T>(T fallback, FSharpFunc<Unit, T> f)
        {
            T result;
            try
            {
                // f receives null as the unit value, which is how F# represents unit.
                result = f.Invoke(null);
            }
            catch (Exception ex)
            {
                object error = ex;
                // A thrown object that is not an Exception reaches here wrapped, so it is
                // unwrapped to log the real thrown value.
                if (error is RuntimeWrappedException)
                {
                    error = ((RuntimeWrappedException)error).WrappedException;
                }
                Exception exception = (Exception)error;
                // Only the exception type name and message are logged; the stack trace is dropped.
                Log.write("LMR", string.Concat(exception.GetType().Name, ": ", exception.Message));
                // Any exception gives the fallback, so callers cannot tell a failed read from an
                // empty one.
                result = fallback;
            }
            return result;
        }

    }

}
