using System;
using Microsoft.FSharp.Core;

namespace Internal.Utilities.Text.Lexing
{
    /// <summary>The lexer runtime's tables, as the Lexer startup holder names them.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class UnicodeTables
    {
    }
}
