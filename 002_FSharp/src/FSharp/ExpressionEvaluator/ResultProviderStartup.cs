/*
 * Sets up the result provider's shared state once and supplies the small function objects it hands
 * around as callbacks during debugger evaluation. The static constructor assigns the logger, an
 * empty format-specifier list, two custom-type-info decoders and a raw-context mapper into
 * ResultProvider fields, raising ResultProvider.initProgress after each one. GetRawViewResult and
 * GetRowResult check that counter before reading noFormatSpecifiers. Most other classes either
 * start an asynchronous debugger request, taking a work list and a completion routine, or handle
 * that request's completion, and several pairs come with a label string used for logging. Children
 * are listed in two stages: FSharpChildrenStep evaluates the first page, RowResult fills one row
 * at a time and ChildrenEvaluated returns the page, while later pages come back through GetItems
 * and ItemsEvaluated.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WorkList = Microsoft.VisualStudio.Debugger.DkmWorkList;

namespace FSharp.ExpressionEvaluator
{
  /// <summary>
  /// Holds the one-time initializer for ResultProvider's shared fields and nests the callback
  /// classes; each class keeps in public fields the values it needs when it is invoked later.
  /// </summary>
  internal static class ResultProviderStartup
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int init;

    /// <summary>
    /// Each field is assigned before initProgress is raised with a volatile write, so a reader that
    /// sees initProgress at or above a threshold also sees every field assigned before it. Keep
    /// each assignment ahead of its matching write when reordering.
    /// </summary>
    static ResultProviderStartup()
    {
      // The logger is assigned first so that every later step, including the message two lines
      // down, can log.
      ResultProvider.log = LogMessage.Instance;
      // initProgress reaches 1 once log is set, so logging is usable from this point; the values
      // 1, 3, 7, 8 and 20 only need to keep rising in this order.
      Volatile.Write(ref ResultProvider.initProgress, 1);
      // Goes through LogMessage, so the text reaches Log.write under the "RP" tag.
      ResultProvider.log.Invoke("ResultProvider loaded");
      // One empty read-only list is shared by every GetResult call in this class that passes no
      // format specifiers, so no list is built per call.
      ResultProvider.noFormatSpecifiers = new ReadOnlyCollection<string>(Array.Empty<string>());
      // Readers that need noFormatSpecifiers check for initProgress at or above 3, so this write
      // has to follow that assignment.
      Volatile.Write(ref ResultProvider.initProgress, 3);
      // Decodes an F# type name from custom type info; it is published before initProgress reaches
      // 7.
      ResultProvider.fsharpTypeName = FSharpTypeName.Instance;
      Volatile.Write(ref ResultProvider.initProgress, 7);
      // Decodes the list of compiler generated names from custom type info; it is published before
      // initProgress reaches 8.
      ResultProvider.compilerGeneratedNames = CompilerGeneratedNames.Instance;
      Volatile.Write(ref ResultProvider.initProgress, 8);
      // Adds ShowValueRaw to an inspection context; it is the last field assigned before the final
      // value, 20.
      ResultProvider.rawContext = RawContext.Instance;
      Volatile.Write(ref ResultProvider.initProgress, 20);
    }

    /// <summary>
    /// Logger in F# function form, so F# code can call ResultProvider.log with a string. It
    /// forwards to Log.write under the "RP" tag and returns null, which is the runtime value of F#
    /// unit.
    /// </summary>
    [Serializable]
    internal sealed class LogMessage : FSharpFunc<string, Unit>
    {
      [DebuggerNonUserCode]
      internal LogMessage() { }
      public override Unit Invoke(string message) {
        Log.write("RP", message);
        return null;
      }
      /// <summary>
      /// The class holds no state, so a single shared instance serves every caller.
      /// </summary>
      internal static readonly LogMessage Instance = new LogMessage();
    }
    /// <summary>
    /// Deferred conversion of a DkmClrType into an IType. It reads the type's metadata form with
    /// GetLmrType and wraps it with LmrType.into, using the type set of the type's runtime
    /// instance. The result is always Some.
    /// </summary>
    [Serializable]
    internal sealed class LmrTypeOf : FSharpFunc<Unit, FSharpOption<IType>>
    {
      /// <summary>
      /// Read on every Invoke, so each call repeats the conversion rather than caching it.
      /// </summary>
      public DkmClrType t;
      [DebuggerNonUserCode]
      internal LmrTypeOf(DkmClrType t) { this.t = t; }
      public override FSharpOption<IType> Invoke(Unit unitVar0) => FSharpOption<IType>.Some(LmrType.into(LmrType.typesOf(t.AppDomain.RuntimeInstance), t.GetLmrType()));
    }
    /// <summary>
    /// Two-argument decoder passed to ResultProvider.decodeTypeInfo. Deriving from
    /// OptimizedClosures.FSharpFunc lets it be invoked with both the Guid and the byte payload at
    /// once. It returns whatever option FSharpTypes.TypeInfo.tryDecode yields.
    /// </summary>
    [Serializable]
    internal sealed class DecodeTypeInfo : OptimizedClosures.FSharpFunc<Guid, byte[], FSharpOption<string>>
    {
      [DebuggerNonUserCode]
      internal DecodeTypeInfo() { }
      public override FSharpOption<string> Invoke(Guid id, byte[] payload) => FSharpTypes.TypeInfo.tryDecode(id, payload);
      internal static readonly DecodeTypeInfo Instance = new DecodeTypeInfo();
    }
    /// <summary>
    /// Reads an F# type name from a value's custom type info by passing the "F# type info" label
    /// and DecodeTypeInfo to ResultProvider.decodeTypeInfo.
    /// </summary>
    [Serializable]
    internal sealed class FSharpTypeName : FSharpFunc<DkmClrCustomTypeInfo, FSharpOption<string>>
    {
      [DebuggerNonUserCode]
      internal FSharpTypeName() { }
      public override FSharpOption<string> Invoke(DkmClrCustomTypeInfo customTypeInfo) => ResultProvider.decodeTypeInfo<string>("F# type info", DecodeTypeInfo.Instance, customTypeInfo);
      internal static readonly FSharpTypeName Instance = new FSharpTypeName();
    }
    /// <summary>
    /// Same two-argument decoder shape as DecodeTypeInfo, but it goes through
    /// FSharpTypes.CompilerGenerated.tryDecode and yields a list of names.
    /// </summary>
    [Serializable]
    internal sealed class DecodeCompilerGenerated : OptimizedClosures.FSharpFunc<Guid, byte[], FSharpOption<FSharpList<string>>>
    {
      [DebuggerNonUserCode]
      internal DecodeCompilerGenerated() { }
      public override FSharpOption<FSharpList<string>> Invoke(Guid id, byte[] payload) => FSharpTypes.CompilerGenerated.tryDecode(id, payload);
      internal static readonly DecodeCompilerGenerated Instance = new DecodeCompilerGenerated();
    }
    [Serializable]
    internal sealed class CompilerGeneratedNames : FSharpFunc<DkmClrCustomTypeInfo, FSharpOption<FSharpList<string>>>
    {
      [DebuggerNonUserCode]
      internal CompilerGeneratedNames() { }
      public override FSharpOption<FSharpList<string>> Invoke(DkmClrCustomTypeInfo customTypeInfo) => ResultProvider.decodeTypeInfo<FSharpList<string>>("compiler generated names", DecodeCompilerGenerated.Instance, customTypeInfo);
      internal static readonly CompilerGeneratedNames Instance = new CompilerGeneratedNames();
    }
    /// <summary>
    /// Builds an intermediate result from a single name, which is used as name, full name and
    /// expression alike. The language comes from the captured context and the runtime instance from
    /// the captured frame.
    /// </summary>
    [Serializable]
    internal sealed class IntermediateResult : FSharpFunc<string, DkmEvaluationResult>
    {
      public DkmInspectionContext context;
      public DkmStackWalkFrame frame;
      [DebuggerNonUserCode]
      internal IntermediateResult(DkmInspectionContext context, DkmStackWalkFrame frame) { this.context = context; this.frame = frame; }
      public override DkmEvaluationResult Invoke(string name) => DkmIntermediateEvaluationResult.Create(context, frame, name, name, name, context.Language, frame.RuntimeInstance, null);
    }
    /// <summary>
    /// Maps a row index to a row. Indexes below the child count are child rows; every index from
    /// count upward maps to the raw view row, so the raw view sits after the last child. With count = 3,
    /// indexes 0 to 2 are children and 3 is raw view.
    /// </summary>
    [Serializable]
    internal sealed class ChildOrRawViewRow : FSharpFunc<int, Row>
    {
      /// <summary>
      /// count bounds the valid child indexes, and item produces the child at a given index.
      /// </summary>
      public FSharpValues.Paged<FSharpValues.Child> children;
      [DebuggerNonUserCode]
      internal ChildOrRawViewRow(FSharpValues.Paged<FSharpValues.Child> children) { this.children = children; }
      public override Row Invoke(int i) {
        // Only indexes below count reach children.item, so the item function is never asked for an
        // index at or past the end.
        if (i < children.count) {
          return Row.NewChildRow(children.item.Invoke(i));
        }
        return Row.RawViewRow;
      }
    }
    /// <summary>
    /// Deferred conversion from an IType back to a DkmClrType in the captured app domain. t.Native
    /// is cast to the debugger's metadata Type, so an IType whose Native is any other object makes
    /// the cast throw.
    /// </summary>
    [Serializable]
    internal sealed class CreateClrType : FSharpFunc<Unit, DkmClrType>
    {
      public DkmClrAppDomain appDomain;
      public IType t;
      [DebuggerNonUserCode]
      internal CreateClrType(DkmClrAppDomain appDomain, IType t) { this.appDomain = appDomain; this.t = t; }
      public override DkmClrType Invoke(Unit unitVar0) {
        return DkmClrType.Create(appDomain, (Microsoft.VisualStudio.Debugger.Metadata.Type)t.Native);
      }
    }
    /// <summary>
    /// Maps an inspection context to one carrying the ShowValueRaw evaluation flag, by way of
    /// WorkLists.withEvaluationFlags.
    /// </summary>
    [Serializable]
    internal sealed class RawContext : FSharpFunc<DkmInspectionContext, DkmInspectionContext>
    {
      [DebuggerNonUserCode]
      internal RawContext() { }
      public override DkmInspectionContext Invoke(DkmInspectionContext c) => WorkLists.withEvaluationFlags(DkmEvaluationFlags.ShowValueRaw, c);
      internal static readonly RawContext Instance = new RawContext();
    }
    /// <summary>
    /// Completion for the raw-view evaluation. On failure it reports an error to k. On success it
    /// requests the returned result's children through WorkLists.complete, tagged "RP" and labelled
    /// by RawViewChildrenLabel, with ForwardChildren passing them on to k.
    /// </summary>
    [Serializable]
    internal sealed class RawViewChildren : FSharpFunc<DkmEvaluationAsyncResult, Unit>
    {
      public WorkList workList;
      public int initialRequestSize;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> k;
      public DkmInspectionContext context;
      [DebuggerNonUserCode]
      internal RawViewChildren(WorkList workList, int initialRequestSize, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k, DkmInspectionContext context) { this.workList = workList; this.initialRequestSize = initialRequestSize; this.k = k; this.context = context; }
      public override Unit Invoke(DkmEvaluationAsyncResult r) {
        DkmEvaluationResult csharp = r.Result;
        // The object cast makes this a reference check that no overloaded operator can change. A
        // null Result carries only an error code, which is formatted as eight uppercase hex
        // digits, so an ErrorCode of 255 reads "Raw View: error 0x000000FF".
        if ((object)csharp == null) {
          k.Invoke(DkmGetChildrenAsyncResult.CreateErrorResult(new Exception("Raw View: error 0x" + string.Format(CultureInfo.InvariantCulture, "{0:X8}", r.ErrorCode))));
          return null;
        }
        // Each branch calls k once: here the children request runs against the same work list, and
        // its result reaches k unchanged.
        WorkLists.complete<DkmGetChildrenAsyncResult>("RP", RawViewChildrenLabel.Instance, workList, new GetCSharpChildren(initialRequestSize, context, csharp), new ForwardChildren(k));
        return null;
      }
    }
    [Serializable]
    internal sealed class RawViewChildrenLabel : FSharpFunc<Unit, string>
    {
      [DebuggerNonUserCode]
      internal RawViewChildrenLabel() { }
      public override string Invoke(Unit unitVar0) => "Raw View children";
      internal static readonly RawViewChildrenLabel Instance = new RawViewChildrenLabel();
    }
    /// <summary>
    /// Asks the captured result for its own children, keeping the caller's initial request size and
    /// context and delivering to k.
    /// </summary>
    [Serializable]
    internal sealed class GetCSharpChildren : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmGetChildrenAsyncResult>, Unit>
    {
      public int initialRequestSize;
      public DkmInspectionContext context;
      public DkmEvaluationResult csharp;
      [DebuggerNonUserCode]
      internal GetCSharpChildren(int initialRequestSize, DkmInspectionContext context, DkmEvaluationResult csharp) { this.initialRequestSize = initialRequestSize; this.context = context; this.csharp = csharp; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k) {
        csharp.GetChildren(workList, initialRequestSize, context, k);
        return null;
      }
    }
    /// <summary>
    /// Wraps a DkmCompletionRoutine as an F# function so that it can be passed where
    /// WorkLists.complete takes one; the result passes through unchanged.
    /// </summary>
    [Serializable]
    internal sealed class ForwardChildren : FSharpFunc<DkmGetChildrenAsyncResult, Unit>
    {
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> k;
      [DebuggerNonUserCode]
      internal ForwardChildren(DkmCompletionRoutine<DkmGetChildrenAsyncResult> k) { this.k = k; }
      public override Unit Invoke(DkmGetChildrenAsyncResult result) { k.Invoke(result); return null; }
    }
    [Serializable]
    internal sealed class RawViewLabel : FSharpFunc<Unit, string>
    {
      [DebuggerNonUserCode]
      internal RawViewLabel() { }
      public override string Invoke(Unit unitVar0) => "Raw View";
      internal static readonly RawViewLabel Instance = new RawViewLabel();
    }
    /// <summary>
    /// Re-evaluates the parent value for the raw view row. It uses the same CLR value and declared
    /// type, with no custom type info and no format specifiers, the name "Raw View" and the full
    /// name from ResultProvider.rawFullName. The context passed in decides how the value is shown.
    /// </summary>
    [Serializable]
    internal sealed class GetRawViewResult : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmEvaluationAsyncResult>, Unit>
    {
      public FSharpResultData parent;
      public DkmInspectionContext context;
      [DebuggerNonUserCode]
      internal GetRawViewResult(FSharpResultData parent, DkmInspectionContext context) { this.parent = parent; this.context = context; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmEvaluationAsyncResult> k) {
        // Fails fast if the static initializer has not yet published noFormatSpecifiers; the
        // startup constructor raises initProgress to 3 only after that field is assigned.
        if (Volatile.Read(ref ResultProvider.initProgress) < 3) LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
        parent.clrValue.GetResult(workList, parent.declaredType, null, context, ResultProvider.noFormatSpecifiers, "Raw View", ResultProvider.rawFullName(parent), k);
        return null;
      }
    }
    /// <summary>
    /// Predicate that keeps a child only if it is a results view, recognised either by a full name
    /// ending in ", results" or by the exact name "Results View".
    /// </summary>
    [Serializable]
    internal sealed class IsResultsView : FSharpFunc<DkmEvaluationResult, bool>
    {
      [DebuggerNonUserCode]
      internal IsResultsView() { }
      public override bool Invoke(DkmEvaluationResult r) {
        // FullName may be null, so it is tested before EndsWith; this EndsWith overload compares
        // using the current culture.
        if (r.FullName != null && r.FullName.EndsWith(", results")) return true;
        // string.Equals is ordinal and accepts nulls, so a null Name gives false rather than
        // throwing.
        return string.Equals(r.Name, "Results View");
      }
      internal static readonly IsResultsView Instance = new IsResultsView();
    }
    /// <summary>
    /// Reshapes the children reported for a sequence. Only results-view children are kept, a raw
    /// view row is added after them, and ResultProvider.staticRows pages the combined array before
    /// k receives it.
    /// </summary>
    [Serializable]
    internal sealed class SequenceChildrenResult : FSharpFunc<DkmGetChildrenAsyncResult, Unit>
    {
      public int initialRequestSize;
      public DkmInspectionContext context;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> k;
      public FSharpResultData parent;
      public DkmStackWalkFrame frame;
      public FSharpFunc<DkmEvaluationResult, bool> isResultsView;
      [DebuggerNonUserCode]
      internal SequenceChildrenResult(int initialRequestSize, DkmInspectionContext context, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k, FSharpResultData parent, DkmStackWalkFrame frame, FSharpFunc<DkmEvaluationResult, bool> isResultsView) { this.initialRequestSize = initialRequestSize; this.context = context; this.k = k; this.parent = parent; this.frame = frame; this.isResultsView = isResultsView; }
      public override Unit Invoke(DkmGetChildrenAsyncResult r) {
        // With no initial children there is nothing to filter, so r goes to k as it is and no raw
        // view row is added.
        if (r.InitialChildren == null) {
          k.Invoke(r);
          return null;
        }
        // Example: children [Results View, Count] filter down to [Results View], and the raw view
        // row then makes [Results View, Raw View].
        var collector = new ArrayCollector<DkmEvaluationResult>();
        collector.AddMany(ArrayModule.Filter(isResultsView, r.InitialChildren));
        collector.Add(ResultProvider.rawViewRow(context, frame, parent));
        var collected = collector.Close();
        k.Invoke(ResultProvider.staticRows(collected, initialRequestSize, frame, context));
        return null;
      }
    }
    [Serializable]
    internal sealed class SequenceChildrenLabel : FSharpFunc<Unit, string>
    {
      [DebuggerNonUserCode]
      internal SequenceChildrenLabel() { }
      public override string Invoke(Unit unitVar0) => "sequence children";
      internal static readonly SequenceChildrenLabel Instance = new SequenceChildrenLabel();
    }
    /// <summary>
    /// Asks the value from before retyping for its children, always with an initial request size of
    /// 100 instead of the caller's size.
    /// </summary>
    [Serializable]
    internal sealed class GetOriginalChildren : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmGetChildrenAsyncResult>, Unit>
    {
      public RetypedData retyped;
      public DkmInspectionContext context;
      [DebuggerNonUserCode]
      internal GetOriginalChildren(RetypedData retyped, DkmInspectionContext context) { this.retyped = retyped; this.context = context; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k) {
        retyped.original.GetChildren(workList, 100, context, k);
        return null;
      }
    }
    /// <summary>
    /// Completion for one row in a row-by-row evaluation. Every RowResult in a batch shares the
    /// same results array; each one fills slot i and then starts the next index, so rows are
    /// evaluated strictly one after another.
    /// </summary>
    [Serializable]
    internal sealed class RowResult : FSharpFunc<DkmEvaluationAsyncResult, Unit>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public WorkList workList;
      public DkmInspectionContext context;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResultData parent;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Row[] rows;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<DkmEvaluationResult[], Unit> k;
      public DkmEvaluationResult[] results;
      public DkmStackWalkFrame frame;
      public int i;
      public bool editable;
      [DebuggerNonUserCode]
      internal RowResult(WorkList workList, DkmInspectionContext context, FSharpResultData parent, Row[] rows, FSharpFunc<DkmEvaluationResult[], Unit> k, DkmEvaluationResult[] results, DkmStackWalkFrame frame, int i, bool editable) { this.workList = workList; this.context = context; this.parent = parent; this.rows = rows; this.k = k; this.results = results; this.frame = frame; this.i = i; this.editable = editable; }
      public override Unit Invoke(DkmEvaluationAsyncResult r) {
        var result = r.Result;
        if ((object)result != null) {
          // Editable rows are stored as they are; other rows are first wrapped by
          // ResultProvider.readOnly.
          if (editable) {
            results[i] = result;
          }
          else {
            results[i] = ResultProvider.readOnly(result);
          }
        }
        else {
          // A failed row still fills its slot, with a failed result named "?" and an eight-digit
          // hex error code such as "error 0x000000FF", so the array has no gaps and the later rows
          // still run.
          results[i] = DkmFailedEvaluationResult.Create(context, frame, "?", null, "error 0x" + string.Format(CultureInfo.InvariantCulture, "{0:X8}", r.ErrorCode), DkmEvaluationResultFlags.None, null);
        }

        // This runs only after slot i has been written, in both branches, so the next row never
        // starts before the current one is stored.
        ResultProviderHelpers.evaluateRowsFrom(workList, context, parent, rows, k, results, frame, i + 1);
        return null;
      }
    }
    /// <summary>
    /// Log label that names the row's child, for example "row 'Item1'" for a child named Item1.
    /// </summary>
    [Serializable]
    internal sealed class RowLabel : FSharpFunc<Unit, string>
    {
      public FSharpValues.Child child;
      [DebuggerNonUserCode]
      internal RowLabel(FSharpValues.Child child) { this.child = child; }
      public override string Invoke(Unit unitVar0) => "row '" + child.name + "'";
    }
    /// <summary>
    /// Evaluates one child row from its captured value and declared type, passing no custom type
    /// info and no format specifiers.
    /// </summary>
    [Serializable]
    internal sealed class GetRowResult : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmEvaluationAsyncResult>, Unit>
    {
      public DkmInspectionContext context;
      public FSharpValues.Child child;
      public string fullName;
      public ConcordValue v;
      public DkmClrType declared;
      [DebuggerNonUserCode]
      internal GetRowResult(DkmInspectionContext context, FSharpValues.Child child, string fullName, ConcordValue v, DkmClrType declared) { this.context = context; this.child = child; this.fullName = fullName; this.v = v; this.declared = declared; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmEvaluationAsyncResult> k) {
        // noFormatSpecifiers is read on the following line, so this needs the same initProgress
        // guard as GetRawViewResult.
        if (Volatile.Read(ref ResultProvider.initProgress) < 3) LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
        // The child's name is used as the row name, and fullName is passed as given.
        v.value.GetResult(workList, declared, null, context, ResultProvider.noFormatSpecifiers, child.name, fullName, k);
        return null;
      }
    }
    /// <summary>
    /// Wraps an evaluation completion routine so that the traced call is marked completed before
    /// the result is forwarded. Because of that order, the call is closed even if the forwarded
    /// routine throws.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TracedEvaluationCompletion
    {
      public DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Log.TracedCall call;
      public TracedEvaluationCompletion(DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine, Log.TracedCall call) { this.completionRoutine = completionRoutine; this.call = call; }
      internal void Invoke(DkmEvaluationAsyncResult r) { call.Completed(); completionRoutine.Invoke(r); }
    }
    /// <summary>
    /// Forwards every captured argument unchanged to DkmClrValue.GetResult; only the work list and
    /// completion routine are supplied when it is invoked.
    /// </summary>
    [Serializable]
    internal sealed class GetResultCall : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmEvaluationAsyncResult>, Unit>
    {
      public DkmClrValue clrValue;
      public DkmClrType declaredType;
      public DkmClrCustomTypeInfo customTypeInfo;
      public DkmInspectionContext inspectionContext;
      public ReadOnlyCollection<string> formatSpecifiers;
      public string resultName;
      public string resultFullName;
      [DebuggerNonUserCode]
      internal GetResultCall(DkmClrValue clrValue, DkmClrType declaredType, DkmClrCustomTypeInfo customTypeInfo, DkmInspectionContext inspectionContext, ReadOnlyCollection<string> formatSpecifiers, string resultName, string resultFullName) { this.clrValue = clrValue; this.declaredType = declaredType; this.customTypeInfo = customTypeInfo; this.inspectionContext = inspectionContext; this.formatSpecifiers = formatSpecifiers; this.resultName = resultName; this.resultFullName = resultFullName; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine) {
        clrValue.GetResult(workList, declaredType, customTypeInfo, inspectionContext, formatSpecifiers, resultName, resultFullName, completionRoutine);
        return null;
      }
    }
    [Serializable]
    internal sealed class GetResultLabel : FSharpFunc<Unit, string>
    {
      public string resultName;
      [DebuggerNonUserCode]
      internal GetResultLabel(string resultName) { this.resultName = resultName; }
      /// <summary>
      /// Log label built from the result name, for example "GetResult 'x'" for a result named x.
      /// </summary>
      public override string Invoke(Unit unitVar0) => "GetResult '" + resultName + "'";
    }
    /// <summary>
    /// Completion for GetResultCall. When fsharp is set, the result goes through
    /// ResultProviderHelpers.retypeOrKeep with the value, declared type, context and decoded F#
    /// name before reaching the completion routine.
    /// </summary>
    [Serializable]
    internal sealed class GetResultCompletion : FSharpFunc<DkmEvaluationAsyncResult, Unit>
    {
      public DkmClrValue clrValue;
      public DkmClrType declaredType;
      public DkmInspectionContext inspectionContext;
      public string resultName;
      public DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine;
      /// <summary>
      /// Set by whoever creates this object; when false, the result is forwarded untouched and
      /// fsharpName is not read.
      /// </summary>
      public bool fsharp;
      public FSharpOption<string> fsharpName;
      [DebuggerNonUserCode]
      internal GetResultCompletion(DkmClrValue clrValue, DkmClrType declaredType, DkmInspectionContext inspectionContext, string resultName, DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine, bool fsharp, FSharpOption<string> fsharpName) { this.clrValue = clrValue; this.declaredType = declaredType; this.inspectionContext = inspectionContext; this.resultName = resultName; this.completionRoutine = completionRoutine; this.fsharp = fsharp; this.fsharpName = fsharpName; }
      public override Unit Invoke(DkmEvaluationAsyncResult r) {
        if (fsharp) {
          completionRoutine.Invoke(ResultProviderHelpers.retypeOrKeep(resultName, inspectionContext, declaredType, clrValue, fsharpName, r));
        }
        else {
          completionRoutine.Invoke(r);
        }
        return null;
      }
    }
    /// <summary>
    /// Same shape as TracedEvaluationCompletion but for child lists: the traced call is marked
    /// completed first, then the result is forwarded.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TracedChildrenCompletion
    {
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Log.TracedCall call;
      public TracedChildrenCompletion(DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine, Log.TracedCall call) { this.completionRoutine = completionRoutine; this.call = call; }
      internal void Invoke(DkmGetChildrenAsyncResult r) { call.Completed(); completionRoutine.Invoke(r); }
    }
    [Serializable]
    internal sealed class GetChildrenLabel : FSharpFunc<Unit, string>
    {
      [DebuggerNonUserCode]
      internal GetChildrenLabel() { }
      public override string Invoke(Unit unitVar0) => "GetChildren";
      internal static readonly GetChildrenLabel Instance = new GetChildrenLabel();
    }
    /// <summary>
    /// Asks the original result for its children with the caller's initial request size and
    /// inspection context.
    /// </summary>
    [Serializable]
    internal sealed class GetChildrenCall : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmGetChildrenAsyncResult>, Unit>
    {
      public DkmInspectionContext inspectionContext;
      public int initialRequestSize;
      public DkmEvaluationResult original;
      [DebuggerNonUserCode]
      internal GetChildrenCall(DkmInspectionContext inspectionContext, int initialRequestSize, DkmEvaluationResult original) { this.inspectionContext = inspectionContext; this.initialRequestSize = initialRequestSize; this.original = original; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k) {
        original.GetChildren(workList, initialRequestSize, inspectionContext, k);
        return null;
      }
    }
    /// <summary>
    /// When Log.fullNames is on, it logs the first page's full names and stores the parent's full
    /// name on the enum context, so that GetItemsCompletion can log later pages under the same
    /// parent. CreateAlways replaces any ParentNameData already stored there.
    /// </summary>
    [Serializable]
    internal sealed class GetChildrenCompletion : FSharpFunc<DkmGetChildrenAsyncResult, Unit>
    {
      public DkmEvaluationResult result;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      [DebuggerNonUserCode]
      internal GetChildrenCompletion(DkmEvaluationResult result, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine) { this.result = result; this.completionRoutine = completionRoutine; }
      public override Unit Invoke(DkmGetChildrenAsyncResult r) {
        if (Log.fullNames.Value) {
          // With no enum context, nothing is logged and nothing is stored, but r is still
          // forwarded below.
          if (r.EnumContext != null) {
            ResultProvider.logFullNames(result.FullName, r.InitialChildren);
            r.EnumContext.SetDataItem(DkmDataCreationDisposition.CreateAlways, new ParentNameData(result.FullName));
          }
        }
        completionRoutine.Invoke(r);
        return null;
      }
    }
    /// <summary>
    /// Deferred step that hands the retyped value and the request to
    /// ResultProvider.sequenceChildren; because it takes Unit, the caller decides when it runs.
    /// </summary>
    [Serializable]
    internal sealed class SequenceChildrenStep : FSharpFunc<Unit, Unit>
    {
      public WorkList workList;
      public int initialRequestSize;
      public DkmInspectionContext inspectionContext;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      public RetypedData retyped;
      [DebuggerNonUserCode]
      internal SequenceChildrenStep(WorkList workList, int initialRequestSize, DkmInspectionContext inspectionContext, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine, RetypedData retyped) { this.workList = workList; this.initialRequestSize = initialRequestSize; this.inspectionContext = inspectionContext; this.completionRoutine = completionRoutine; this.retyped = retyped; }
      public override Unit Invoke(Unit unitVar0) {
        ResultProvider.sequenceChildren(retyped, workList, initialRequestSize, inspectionContext, completionRoutine);
        return null;
      }
    }
    /// <summary>
    /// Builds the children synchronously with ResultProvider.compilerGeneratedChildren and passes
    /// them straight to the completion routine, so it needs no work list.
    /// </summary>
    [Serializable]
    internal sealed class CompilerGeneratedChildrenStep : FSharpFunc<Unit, Unit>
    {
      public int initialRequestSize;
      public DkmInspectionContext inspectionContext;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      public CompilerGeneratedData data;
      [DebuggerNonUserCode]
      internal CompilerGeneratedChildrenStep(int initialRequestSize, DkmInspectionContext inspectionContext, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine, CompilerGeneratedData data) { this.initialRequestSize = initialRequestSize; this.inspectionContext = inspectionContext; this.completionRoutine = completionRoutine; this.data = data; }
      public override Unit Invoke(Unit unitVar0) {
        completionRoutine.Invoke(ResultProvider.compilerGeneratedChildren(data, initialRequestSize, inspectionContext));
        return null;
      }
    }
    /// <summary>
    /// Builds every row for the value and wraps them in an enum context sized to the row count.
    /// It then evaluates only the first page, from 0 up to initialRequestSize; later pages come
    /// through GetItems on the stored RowsData.
    /// </summary>
    [Serializable]
    internal sealed class FSharpChildrenStep : FSharpFunc<Unit, Unit>
    {
      public DkmEvaluationResult result;
      public WorkList workList;
      public int initialRequestSize;
      public DkmInspectionContext inspectionContext;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      public FSharpResultData data;
      [DebuggerNonUserCode]
      internal FSharpChildrenStep(DkmEvaluationResult result, WorkList workList, int initialRequestSize, DkmInspectionContext inspectionContext, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine, FSharpResultData data) { this.result = result; this.workList = workList; this.initialRequestSize = initialRequestSize; this.inspectionContext = inspectionContext; this.completionRoutine = completionRoutine; this.data = data; }
      public override Unit Invoke(Unit unitVar0) {
        var rows = ResultProvider.rows(inspectionContext, data);
        // rows.count sizes the enum context, so the total is known before any later page is
        // fetched; RowsData keeps the data and every row for those fetches. Example: with 250 rows
        // and an initialRequestSize of 100, rows 0 to 99 are evaluated now and the context reports
        // 250.
        var enumContext = DkmEvaluationResultEnumContext.Create(rows.count, result.StackFrame, inspectionContext, new RowsData(data, rows));
        // ChildrenEvaluated receives the evaluated first page and attaches the enum context to it.
        ResultProvider.evaluateRows(workList, inspectionContext, data, FSharpValues.Paged.page<Row>(0, initialRequestSize, rows), new ChildrenEvaluated(result, completionRoutine, enumContext));
        return null;
      }
    }
    /// <summary>
    /// Final step for the first page: it logs the children under the parent's full name, then
    /// returns them together with the enum context that serves later pages.
    /// </summary>
    [Serializable]
    internal sealed class ChildrenEvaluated : FSharpFunc<DkmEvaluationResult[], Unit>
    {
      public DkmEvaluationResult result;
      public DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine;
      public DkmEvaluationResultEnumContext enumContext;
      [DebuggerNonUserCode]
      internal ChildrenEvaluated(DkmEvaluationResult result, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine, DkmEvaluationResultEnumContext enumContext) { this.result = result; this.completionRoutine = completionRoutine; this.enumContext = enumContext; }
      public override Unit Invoke(DkmEvaluationResult[] children) {
        ResultProvider.logFullNames(result.FullName, children);
        completionRoutine.Invoke(new DkmGetChildrenAsyncResult(children, enumContext));
        return null;
      }
    }
    /// <summary>
    /// Same shape as TracedEvaluationCompletion but for item pages: the traced call is completed
    /// first, then the result is forwarded.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class TracedItemsCompletion
    {
      public DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Log.TracedCall call;
      public TracedItemsCompletion(DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine, Log.TracedCall call) { this.completionRoutine = completionRoutine; this.call = call; }
      internal void Invoke(DkmEvaluationEnumAsyncResult r) { call.Completed(); completionRoutine.Invoke(r); }
    }
    [Serializable]
    internal sealed class GetItemsLabel : FSharpFunc<Unit, string>
    {
      [DebuggerNonUserCode]
      internal GetItemsLabel() { }
      public override string Invoke(Unit unitVar0) => "GetItems";
      internal static readonly GetItemsLabel Instance = new GetItemsLabel();
    }
    /// <summary>
    /// Requests count items starting at startIndex from the enum context, delivering them to k.
    /// </summary>
    [Serializable]
    internal sealed class GetItemsCall : OptimizedClosures.FSharpFunc<WorkList, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult>, Unit>
    {
      public DkmEvaluationResultEnumContext enumContext;
      public int startIndex;
      public int count;
      [DebuggerNonUserCode]
      internal GetItemsCall(DkmEvaluationResultEnumContext enumContext, int startIndex, int count) { this.enumContext = enumContext; this.startIndex = startIndex; this.count = count; }
      public override Unit Invoke(WorkList workList, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> k) {
        enumContext.GetItems(workList, startIndex, count, k);
        return null;
      }
    }
    /// <summary>
    /// Logs a later page under the parent full name that GetChildrenCompletion stored; if no
    /// ParentNameData was stored, it only forwards.
    /// </summary>
    [Serializable]
    internal sealed class GetItemsCompletion : FSharpFunc<DkmEvaluationEnumAsyncResult, Unit>
    {
      public DkmEvaluationResultEnumContext enumContext;
      public DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine;
      [DebuggerNonUserCode]
      internal GetItemsCompletion(DkmEvaluationResultEnumContext enumContext, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine) { this.enumContext = enumContext; this.completionRoutine = completionRoutine; }
      public override Unit Invoke(DkmEvaluationEnumAsyncResult r) {
        var d = enumContext.GetDataItem<ParentNameData>();
        // The object cast makes this a reference null check; logging is skipped when the data item
        // is missing.
        if ((object)d != null) ResultProvider.logFullNames(d.fullName, r.Items);
        completionRoutine.Invoke(r);
        return null;
      }
    }
    /// <summary>
    /// Final step for a later page: it logs the evaluated items under the parent's full name taken
    /// from RowsData and returns them as a single enum result.
    /// </summary>
    [Serializable]
    internal sealed class ItemsEvaluated : FSharpFunc<DkmEvaluationResult[], Unit>
    {
      public DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine;
      public RowsData data;
      [DebuggerNonUserCode]
      internal ItemsEvaluated(DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine, RowsData data) { this.completionRoutine = completionRoutine; this.data = data; }
      public override Unit Invoke(DkmEvaluationResult[] items) {
        ResultProvider.logFullNames(data.parent.fullName, items);
        completionRoutine.Invoke(new DkmEvaluationEnumAsyncResult(items));
        return null;
      }
    }
  }
}
