/*
 * Wraps the inputs of compiler messages as deferred F# function values. Each nested class takes
 * one to three RichText parts in its constructor and keeps them in public fields. Nothing is
 * rendered until Invoke, where a class defines it, is called with a RichText-to-string function.
 * Invoke applies that function to each stored part in field order, passes the resulting strings to
 * one StringResources member, and returns that member's result unchanged. Classes whose names end
 * in Message return a Tuple of an int and a RichText, while those ending in Text return a plain
 * string. Because Invoke keeps no cache, one instance can be rendered many times, with different
 * functions, and each call renders afresh.
 */
namespace CompilerMessages
{
  internal static partial class MessageFactories
  {        
    /// <summary>
    /// Holds one RichText part and, when invoked, returns the buildInvalidPrivacy result for it. As
    /// an FSharpFunc subclass, an instance can be passed to F# code as a function from a renderer
    /// to a Tuple of int and RichText, and applied there like any other function value.
    /// </summary>
    [System.Serializable()]
    internal sealed class InvalidPrivacyMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      /// <summary>
      /// Public and writable, so a caller may replace the part between construction and Invoke.
      /// Invoke reads whatever value is here at the time of the call, not the value given to the
      /// constructor.
      /// </summary>
      public FSharp.Compiler.Text.RichText Message;
      /// <summary>
      /// DebuggerNonUserCode marks this constructor as non-user code, so a debugger set to Just My
      /// Code steps over it. It only assigns its argument and checks nothing, so a null part is
      /// stored as given.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal InvalidPrivacyMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Renders the stored part through rich exactly once per call, then lets buildInvalidPrivacy
      /// shape the result. If rich is null, the rich.Invoke call throws NullReferenceException
      /// before the builder runs.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildInvalidPrivacy(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Same single-part layout as InvalidPrivacyMessage, but Invoke feeds the rendered string to
    /// buildCannotReadAssembly.
    /// </summary>
    [System.Serializable()]
    internal sealed class CannotReadAssemblyMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal CannotReadAssemblyMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Nothing is cached: two calls with different renderers, say one returning plain text and
      /// one returning marked-up text, give two results built independently from the same stored
      /// Message.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildCannotReadAssembly(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Two-part variant: both parts are rendered with the same rich function and passed to
    /// buildImplicitModuleIsNotLegalIdentifier in constructor order.
    /// </summary>
    [System.Serializable()]
    internal sealed class ImplicitModuleNotLegalIdentifierMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      /// <summary>
      /// First and Second are positional. Swapping the constructor arguments swaps the strings the
      /// builder receives, and nothing in this class checks which part is which.
      /// </summary>
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ImplicitModuleNotLegalIdentifierMessage(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// C# evaluates call arguments left to right, so rich sees First and then Second. With a
      /// renderer that counts its calls, one Invoke raises the count by 2 and the builder runs
      /// once.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildImplicitModuleIsNotLegalIdentifier(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Single-part wrapper whose Invoke forwards the rendered string to
    /// buildOptionRequiresParameter.
    /// </summary>
    [System.Serializable()]
    internal sealed class OptionRequiresParameterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal OptionRequiresParameterMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// The renderer runs before the builder, so if rich throws for this part, the exception
      /// propagates and buildOptionRequiresParameter is never called.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildOptionRequiresParameter(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Defers rendering of one part until a renderer is supplied, then returns the
    /// buildCouldNotFindSourceFile result without altering it.
    /// </summary>
    [System.Serializable()]
    internal sealed class CouldNotFindSourceFileMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal CouldNotFindSourceFileMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Each call renders Message again; calling Invoke three times with one renderer makes three
      /// renderer calls and three builder calls.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildCouldNotFindSourceFile(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// One-part wrapper whose Invoke forwards the rendered string to
    /// buildInvalidSourceFileExtensionUpdated.
    /// </summary>
    [System.Serializable()]
    internal sealed class InvalidSourceFileExtensionUpdatedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal InvalidSourceFileExtensionUpdatedMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// The builder's only argument is the renderer's return value, so whatever rich returns for
      /// Message, an empty string included, reaches buildInvalidSourceFileExtensionUpdated
      /// unchanged.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildInvalidSourceFileExtensionUpdated(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// One-part wrapper over buildCouldNotResolveAssembly. Construction is cheap because the part
    /// is only stored; the renderer cost is paid on each Invoke instead.
    /// </summary>
    [System.Serializable()]
    internal sealed class CouldNotResolveAssemblyMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal CouldNotResolveAssemblyMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Returns the builder's Tuple object itself; no copy or extra wrapping is added here.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildCouldNotResolveAssembly(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Two-part wrapper: Invoke renders First and Second with the same renderer and hands both
    /// strings to buildErrorOpeningBinaryFile.
    /// </summary>
    [System.Serializable()]
    internal sealed class ErrorOpeningBinaryFileMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      /// <summary>
      /// The two fields are public and independent; changing one after construction affects only
      /// the matching builder argument on the next Invoke.
      /// </summary>
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ErrorOpeningBinaryFileMessage(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// Two renderer calls per Invoke, First then Second, followed by one builder call. If
      /// rendering First throws, Second is not rendered.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildErrorOpeningBinaryFile(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Single-part wrapper over buildDifferentVersionMustRecompile, returning a Tuple of int and
    /// RichText like the other Message classes.
    /// </summary>
    [System.Serializable()]
    internal sealed class DifferentVersionMustRecompileMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal DifferentVersionMustRecompileMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// The int and RichText inside the result come wholly from
      /// buildDifferentVersionMustRecompile; this method adds nothing to either.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildDifferentVersionMustRecompile(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over buildSignatureAlreadySpecified.
    /// </summary>
    [System.Serializable()]
    internal sealed class SignatureAlreadySpecifiedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal SignatureAlreadySpecifiedMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Renders Message once, then makes one builder call with that string.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildSignatureAlreadySpecified(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Same layout as ImplementationAlreadyGivenMessage below. The two differ only in the builder
    /// their Invoke calls, buildImplementationAlreadyGivenDetail here.
    /// </summary>
    [System.Serializable()]
    internal sealed class ImplementationAlreadyGivenDetailMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ImplementationAlreadyGivenDetailMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// The part is rendered by the caller's function, so how it looks in the final message
      /// depends on the renderer passed in, not on this class.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildImplementationAlreadyGivenDetail(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Counterpart of ImplementationAlreadyGivenDetailMessage that calls
    /// buildImplementationAlreadyGiven instead; the code that constructs the instance chooses
    /// between the two.
    /// </summary>
    [System.Serializable()]
    internal sealed class ImplementationAlreadyGivenMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ImplementationAlreadyGivenMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// One renderer call, then one builder call, per Invoke.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildImplementationAlreadyGiven(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over buildSignatureWithoutImplementation.
    /// </summary>
    [System.Serializable()]
    internal sealed class SignatureWithoutImplementationMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal SignatureWithoutImplementationMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// A null rich throws NullReferenceException here before the builder is reached, as in every
      /// Invoke in this class group.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildSignatureWithoutImplementation(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over buildArgInvalidInt. The stored part is RichText and is only
    /// rendered, so this class does no numeric parsing or range checking.
    /// </summary>
    [System.Serializable()]
    internal sealed class ArgInvalidIntMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ArgInvalidIntMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Forwards the rendered string as is; any check of the text as a number would have to happen
      /// elsewhere, since none happens here.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildArgInvalidInt(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Same shape as ArgInvalidIntMessage but calls buildArgInvalidFloat; again the part is
    /// rendered, not converted to a number.
    /// </summary>
    [System.Serializable()]
    internal sealed class ArgInvalidFloatMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ArgInvalidFloatMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// One renderer call on Message, then the buildArgInvalidFloat result is returned directly.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildArgInvalidFloat(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over buildUnrecognizedOption.
    /// </summary>
    [System.Serializable()]
    internal sealed class UnrecognizedOptionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal UnrecognizedOptionMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Renders the stored part and returns the builder's Tuple unchanged.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.buildUnrecognizedOption(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// First string-returning class in the file: its function type ends in string rather than a
    /// Tuple, so callers get only text, with no accompanying int, from
    /// pickleErrorReadingWritingMetadata.
    /// </summary>
    [System.Serializable()]
    internal sealed class PickleErrorReadingWritingMetadataText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      /// <summary>
      /// Two positional parts: First becomes the builder's first argument and Second its second.
      /// </summary>
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal PickleErrorReadingWritingMetadataText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// Renders First then Second, two renderer calls, and returns the string from
      /// pickleErrorReadingWritingMetadata directly.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.pickleErrorReadingWritingMetadata(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Returns a Tuple like the other Message classes, though its builder,
    /// tastTypeOrModuleNotConcrete, does not start with build; the return type, not the builder's
    /// prefix, decides which result shape a class has.
    /// </summary>
    [System.Serializable()]
    internal sealed class TypeOrModuleNotConcreteMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal TypeOrModuleNotConcreteMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// One renderer call, one builder call, result passed straight back.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastTypeOrModuleNotConcrete(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part, string-returning wrapper over tastTypeHasAssemblyCodeRepresentation.
    /// </summary>
    [System.Serializable()]
    internal sealed class TypeHasAssemblyCodeRepresentationText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal TypeHasAssemblyCodeRepresentationText(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Returns plain text, so a caller applying this to a renderer gets a string, not a Tuple.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastTypeHasAssemblyCodeRepresentation(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper whose builder is optsUnrecognizedLanguageVersion; the result is a Tuple
    /// of int and RichText.
    /// </summary>
    [System.Serializable()]
    internal sealed class UnrecognizedLanguageVersionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal UnrecognizedLanguageVersionMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// The stored part is rendered by the supplied function before the builder sees it, so the
      /// builder never receives a RichText.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.optsUnrecognizedLanguageVersion(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over tastNamespaceAndModuleWithSameNameInAssembly.
    /// </summary>
    [System.Serializable()]
    internal sealed class NamespaceAndModuleWithSameNameMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal NamespaceAndModuleWithSameNameMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Renders Message once per call and returns the builder's Tuple unchanged.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastNamespaceAndModuleWithSameNameInAssembly(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Single-part wrapper over tastTwoModulesWithSameNameInAssembly, with one RichText field
    /// despite the name mentioning two modules.
    /// </summary>
    [System.Serializable()]
    internal sealed class TwoModulesWithSameNameMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal TwoModulesWithSameNameMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// One renderer call, then the builder, as in the other single-part classes.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastTwoModulesWithSameNameInAssembly(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Two-part wrapper over tastDuplicateTypeDefinitionInAssembly.
    /// </summary>
    [System.Serializable()]
    internal sealed class DuplicateTypeDefinitionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal DuplicateTypeDefinitionMessage(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// First is rendered before Second; both strings go to the builder in that order.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastDuplicateTypeDefinitionInAssembly(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Two-part wrapper over tastConflictingModuleAndTypeDefinitionInAssembly.
    /// </summary>
    [System.Serializable()]
    internal sealed class ConflictingModuleAndTypeDefinitionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ConflictingModuleAndTypeDefinitionMessage(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// Two renderer calls, then one builder call; the Tuple from the builder is returned
      /// unchanged.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastConflictingModuleAndTypeDefinitionInAssembly(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Single-part wrapper over tastRecursiveValuesMayNotAppearInConstructionOfType.
    /// </summary>
    [System.Serializable()]
    internal sealed class RecursiveValuesConstructionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText Message;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal RecursiveValuesConstructionMessage(FSharp.Compiler.Text.RichText message)
      {
        this.Message = message;
      }

      /// <summary>
      /// Rendering is deferred to this call; constructing the instance renders nothing.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastRecursiveValuesMayNotAppearInConstructionOfType(rich.Invoke(this.Message));
      }
    }

    /// <summary>
    /// Two-part wrapper over tastRecursiveValuesMayNotBeAssignedToNonMutableField.
    /// </summary>
    [System.Serializable()]
    internal sealed class RecursiveValuesNonMutableFieldMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, System.Tuple<int,FSharp.Compiler.Text.RichText>>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal RecursiveValuesNonMutableFieldMessage(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second)
      {
        this.First = first;this.Second = second;
      }

      /// <summary>
      /// Renders First, then Second, and passes both strings positionally to the builder.
      /// </summary>
      public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.tastRecursiveValuesMayNotBeAssignedToNonMutableField(rich.Invoke(this.First),rich.Invoke(this.Second));
      }
    }

    /// <summary>
    /// Three-part, string-returning wrapper. This and the following Mutability classes share one
    /// layout and differ only in which ValueNotContained member their Invoke calls.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityAttributesDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      /// <summary>
      /// Positional parts: the builder receives rendered First, Second and Third as its first,
      /// second and third arguments.
      /// </summary>
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityAttributesDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// One Invoke makes three renderer calls, First, Second, Third in that order, then one
      /// builder call. If the second renderer call throws, Third is never rendered.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityAttributesDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityNamesDiffer, with the same field layout
    /// as MutabilityAttributesDifferText.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityNamesDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityNamesDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// Three renderer calls in field order, then the builder's string is returned.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityNamesDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityCompiledNamesDiffer.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityCompiledNamesDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityCompiledNamesDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// All three parts go through the same rich function, so they are rendered consistently
      /// within one call.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityCompiledNamesDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityDisplayNamesDiffer.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityDisplayNamesDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityDisplayNamesDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// Renders First, Second and Third in order and returns the builder's string unchanged.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityDisplayNamesDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityAccessibilityMore.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityAccessibilityMoreText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityAccessibilityMoreText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// Three renderer calls, then one builder call; a null rich throws before any part is
      /// rendered.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityAccessibilityMore(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityInlineFlagsDiffer.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityInlineFlagsDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityInlineFlagsDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// Builder arguments follow field order, so the constructor's argument order decides what
      /// each builder parameter receives.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityInlineFlagsDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    /// <summary>
    /// Three-part wrapper over ValueNotContainedMutabilityLiteralConstantValuesDiffer.
    /// </summary>
    [System.Serializable()]
    internal sealed class MutabilityLiteralConstantValuesDifferText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal MutabilityLiteralConstantValuesDifferText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }

      /// <summary>
      /// The parts are rendered as text before the builder sees them, so the builder compares or
      /// formats strings, never RichText.
      /// </summary>
      public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich)
      {
        return StringResources.ValueNotContainedMutabilityLiteralConstantValuesDiffer(rich.Invoke(this.First),rich.Invoke(this.Second),rich.Invoke(this.Third));
      }
    }

    [System.Serializable()]
    internal sealed partial class ValueMutabilityUnspecifiedText : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>, string>
    {
      /// <summary>
      /// Stores three parts in the same positional layout as the Mutability classes above; the
      /// constructor below fills all three in order.
      /// </summary>
      public FSharp.Compiler.Text.RichText First;public FSharp.Compiler.Text.RichText Second;public FSharp.Compiler.Text.RichText Third;
      /// <summary>
      /// Like the other constructors here, it only assigns its arguments; no rendering or
      /// validation happens at construction, and null parts are stored as given.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ValueMutabilityUnspecifiedText(FSharp.Compiler.Text.RichText first,FSharp.Compiler.Text.RichText second,FSharp.Compiler.Text.RichText third)
      {
        this.First = first;this.Second = second;this.Third = third;
      }
    }

  }
}
