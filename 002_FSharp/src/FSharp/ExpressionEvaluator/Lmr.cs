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
                // A thrown object that is not an Exception reaches here wrapped; being no
                // exception, it is logged through its wrapper.
                if (error is RuntimeWrappedException)
                {
                    error = ((RuntimeWrappedException)error).WrappedException;
                }
                Exception exception = error as Exception ?? ex;
                // Only the exception type name and message are logged; the stack trace is dropped.
                Log.write("LMR", string.Concat(exception.GetType().Name, ": ", exception.Message));
                // Any exception gives the fallback, so callers cannot tell a failed read from an
                // empty one.
                result = fallback;
            }
            return result;
        }

        /// <summary>
        /// Each attribute as the full name of its type and its constructor argument values, in order.
        /// </summary>
        internal static FSharpList<AttributeData> attributes(System.Collections.Generic.IList<Microsoft.VisualStudio.Debugger.Metadata.CustomAttributeData> data)
        {
            return ListModule.Map<Microsoft.VisualStudio.Debugger.Metadata.CustomAttributeData, AttributeData>(FSharpFunc<Microsoft.VisualStudio.Debugger.Metadata.CustomAttributeData, AttributeData>.FromConverter(a =>
                new AttributeData(a.Constructor.DeclaringType.FullName, ListModule.Map<Microsoft.VisualStudio.Debugger.Metadata.CustomAttributeTypedArgument, object>(FSharpFunc<Microsoft.VisualStudio.Debugger.Metadata.CustomAttributeTypedArgument, object>.FromConverter(arg => arg.Value), ListModule.OfSeq(a.ConstructorArguments)))), ListModule.OfSeq(data));
        }

        internal static IType type(Microsoft.VisualStudio.Debugger.Clr.DkmClrType t)
        {
            return LmrType.Of(t);
        }

        internal static Microsoft.VisualStudio.Debugger.Clr.DkmClrType clrType(Microsoft.VisualStudio.Debugger.Clr.DkmClrAppDomain appDomain, IType t)
        {
            return new ResultProviderStartup.CreateClrType(appDomain, t).Invoke(null);
        }
    }

}
