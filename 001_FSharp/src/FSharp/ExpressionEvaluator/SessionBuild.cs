/*
 * Tracks a background task's outcome as one of three states: Ready holding the task's result,
 * Building while it is still unfinished, or Failed after a fault or cancellation. state<T> waits a
 * bounded time on the task and then maps the task's status to one of these states. SessionState<T>
 * is a closed set of three nested subclasses. Building and Failed are shared single instances,
 * while each Ready wraps its own item. Equality, hashing and ordering compare the case tag first
 * and look at the items only when both values are Ready, so sorting puts Ready before Building
 * before Failed.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace FSharp.ExpressionEvaluator
{
  [CompilationMapping(SourceConstructFlags.Module)]
  internal static class SessionBuild
  {
  /// <summary>
  /// Abstract base whose only subclasses are the three nested cases below; the internal constructor
  /// keeps other assemblies from adding cases. The case numbers in the UnionCase mappings (Ready 0,
  /// Building 1, Failed 2) match the values Tag returns.
  /// </summary>
  [global::System.Serializable]
  [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  internal abstract class SessionState<T> : global::System.IEquatable<SessionState<T>>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SessionState<T>>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Case with no data; code obtains it through Building, which hands out the single
    /// _unique_Building instance rather than creating new ones.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(SessionState<>.BuildingDebugView))]
    internal class _Building : SessionState<T>
    {
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      internal _Building() 
      { }
    }

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
    [DebuggerNonUserCode()]
    internal SessionState()
      : base()
    { }

    /// <summary>
    /// Returns the shared instance, so reading it never allocates and every Building value of one T
    /// is the same reference.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> Building
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode()]
      get => global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._unique_Building;
    }

    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsBuilding => this is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Building;

    /// <summary>
    /// The only case that carries data, so it is the only case whose equality, hash and ordering
    /// depend on T.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(SessionState<>.ReadyDebugView))]
    internal class Ready : SessionState<T>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly T item;

      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      internal Ready(T item) : base()
      {
        this.item = item;
      }

      [DebuggerNonUserCode()]
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      internal T Item => this.item;
    }

    /// <summary>
    /// Allocates a new Ready on every call: two Ready values with equal items are Equal but are not
    /// the same reference. The item is stored without a null check.
    /// </summary>
    [DebuggerNonUserCode()]
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    internal static global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> NewReady(T item)
    {
      return new global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready(item);
    }

    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsReady => this is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready;

    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> Failed
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode()]
      get => global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._unique_Failed;
    }

    [global::System.Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(SessionState<>.FailedDebugView))]
    internal class _Failed : SessionState<T>
    {
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      internal _Failed() 
      { }
    }

    /// <summary>
    /// Static fields exist once per closed generic type, so SessionState&lt;int&gt;.Building and
    /// SessionState&lt;string&gt;.Building are different objects.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> _unique_Building = new global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Building();

    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsFailed => this is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Failed;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> _unique_Failed = new global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Failed();

    /// <summary>
    /// Ready is the fallback arm, so any instance that is neither _Failed nor _Building reports 0.
    /// CompareTo, Equals and GetHashCode all rely on these numbers.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int Tag => this switch
    {
      _Failed _ => 2,
      _Building _ => 1,
      _ => 0
    };
    [SpecialName]
    [DebuggerNonUserCode()]
    internal object __DebugDisplay()
    {
      // Supplies the text the debugger shows for a value, using F# structured "%A" printing with
      // the "+0.8" flags.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>,string>>(new PrintfFormat<FSharpFunc<FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>,string>,Unit,string,string,string>("%+0.8A")).Invoke(this);
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>,string>>(new PrintfFormat<FSharpFunc<FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>,string>,Unit,string,string,FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Orders values by tag first, so Ready &lt; Building &lt; Failed. Only two Ready values go on
    /// to compare their items, using F#'s generic comparer.
    /// </summary>
    public int CompareTo(FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> obj)
    {
      if (this is FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> thiz) {
        if (!(obj is null)) {
          int tag1 = this switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          int tag2 = obj switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          if (tag1 == tag2) {
            // The cast below cannot fail, because equal tags with this being Ready mean obj is
            // Ready too.
            if (thiz is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready thizRdy) {
              FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready otherRdy = ((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready)obj);
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(LanguagePrimitives.GenericComparer, thizRdy.item, otherRdy.item);
            } else {
              return 0;
            }
          } else {
            // Returns the raw tag difference rather than -1 or 1, so callers must test only the
            // sign. For example, Ready against Failed gives 0 - 2 = -2, and Failed against
            // Building gives 2 - 1 = 1.
            return tag1 - tag2;
          }
        } else {
          // Any value sorts after null.
          return 1;
        }
      } else {
        if (!(obj is null)) {
          return -1;
        } else {
          return 0;
        }
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException for objects of other types. A null argument passes the
    /// cast and compares as greater, returning 1.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.CompareTo(((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>)obj));
    }

    /// <summary>
    /// Same ordering as CompareTo(SessionState&lt;T&gt;), except that Ready items are compared with
    /// the caller's comparer. A non-SessionState argument throws at the cast.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> other = ((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>)obj);
      if (this is FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> thiz) {
        if (!(other is null)) {
          int tag1 = this switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          int tag2 = other switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          if (tag1 == tag2) {
            if (thiz is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready thizRdy) {
              FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready otherRdy = ((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready)other);
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(comp, thizRdy.item, otherRdy.item);
            } else {
              return 0;
            }
          } else {
            return tag1 - tag2;
          }
        } else {
          return 1;
        }
      } else {
        if (!(other is null)) {
          return -1;
        } else {
          return 0;
        }
      }
    }

    /// <summary>
    /// Building and Failed hash to their tags. Ready hashes its item with the given comparer and
    /// then mixes in a constant.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this is object) {
        if (this is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready thisRdy) {
          int num = 0;
          // num is still 0 here, so both shifts add nothing and the result is the item hash minus
          // 1640531527. For example, an item hash of 10 gives -1640531517.
          return num = (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, thisRdy.item) + (((num << 6) + (num >> 2)) - 1640531527));
        } else {
          // Returns 1 for Building and 2 for Failed. These two cases are equal only to their own
          // case, so a fixed hash per case stays consistent with Equals.
          return this.Tag;
        }
      } else {
        return 0;
      }
    }
    /// <summary>
    /// Sealed, like Equals(object), so no case can override them with differing rules.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Values of different cases are never equal, and values of the same case with no data are
    /// always equal. Ready compares its items through the supplied comparer.
    /// </summary>
    internal bool Equals(FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this is FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> thiz) {
        if (!(obj is null)) {
          int tag1 = this switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          int tag2 = obj switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          if (tag1 == tag2) {
            if (thiz is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready thizRdy) {
              FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready otherRdy = ((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready)obj);
              return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, thizRdy.item, otherRdy.item);
            } else {
              return true;
            }
          } else {
            return false;
          }
        } else {
          // A non-null value never equals null.
          return false;
        }
      } else {
        return obj is null;
      }
    }

    /// <summary>
    /// Returns false for null or for objects of other types instead of throwing, unlike
    /// CompareTo(object).
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (!(!(obj is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> x))) {
        return Equals(x, comp);
      } else {
        return false;
      }
    }

    /// <summary>
    /// Same case logic as the comparer overload. Ready items go through F#'s generic equality
    /// directly, with no outside comparer.
    /// </summary>
    public bool Equals(FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> obj)
    {
      if (this is FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> thiz) {
        if (!(obj is null)) {
          int tag1 = this switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          int tag2 = obj switch
          {
            _Failed _ => 2,
            _Building _ => 1,
            _ => 0
          };
          if (tag1 == tag2) {
            if (thiz is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready thizRdy) {
              FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready otherRdy = ((FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready)obj);
              return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(thizRdy.item, otherRdy.item);
            } else {
              return true;
            }
          } else {
            return false;
          }
        } else {
          return false;
        }
      } else {
        return obj is null;
      }
    }
    public sealed override bool Equals(object obj)
    {
      if (!(!(obj is global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T> x))) {
        return Equals(x);
      } else {
        return false;
      }
    }
    /// <summary>
    /// Lets the debugger show a Ready value's Item. The Building and Failed views hold no members
    /// to display.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal class ReadyDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready _obj;

      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      public ReadyDebugView(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>.Ready obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode()]
      public T Item => this._obj.item;
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal class BuildingDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Building _obj;

      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      public BuildingDebugView(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Building obj)
      {
        this._obj = obj;
      }
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal class FailedDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Failed _obj;

      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties, typeof(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<>))]
      [DebuggerNonUserCode()]
      public FailedDebugView(global::FSharp.ExpressionEvaluator.SessionBuild.SessionState<T>._Failed obj)
      {
        this._obj = obj;
      }
    }
  }
  /// <summary>
  /// Waits up to the timeout: a finished build is Ready, a faulted or cancelled one Failed, and one
  /// still running Building. A faulted task does not throw here.
  /// </summary>
  internal static SessionState<T> state<T>(global::System.Threading.Tasks.Task<T> task, global::System.TimeSpan timeout)
  {
    try
    {
      // Wait returns false when the timeout elapses while the task is still unfinished. A
      // TimeSpan.Zero timeout therefore only polls. A negative timeout other than -1 ms throws
      // ArgumentOutOfRangeException, which the catch below does not handle. The AggregateException
      // that a faulted or cancelled task raises is swallowed, so the status checks alone decide
      // the result.
      task.Wait(timeout);
    }
    catch (global::System.AggregateException)
    {
    }
    // Result is read only after RanToCompletion, so it returns at once without blocking or
    // throwing.
    if (task.Status == global::System.Threading.Tasks.TaskStatus.RanToCompletion)
    {
      return SessionState<T>.NewReady(task.Result);
    }
    // The task's exception is discarded. A caller sees only Failed and cannot tell a fault from a
    // cancellation.
    if (task.IsFaulted || task.IsCanceled)
    {
      return SessionState<T>.Failed;
    }
    // Reached when the timeout elapsed while the task was still unfinished, whether waiting to
    // start or running.
    return SessionState<T>.Building;
  }
  }
}
