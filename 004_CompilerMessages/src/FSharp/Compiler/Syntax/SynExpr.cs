using System;
using Microsoft.FSharp.Core;

namespace FSharp.Compiler.Syntax
{
    /// <summary>A parsed expression: the fill of an interpolated string and the alignment of its formatting.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public abstract class SynExpr
    {
    }

    /// <summary>An identifier with the source range it was read from.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class Ident
    {
        internal string text;

        internal FSharp.Compiler.Text.Range range;

        public Ident(string text, FSharp.Compiler.Text.Range range)
        {
            this.text = text;
            this.range = range;
        }

        public string Text => text;

        public FSharp.Compiler.Text.Range Range => range;

        public override string ToString() => text;
    }
}
