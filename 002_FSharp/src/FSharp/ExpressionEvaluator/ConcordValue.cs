/*
 * Wraps a debugger-engine CLR value and its inspection context behind IValue, so evaluator code
 * can ask for a value's type, error text, host object, fields, array elements and display string.
 * Every child obtained through Field or Element is wrapped again with the same context, so a whole
 * walk down an object graph shares one context. Reads that throw become unreadable values carrying
 * a message instead of exceptions, which lets a display continue past one bad member.
 */
namespace FSharp.ExpressionEvaluator {
    using Microsoft.VisualStudio.Debugger.Evaluation;
    using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
    using Microsoft.FSharp.Core;
    using System;
    using System.Threading;
    using Microsoft.VisualStudio.Debugger.Clr;
    using System.Runtime.CompilerServices;
    
    
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal partial class ConcordValue : IValue
    {
        
        /// <summary>
        /// Engine value that all the IValue members read from.
        /// </summary>
        internal DkmClrValue value;
        
        /// <summary>
        /// Passed to each engine call and to each child wrapper, so member and element reads use
        /// the same inspection context.
        /// </summary>
        internal DkmInspectionContext context;
        
        internal static System.Collections.ObjectModel.ReadOnlyCollection<string> noFormatSpecifiers;
        
        internal static int initProgress;
        
        /// <summary>
        /// Touching LmrTypeClosures.initialized forces that module's static initialisation before any
        /// ConcordValue member runs.
        /// </summary>
        static ConcordValue() {
            LmrTypeClosures.initialized = 0;
            _ = LmrTypeClosures.initialized;
        }
        
        internal ConcordValue(DkmClrValue value, DkmInspectionContext context) {
            this.value = value;
            this.context = context;
        }
        
        /// <summary>
        /// Gives callers an IValue that reports the message rather than a thrown exception; Field
        /// and Element use it when a read fails.
        /// </summary>
        internal static IValue Failed(string message)
        {
            return new LmrTypeClosures.UnreadableValue { message = message };
        }
        
        internal DkmClrValue Value
        {
            get {
                return this.value;
            }
        }
        
        IType IValue.Type
        {
            get {
                // The engine type is looked up in the LmrType set of the runtime instance that
                // owns the value, and then converted.
                DkmClrType type = this.value.Type;
                return LmrType.into(LmrType.typesOf(type.AppDomain.RuntimeInstance), type.GetLmrType());
            }
        }
        
        /// <summary>
        /// A value the engine could not read carries its error text as the host object.
        /// </summary>
        string IValue.Error
        {
            get {
                return this.value.ValueFlags.HasFlag(DkmClrValueFlags.Error) ? (string)this.value.HostObjectValue : null;
            }
        }
        
        bool IValue.IsNull
        {
            get {
                return this.value.IsNull;
            }
        }
        
        object IValue.HostValue
        {
            get {
                return this.value.HostObjectValue;
            }
        }
        
        IValue IValue.Field(string name)
        {
            IValue ivalue;
            try {
                // On failure the field name prefixes the message: reading Count and failing with
                // "Timeout" yields an unreadable value reading "Count: Timeout".
                ivalue = new ConcordValue(this.value.GetMemberValue(name, 4, null, this.context), this.context);
            }
            catch (Exception ex) {
                // Non-Exception throws arrive wrapped; the inner object is no exception, so the
                // wrapper's message, which names it, is shown.
                Exception ex2 = ex switch
                {
                    RuntimeWrappedException obj => obj.WrappedException as Exception ?? obj,
                    _ => ex,
                };
                ivalue = ConcordValue.Failed($"{name}: {ex2.Message}");
            }
            return ivalue;
        }
        
        int IValue.ArrayLength
        {
            get {
                // A non-array value has no dimensions and reports length zero. For a
                // multidimensional array only the first dimension is returned, so a 3 by 4 array
                // gives 3.
                System.Collections.ObjectModel.ReadOnlyCollection<int> dimensions = this.value.ArrayDimensions;
                if ((dimensions == null)) {
                    return 0;
                }
                return dimensions[0];
            }
        }
        
        IValue IValue.Element(int index)
        {
            IValue ivalue;
            try {
                // Only one index is passed, so this addresses the first dimension. A failure
                // becomes an unreadable value such as "[7]: message", and the invariant culture
                // keeps that prefix the same under any locale.
                ivalue = new ConcordValue(this.value.GetArrayElement(new int[] {
                                index}, this.context), this.context);
            }
            catch (Exception ex) {
                Exception ex2 = ex switch
                {
                    RuntimeWrappedException obj => obj.WrappedException as Exception ?? obj,
                    _ => ex,
                };
                ivalue = ConcordValue.Failed($"[{index.ToString(System.Globalization.CultureInfo.InvariantCulture)}]: {ex2.Message}");
            }
            return ivalue;
        }
        
        string IValue.FallbackDisplay() {
            // The engine's own display string is the fallback. If initProgress is still below 2,
            // FailStaticInit raises the initialisation failure before any engine call.
            if ((Volatile.Read(ref ConcordValue.initProgress) < 2)) {
                LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
            }
            
            return this.value.GetValueString(this.context, ConcordValue.noFormatSpecifiers);
        }
    }
}
