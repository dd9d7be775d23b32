/*
 * Supplies the debugger's value rows for F# data. GetResult either builds a row itself (a group
 * row listing compiler-generated names, or an F# preview row from tryCreate) or hands the request
 * to the engine. GetChildren, GetItems, GetClrValue and GetUnderlyingString then route each later
 * request by the data item the row carries. ResultKind.Of reads that data item, so whatever is
 * attached when a row is created decides how it expands and which CLR value stands behind it.
 * Engine work goes through WorkLists.complete with call and completion objects from
 * ResultProviderStartup, and the three asynchronous entry points are each wrapped by
 * WorkLists.traced. Children are either built up front and paged from SequenceRowsData, or
 * evaluated a page at a time from RowsData through evaluateRows.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.ComponentInterfaces;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace FSharp.ExpressionEvaluator
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public partial class ResultProvider : IDkmClrResultProvider
  {
    /// <summary>
    /// Sink for diagnostic text; logFullNames writes one line per child row through it.
    /// </summary>
    internal static FSharpFunc<string, Unit> log;
    internal static ReadOnlyCollection<string> noFormatSpecifiers;
    /// <summary>
    /// Maps the engine's custom type info to an F# type name, or None; GetResult calls it only when
    /// F# rows are on, and the result feeds the type column.
    /// </summary>
    internal static FSharpFunc<DkmClrCustomTypeInfo, FSharpOption<string>> fsharpTypeName;
    /// <summary>
    /// Gives the compiler-generated names carried in custom type info, if any; a Some makes
    /// GetResult show a group row of those names instead of the value itself.
    /// </summary>
    internal static FSharpFunc<DkmClrCustomTypeInfo, FSharpOption<FSharpList<string>>> compilerGeneratedNames;
    /// <summary>
    /// rawViewChildren evaluates the parent again under the context this returns, and GetResult
    /// then leaves those rows to the engine.
    /// </summary>
    internal static FSharpFunc<DkmInspectionContext, DkmInspectionContext> rawContext;
    // Static-init progress, raised by ResultProviderStartup as each value above is set.
    internal static int initProgress;

    /// <summary>
    /// Touching ResultProviderStartup.init runs the static initialisation that sets the values
    /// above before any member reads them.
    /// </summary>
    static ResultProvider()
    {
      ResultProviderStartup.init = 0;
      _ = ResultProviderStartup.init;
    }

    /// <summary>
    /// The compiler-generated check comes before tryCreate, so a value that carries such names
    /// never gets an F# preview row. Each path answers through k: directly for the two rows made
    /// here, or through the work list when the engine must evaluate first.
    /// </summary>
    void IDkmClrResultProvider.GetResult(DkmClrValue clrValue, DkmWorkList workList, DkmClrType declaredType, DkmClrCustomTypeInfo customTypeInfo, DkmInspectionContext inspectionContext, ReadOnlyCollection<string> formatSpecifiers, string resultName, string resultFullName, DkmCompletionRoutine<DkmEvaluationAsyncResult> completionRoutine)
    {
      (IDisposable call, DkmCompletionRoutine<DkmEvaluationAsyncResult> k) = WorkLists.traced("RP", new ResultProviderStartup.GetResultLabel(resultName), completionRoutine);
      using (call)
      {
        // F# rows are made unless the evaluator is switched off or the value is asked for raw
        // (", raw", or the raw context of a Raw View row).
        bool fsharp = Settings.enabled() && !hasSpecifier("raw", formatSpecifiers) && !inspectionContext.EvaluationFlags.HasFlag(DkmEvaluationFlags.ShowValueRaw);
        // A null F# option means None, so a disabled or raw request skips both custom-type lookups
        // and tryCreate.
        FSharpOption<string> fsharpName = fsharp ? fsharpTypeName.Invoke(customTypeInfo) : null;
        FSharpOption<FSharpList<string>> names = fsharp ? compilerGeneratedNames.Invoke(customTypeInfo) : null;
        if (names != null)
        {
          k.Invoke(new DkmEvaluationAsyncResult(compilerGeneratedRow(clrValue, inspectionContext, resultName, names.Value)));
          return;
        }
        // tryCreate gives None when FSharpValues.tryPreview has no preview for the value, which
        // sends the request on to the engine below.
        FSharpOption<DkmSuccessEvaluationResult> row = fsharp ? tryCreate(clrValue, declaredType, fsharpName, inspectionContext, resultName, resultFullName) : null;
        if (row != null)
        {
          k.Invoke(new DkmEvaluationAsyncResult(row.Value));
          return;
        }
        // Otherwise the engine makes the row, and an F# row gets its type column and sequence
        // preview afterwards.
        WorkLists.complete<DkmEvaluationAsyncResult>("RP", new ResultProviderStartup.GetResultLabel(resultName), workList, new ResultProviderStartup.GetResultCall(clrValue, declaredType, customTypeInfo, inspectionContext, formatSpecifiers, resultName, resultFullName), new ResultProviderStartup.GetResultCompletion(clrValue, declaredType, inspectionContext, resultName, k, fsharp, fsharpName));
      }
    }

    /// <summary>
    /// Dispatch relies on the data item set when the row was created: FSharpResultData for
    /// tryCreate rows, RawViewData for rawViewRow, CompilerGeneratedData for compilerGeneratedRow,
    /// and RetypedData for retype and readOnly. Anything else counts as an engine row.
    /// </summary>
    void IDkmClrResultProvider.GetChildren(DkmEvaluationResult result, DkmWorkList workList, int initialRequestSize, DkmInspectionContext inspectionContext, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine)
    {
      (IDisposable call, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k) = WorkLists.traced("RP", ResultProviderStartup.GetChildrenLabel.Instance, completionRoutine);
      using (call)
      {
        ResultKind resultKind = ResultKind.Of(result);
        // Each kind of row expands from its own data item; rows of the engine go back to it.
        switch (resultKind.Tag)
        {
          case 0:
            ResultProviderHelpers.guardChildren(result, k, new ResultProviderStartup.FSharpChildrenStep(result, workList, initialRequestSize, inspectionContext, k, ((ResultKind.FSharpResult) resultKind).Item));
            break;
          case 1:
            rawViewChildren(((ResultKind.RawViewResult) resultKind).Item, workList, initialRequestSize, inspectionContext, k);
            break;
          case 2:
            ResultProviderHelpers.guardChildren(result, k, new ResultProviderStartup.CompilerGeneratedChildrenStep(initialRequestSize, inspectionContext, k, ((ResultKind.CompilerGeneratedResult) resultKind).Item));
            break;
          case 3:
            RetypedData retyped = ((ResultKind.RetypedResult) resultKind).Item;
            // A retyped row with sequence data shows the F# sequence children; otherwise the
            // engine is handed the original row it produced, not the retyped copy.
            if (retyped.sequence != null)
              ResultProviderHelpers.guardChildren(result, k, new ResultProviderStartup.SequenceChildrenStep(workList, initialRequestSize, inspectionContext, k, retyped));
            else
              ResultProviderHelpers.engineChildren(workList, result, inspectionContext, initialRequestSize, k, retyped.original);
            break;
          default:
            // Engine rows and any other kind go straight back to the engine unchanged.
            ResultProviderHelpers.engineChildren(workList, result, inspectionContext, initialRequestSize, k, result);
            break;
        }
      }
    }

    /// <summary>
    /// The enumeration context carries whichever data item was attached when the children were
    /// first made; startIndex and count pick the page.
    /// </summary>
    void IDkmClrResultProvider.GetItems(DkmEvaluationResultEnumContext enumContext, DkmWorkList workList, int startIndex, int count, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine)
    {
      (IDisposable call, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> k) = WorkLists.traced("RP", ResultProviderStartup.GetItemsLabel.Instance, completionRoutine);
      using (call)
      {
        // Rows of an F# expansion are evaluated a page at a time; a static expansion keeps its rows;
        // any other enumeration belongs to the engine.
        RowsData data = enumContext.GetDataItem<RowsData>();
        if (data != null)
        {
          // Only the requested slice of rows is evaluated; ItemsEvaluated receives the results
          // together with data.
          evaluateRows(workList, enumContext.InspectionContext, data.parent, FSharpValues.Paged.page<Row>(startIndex, count, data.rows), new ResultProviderStartup.ItemsEvaluated(k, data));
          return;
        }
        SequenceRowsData sequence = enumContext.GetDataItem<SequenceRowsData>();
        if (sequence != null)
        {
          // Static rows were all built up front, so the page is simply cut from the array; a
          // startIndex past the end gives an empty page.
          k.Invoke(new DkmEvaluationEnumAsyncResult(page<DkmEvaluationResult>(startIndex, count, sequence.rows)));
          return;
        }
        WorkLists.complete<DkmEvaluationEnumAsyncResult>("RP", ResultProviderStartup.GetItemsLabel.Instance, workList, new ResultProviderStartup.GetItemsCall(enumContext, startIndex, count), new ResultProviderStartup.GetItemsCompletion(enumContext, k));
      }
    }

    /// <summary>
    /// Each kind returns the CLR value its data item remembers; rows built by the engine answer for
    /// themselves.
    /// </summary>
    DkmClrValue IDkmClrResultProvider.GetClrValue(DkmSuccessEvaluationResult successResult)
    {
      ResultKind resultKind = ResultKind.Of(successResult);
      switch (resultKind.Tag)
      {
        // Raw View and engine rows are asked directly.
        case 1:
        case 4:
          return successResult.GetClrValue();
        case 2:
          ResultKind.CompilerGeneratedResult compilerGeneratedResult = (ResultKind.CompilerGeneratedResult) resultKind;
          CompilerGeneratedData compilerGeneratedData = compilerGeneratedResult.Item;
          return compilerGeneratedData.clrValue;
        // The cast holds for RetypedData made in this file, since retype and readOnly build it
        // only from success results.
        case 3:
          ResultKind.RetypedResult retypedResult = (ResultKind.RetypedResult) resultKind;
          RetypedData retypedData = retypedResult.Item;
          return ((DkmSuccessEvaluationResult) retypedData.original).GetClrValue();
        // The remaining case is a row from tryCreate, which keeps the value it was built from.
        default:
          ResultKind.FSharpResult fsharpResult = (ResultKind.FSharpResult) resultKind;
          FSharpResultData fsharpResultData = fsharpResult.Item;
          return fsharpResultData.clrValue;
      }
    }

    /// <summary>
    /// A retyped row asks the original row the engine produced; every other row is asked directly.
    /// </summary>
    string IDkmClrResultProvider.GetUnderlyingString(DkmEvaluationResult result)
    {
      RetypedData dataItem = result.GetDataItem<RetypedData>();
      if (dataItem == null)
      {
        return result.GetUnderlyingString();
      }
      else
      {
        DkmEvaluationResult original = dataItem.original;
        return original.GetUnderlyingString();
      }
    }

    /// <summary>
    /// The radix is the only display setting taken from the inspection context; all else uses
    /// FSharpValues.defaultOptions, and options.hex later feeds the primitive columns in retype.
    /// </summary>
    internal static FSharpValues.Options optionsFor(DkmInspectionContext context)
    {
      return FSharpValues.withRadix(context.Radix, FSharpValues.defaultOptions);
    }

    /// <summary>
    /// A null list means no specifiers. Matching is by whole entry and is case-sensitive, so "raw"
    /// matches but "RAW" does not.
    /// </summary>
    internal static bool hasSpecifier(string name, ReadOnlyCollection<string> specifiers)
    {
      if (specifiers != null)
      {
        return specifiers.Contains(name);
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Converts the engine's type to the Lmr form FSharpValues works with. A null type gives None,
    /// and the conversion runs inside Lmr.safe with None as its fallback.
    /// </summary>
    internal static FSharpOption<IType> lmrType(DkmClrType t)
    {
      if (t == null)
      {
        return null;
      }
      else
      {
        return Lmr.safe<FSharpOption<IType>>(FSharpOption<IType>.None, FSharpFunc<Unit, FSharpOption<IType>>.FromConverter(unit =>
        FSharpOption<IType>.Some(Lmr.type(t))));
      }
    }

    /// <summary>
    /// Reads custom type info through a decoder curried on payload id, then bytes. Null info gives
    /// None. Any exception from reading the payload or decoding is logged under "RP" with the what
    /// label and also gives None, so a bad payload only costs the F# view of that value.
    /// </summary>
    internal static FSharpOption<T> decodeTypeInfo<T>(string what, FSharpFunc<Guid, FSharpFunc<byte[], FSharpOption<T>>> tryDecode, DkmClrCustomTypeInfo customTypeInfo)
    {
      if (customTypeInfo == null)
      {
        return null;
      }
      else
      {
        try
        {
          Guid payloadTypeId = customTypeInfo.PayloadTypeId;
          // The payload is copied into a fresh array before decoding.
          byte[] bytes = SeqModule.ToArray<byte>(customTypeInfo.Payload);
          return FSharpFunc<Guid, byte[]>.InvokeFast<FSharpOption<T>>(tryDecode, payloadTypeId, bytes);
        }
        catch (Exception e)
        {
          Log.exn("RP", what, e);
          return null;
        }
      }
    }

    /// <summary>
    /// Builds a value-less group row: read-only and expandable, with empty value and type columns
    /// and no editable value or address. Its children come only from the data item, which
    /// GetChildren dispatches on, and fullName may be null.
    /// </summary>
    internal static DkmSuccessEvaluationResult groupRow(DkmInspectionContext context, DkmStackWalkFrame frame, string name, string fullName, DkmDataItem data)
    {
      return DkmSuccessEvaluationResult.Create(context, frame, name, fullName, DkmEvaluationResultFlags.ReadOnly | DkmEvaluationResultFlags.Expandable, "", (string) null, "", DkmEvaluationResultCategory.Data, DkmEvaluationResultAccessType.None, DkmEvaluationResultStorageType.None, DkmEvaluationResultTypeModifierFlags.None, (DkmDataAddress) null, (ReadOnlyCollection<DkmCustomUIVisualizerInfo>) null, (ReadOnlyCollection<DkmModuleInstance>) null, data);
    }

    /// <summary>
    /// The enumeration context records the full count and holds every row in SequenceRowsData, so
    /// GetItems can page the rest without further evaluation. For 10 rows and initialRequestSize 4,
    /// the first 4 go out now and GetItems serves startIndex 4 onward.
    /// </summary>
    internal static DkmGetChildrenAsyncResult staticRows(DkmEvaluationResult[] rows, int initialRequestSize, DkmStackWalkFrame frame, DkmInspectionContext context)
    {
      DkmEvaluationResultEnumContext enumContext = DkmEvaluationResultEnumContext.Create(rows.Length, frame, context, new SequenceRowsData(rows));
      return new DkmGetChildrenAsyncResult(ArrayModule.Truncate<DkmEvaluationResult>(initialRequestSize, rows), enumContext);
    }

    /// <summary>
    /// Clamps startIndex to the length, then skips and truncates. For 5 rows, start 3 with count 10
    /// gives rows 3 and 4, while start 7 is clamped to 5 and gives none.
    /// </summary>
    internal static T[] page<T>(int startIndex, int count, T[] rows)
    {
      int num;
      if (startIndex < ArrayModule.Length<T>(rows))
      {
        num = startIndex;
      }
      else
      {
        num = ArrayModule.Length<T>(rows);
      }
      return ArrayModule.Truncate<T>(count, ArrayModule.Skip<T>(num, rows));
    }

    /// <summary>
    /// The row gets a null full name; its children are built later from the name list kept in
    /// CompilerGeneratedData.
    /// </summary>
    internal static DkmSuccessEvaluationResult compilerGeneratedRow(DkmClrValue clrValue, DkmInspectionContext context, string name, FSharpList<string> names)
    {
      DkmStackWalkFrame stackFrame = clrValue.StackFrame;
      return groupRow(context, stackFrame, name, (string) null, new CompilerGeneratedData(clrValue, names));
    }

    /// <summary>
    /// Makes one child per name, in list order, each built by IntermediateResult against the
    /// value's stack frame, then serves them as static rows.
    /// </summary>
    internal static DkmGetChildrenAsyncResult compilerGeneratedChildren(CompilerGeneratedData data, int initialRequestSize, DkmInspectionContext context)
    {
      DkmClrValue clrValue = data.clrValue;
      DkmStackWalkFrame stackFrame = clrValue.StackFrame;
      FSharpList<string> names = data.names;
      DkmEvaluationResult[] rows = ArrayModule.OfList<DkmEvaluationResult>(ListModule.Map<string, DkmEvaluationResult>(FSharpFunc<string, DkmEvaluationResult>.FromConverter(name => new ResultProviderStartup.IntermediateResult(context, stackFrame).Invoke(name)), names));
      return staticRows(rows, initialRequestSize, stackFrame, context);
    }

    /// <summary>
    /// Chooses the type column text. When the declared type is known, the value is not null and the
    /// declared type has no F# shape, the column shows the declared name with the runtime display
    /// type in braces: declared name X and runtime type Y give "X {Y}". Otherwise the F# name from
    /// custom type info wins, and failing that FSharpValues.typeNameOf decides.
    /// </summary>
    internal static string typeColumn(FSharpOption<string> fsharpName, FSharpOption<IType> declared, IValue value)
    {
      if (declared != null)
      {
        IType declaredType = declared.Value;
        if (!value.IsNull)
        {
          FSharpTypes.Shape shape = FSharpTypes.shape(declaredType);
          FSharpTypes.Shape shape1 = FSharpTypes.Shape.NotFSharp;
          IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
          if (shape.Equals(shape1, genericEqualityComparer))
          {
            string name = FSharpValues.declaredName(fsharpName, declaredType);
            return name + " {" + FSharpTypes.typeName(FSharpTypes.displayType(value.Type)) + "}";
          }
        }
      }
      if (fsharpName != null)
      {
        return fsharpName.Value;
      }
      else
      {
        return FSharpValues.typeNameOf(declared, value);
      }
    }

    /// <summary>
    /// Builds an F# row only when FSharpValues.tryPreview gives a preview; None hands the request
    /// back to GetResult for the engine. The row is always read-only with no editable value, and is
    /// expandable only when FSharpValues.hasChildren says so. It carries FSharpResultData so that
    /// GetChildren and GetClrValue can find the value and full name again.
    /// </summary>
    internal static FSharpOption<DkmSuccessEvaluationResult> tryCreate(DkmClrValue clrValue, DkmClrType declaredType, FSharpOption<string> fsharpName, DkmInspectionContext context, string name, string fullName)
    {
      IValue value = new ConcordValue(clrValue, context);
      FSharpOption<IType> lmrType = ResultProvider.lmrType(declaredType);
      FSharpValues.Options options = ResultProvider.optionsFor(context);
      FSharpOption<string> fsharpOption = FSharpValues.tryPreview(options, lmrType, value);
      if (fsharpOption == null)
      {
        return null;
      }
      else
      {
        string preview = fsharpOption.Value;
        DkmEvaluationResultFlags flags = DkmEvaluationResultFlags.ReadOnly;
        DkmEvaluationResultFlags dkmEvaluationResultFlags;
        if (FSharpValues.hasChildren(value))
        {
          dkmEvaluationResultFlags = flags | DkmEvaluationResultFlags.Expandable;
        }
        else
        {
          dkmEvaluationResultFlags = flags;
        }
        string str3 = typeColumn(fsharpName, lmrType, value);
        DkmDataAddress address = clrValue.Address;
        FSharpResultData fsharpResultData = new FSharpResultData(clrValue, value, declaredType, fullName);
        DkmSuccessEvaluationResult dkmSuccessEvaluationResult = DkmSuccessEvaluationResult.Create(context, clrValue.StackFrame, name, fullName, dkmEvaluationResultFlags, preview, (string) null, str3, DkmEvaluationResultCategory.Data, DkmEvaluationResultAccessType.None, DkmEvaluationResultStorageType.None, DkmEvaluationResultTypeModifierFlags.None, address, (ReadOnlyCollection<DkmCustomUIVisualizerInfo>) null, (ReadOnlyCollection<DkmModuleInstance>) null, fsharpResultData);
        return FSharpOption<DkmSuccessEvaluationResult>.Some(dkmSuccessEvaluationResult);
      }
    }

    /// <summary>
    /// Adjusts a row the engine made; non-success results pass through untouched. Three columns may
    /// change: the type (from csharpTypeColumn, else the engine's), the value and the editable
    /// value. Every other field is copied from the engine row, and the new row's RetypedData keeps
    /// that row as original.
    /// </summary>
    internal static DkmEvaluationResult retype(DkmClrValue clrValue, DkmClrType declaredType, FSharpOption<string> fsharpName, DkmInspectionContext context, DkmEvaluationResult result)
    {
      if (result is DkmSuccessEvaluationResult successEvaluationResult)
      {
        IValue value = new ConcordValue(clrValue, context);
        FSharpOption<IType> declared = ResultProvider.lmrType(declaredType);
        FSharpOption<string> typeColumnOption = FSharpValues.csharpTypeColumn(fsharpName, declared, value);
        string str = typeColumnOption != null ? typeColumnOption.Value : successEvaluationResult.Type;
        FSharpValues.Options options = ResultProvider.optionsFor(context);
        // A sequence preview takes precedence; primitive columns are looked up only when there is
        // none and the engine did not flag a built-in type.
        FSharpOption<string> fsharpOption = FSharpValues.trySeqPreview(options, value);
        FSharpOption<Tuple<string, string>> fsharpOption2;
        DkmEvaluationResultFlags flags = successEvaluationResult.Flags;
        if (fsharpOption == null && !flags.HasFlag(DkmEvaluationResultFlags.IsBuiltInType))
        {
          fsharpOption2 = FSharpValues.tryPrimitiveColumns(options.hex, value);
        }
        else
        {
          fsharpOption2 = null;
        }
        string str3;
        // The value column takes the sequence preview first, then the primitive display, then the
        // engine's own value.
        if (fsharpOption != null)
        {
          str3 = fsharpOption.Value;
        }
        else if (fsharpOption2 != null)
        {
          str3 = fsharpOption2.Value.Item1;
        }
        else
        {
          str3 = successEvaluationResult.Value;
        }
        string str7;
        // A primitive editable value replaces the engine's only when the engine offered one, so
        // rows the engine made non-editable stay that way.
        if (fsharpOption2 != null && successEvaluationResult.EditableValue != null)
        {
          str7 = fsharpOption2.Value.Item2;
        }
        else
        {
          str7 = successEvaluationResult.EditableValue;
        }
        FSharpResultData fsharpResultData;
        // Sequence data exists only alongside a sequence preview; it becomes RetypedData.sequence,
        // which GetChildren checks to choose sequence children.
        if (fsharpOption == null)
        {
          fsharpResultData = null;
        }
        else
        {
          fsharpResultData = new FSharpResultData(clrValue, value, declaredType, successEvaluationResult.FullName);
        }
        // If all three columns match the engine's by string equality, the engine row is returned
        // as is, keeping its engine kind and no RetypedData.
        if (str == successEvaluationResult.Type && str3 == successEvaluationResult.Value && str7 == successEvaluationResult.EditableValue)
        {
          return result;
        }
        else
        {
          DkmInspectionContext inspectionContext = successEvaluationResult.InspectionContext;
          DkmStackWalkFrame stackFrame = successEvaluationResult.StackFrame;
          string name = successEvaluationResult.Name;
          string fullName1 = successEvaluationResult.FullName;
          DkmEvaluationResultFlags flags2 = successEvaluationResult.Flags;
          DkmEvaluationResultCategory category = successEvaluationResult.Category;
          DkmEvaluationResultAccessType access = successEvaluationResult.Access;
          DkmEvaluationResultStorageType storageType = successEvaluationResult.StorageType;
          DkmEvaluationResultTypeModifierFlags typeModifierFlags = successEvaluationResult.TypeModifierFlags;
          DkmDataAddress address = successEvaluationResult.Address;
          ReadOnlyCollection<DkmCustomUIVisualizerInfo> customUIVisualizers = successEvaluationResult.CustomUIVisualizers;
          ReadOnlyCollection<DkmModuleInstance> externalModules = successEvaluationResult.ExternalModules;
          RetypedData retypedData = new RetypedData(successEvaluationResult, fsharpResultData);
          return DkmSuccessEvaluationResult.Create(inspectionContext, stackFrame, name, fullName1, flags2, str3, str7, str, category, access, storageType, typeModifierFlags, address, customUIVisualizers, externalModules, retypedData);
        }
      }
      else
      {
        return result;
      }
    }

    /// <summary>
    /// Counts the rows under an F# value: its child pages from FSharpValues.tryChildPages, or none
    /// when that gives None, plus one slot when FSharpValues.hasRawView is true. For 3 children and
    /// a raw view the Paged count is 4, and ChildOrRawViewRow maps each index to a child or the Raw
    /// View row.
    /// </summary>
    internal static FSharpValues.Paged<Row> rows(DkmInspectionContext context, FSharpResultData data)
    {
      string fullName1 = data.fullName;
      FSharpOption<string> fullName;
      if (fullName1 == null)
      {
        fullName = null;
      }
      else
      {
        fullName = FSharpOption<string>.Some(fullName1);
      }
      FSharpValues.Options options = ResultProvider.optionsFor(context);
      FSharpOption<FSharpValues.Paged<FSharpValues.Child>> fsharpOption1 = FSharpValues.tryChildPages(options, fullName, data.value);
      FSharpValues.Paged<FSharpValues.Child> children;
      if (fsharpOption1 == null)
      {
        children = FSharpValues.Paged.ofList<FSharpValues.Child>(FSharpList<FSharpValues.Child>.Empty);
      }
      else
      {
        children = fsharpOption1.Value;
      }
      int count = children.count;
      bool rawView = FSharpValues.hasRawView(data.value);
      int num2 = ((!rawView) ? 0 : 1);
      return new FSharpValues.Paged<Row>(count + num2, new ResultProviderStartup.ChildOrRawViewRow(children));
    }

    /// <summary>
    /// Maps an Lmr type back to an engine type in the given app domain; None gives null, and
    /// Lmr.safe is given null as its fallback.
    /// </summary>
    internal static DkmClrType clrType(DkmClrAppDomain appDomain, FSharpOption<IType> t)
    {
      if (t == null)
      {
        return null;
      }
      else
      {
        IType safeType = t.Value;
        return Lmr.safe<DkmClrType>(null, FSharpFunc<Unit, DkmClrType>.FromConverter(unit => Lmr.clrType(appDomain, safeType)));
      }
    }

    /// <summary>
    /// Appends the ", raw" specifier that GetResult checks, so evaluating this name yields the
    /// engine's row; "xs" becomes "xs, raw". A parent without a full name gives null.
    /// </summary>
    internal static string rawFullName(FSharpResultData parent)
    {
      string str = parent.fullName;
      if (str == null)
      {
        return null;
      }
      else
      {
        string fullName = parent.fullName;
        return fullName + ", raw";
      }
    }

    /// <summary>
    /// The parent is evaluated again under the context from rawContext by GetRawViewResult, and
    /// RawViewChildren continues with that result, the same context, initialRequestSize and k.
    /// </summary>
    internal static void rawViewChildren(RawViewData raw, DkmWorkList workList, int initialRequestSize, DkmInspectionContext context, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k)
    {
      FSharpResultData parent = raw.parent;
      DkmInspectionContext result = rawContext.Invoke(context);
      WorkLists.complete<DkmEvaluationAsyncResult>("RP", ResultProviderStartup.RawViewLabel.Instance, workList, new ResultProviderStartup.GetRawViewResult(parent, result), new ResultProviderStartup.RawViewChildren(workList, initialRequestSize, k, result));
    }

    /// <summary>
    /// The row carries RawViewData, so expanding it reaches rawViewChildren through GetChildren.
    /// </summary>
    internal static DkmEvaluationResult rawViewRow(DkmInspectionContext context, DkmStackWalkFrame frame, FSharpResultData parent)
    {
      string fullName = rawFullName(parent);
      return groupRow(context, frame, "Raw View", fullName, new RawViewData(parent));
    }

    /// <summary>
    /// GetOriginalChildren runs first on the work list; SequenceChildrenResult then receives its
    /// result along with the sequence data and the sequence value's stack frame.
    /// </summary>
    internal static void sequenceChildren(RetypedData retyped, DkmWorkList workList, int initialRequestSize, DkmInspectionContext context, DkmCompletionRoutine<DkmGetChildrenAsyncResult> k)
    {
      FSharpResultData sequence = retyped.sequence;
      DkmClrValue clrValue = sequence.clrValue;
      DkmStackWalkFrame stackFrame = clrValue.StackFrame;
      // The predicate lets the completion step keep the Results View rows among the engine's
      // children; it adds its own raw view row.
      FSharpFunc<DkmEvaluationResult, bool> isResultsViewRow = ResultProviderStartup.IsResultsView.Instance;
      WorkLists.complete<DkmGetChildrenAsyncResult>("RP", ResultProviderStartup.SequenceChildrenLabel.Instance, workList, new ResultProviderStartup.GetOriginalChildren(retyped, context), new ResultProviderStartup.SequenceChildrenResult(initialRequestSize, context, k, sequence, stackFrame, isResultsViewRow));
    }

    /// <summary>
    /// Does nothing unless Log.fullNames is on, or when rows is null; null entries are skipped. A
    /// read-only child Item of parent xs with full name xs.Item logs: full name of 'xs' / 'Item'
    /// (read-only): &lt;xs.Item&gt;. Missing full names print as (none).
    /// </summary>
    internal static void logFullNames(string parentFullName, DkmEvaluationResult[] rows)
    {
      string parent;
      if (parentFullName == null)
      {
        parent = "(none)";
      }
      else
      {
        parent = parentFullName;
      }
      if (Log.fullNames.Value)
      {
        if (rows != null)
        {
          for (int index = 0; index < rows.Length; ++index)
          {
            DkmEvaluationResult dkmEvaluationResult = rows[index];
            if (dkmEvaluationResult != null)
            {
              DkmSuccessEvaluationResult successEvaluationResult = dkmEvaluationResult as DkmSuccessEvaluationResult;
              string str2;
              if (successEvaluationResult != null && successEvaluationResult.Flags.HasFlag(DkmEvaluationResultFlags.ReadOnly))
              {
                str2 = " (read-only)";
              }
              else
              {
                str2 = "";
              }
              string child;
              if (dkmEvaluationResult.FullName == null)
              {
                child = "(none)";
              }
              else
              {
                child = "<" + dkmEvaluationResult.FullName + ">";
              }
              log.Invoke("full name of '" + parent + "' / '" + dkmEvaluationResult.Name + "'" + str2 + ": " + child);
            }
          }
          return;
        }
      }
    }

    /// <summary>
    /// Sets the ReadOnly flag on a success row and keeps every other field. Rows already read-only,
    /// failures, and F#, Raw View or compiler-generated rows come back unchanged. An engine row
    /// becomes the original of fresh RetypedData with no sequence, so it then routes as a retyped
    /// row whose children and CLR value still come from the engine row. A retyped row gets new
    /// RetypedData with the same original and sequence.
    /// </summary>
    internal static DkmEvaluationResult readOnly(DkmEvaluationResult result)
    {
      if (result is DkmSuccessEvaluationResult successEvaluationResult)
      {
        DkmEvaluationResultFlags flags = successEvaluationResult.Flags;
        if (!flags.HasFlag(DkmEvaluationResultFlags.ReadOnly))
        {
          DkmSuccessEvaluationResult succ = successEvaluationResult;
          FSharpOption<RetypedData> data;
          ResultKind resultKind = ResultKind.Of(succ);
          switch (resultKind.Tag)
          {
            case 3:
              ResultKind.RetypedResult retypedResult = (ResultKind.RetypedResult) resultKind;
              RetypedData retyped = retypedResult.Item;
              data = FSharpOption<RetypedData>.Some(new RetypedData(retyped.original, retyped.sequence));
              break;
            case 4:
              data = FSharpOption<RetypedData>.Some(new RetypedData(succ, null));
              break;
            default:
              data = null;
              break;
          }
          if (data != null)
          {
            RetypedData retypedData = data.Value;
            DkmInspectionContext inspectionContext = succ.InspectionContext;
            DkmStackWalkFrame stackFrame = succ.StackFrame;
            string name = succ.Name;
            string fullName = succ.FullName;
            DkmEvaluationResultFlags flags1 = succ.Flags;
            string value = succ.Value;
            string editableValue = succ.EditableValue;
            string type = succ.Type;
            DkmEvaluationResultCategory category = succ.Category;
            DkmEvaluationResultAccessType access = succ.Access;
            DkmEvaluationResultStorageType storageType = succ.StorageType;
            DkmEvaluationResultTypeModifierFlags typeModifierFlags = succ.TypeModifierFlags;
            DkmDataAddress address = succ.Address;
            ReadOnlyCollection<DkmCustomUIVisualizerInfo> customUIVisualizers = succ.CustomUIVisualizers;
            ReadOnlyCollection<DkmModuleInstance> externalModules = succ.ExternalModules;
            return DkmSuccessEvaluationResult.Create(inspectionContext, stackFrame, name, fullName, flags1 | DkmEvaluationResultFlags.ReadOnly, value, editableValue, type, category, access, storageType, typeModifierFlags, address, customUIVisualizers, externalModules, retypedData);
          }
          else
          {
            return result;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Allocates a result array of the same length as rows and hands it, with k and the parent
    /// value's stack frame, to evaluateRowsFrom, starting at index 0.
    /// </summary>
    internal static void evaluateRows(DkmWorkList workList, DkmInspectionContext context, FSharpResultData parent, Row[] rows, FSharpFunc<DkmEvaluationResult[], Unit> k)
    {
      DkmEvaluationResult[] array = ArrayModule.ZeroCreate<DkmEvaluationResult>(ArrayModule.Length<Row>(rows));
      DkmClrValue clrValue = parent.clrValue;
      DkmStackWalkFrame stackFrame = clrValue.StackFrame;
      ResultProviderHelpers.evaluateRowsFrom(workList, context, parent, rows, k, array, stackFrame, 0);
    }
  }
}
