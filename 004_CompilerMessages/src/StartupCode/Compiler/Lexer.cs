/*
 * Holds the lexer's shared static data: two string predicates, two character strings each paired
 * with a writable ulong, ushort transition and accept tables, a UnicodeTables value and an int
 * initialization field.
 */
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Internal.Utilities.Text.Lexing;

namespace StartupCode.Compiler
{
    static partial class Lexer
    {
        /// <summary>
        /// The DebuggerBrowsable Never attribute on each field hides it from debugger variable
        /// windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<string, bool> IsKeywordText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly string ReservedCharacters;

        /// <summary>
        /// Not readonly, so it can change after static initialization.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static ulong ReservedCharactersState;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<string, bool> IsOperatorText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly string OperatorCharacters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static ulong OperatorCharactersState;

        /// <summary>
        /// A jagged array, so each inner ushort array may differ in length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ushort[][] TransitionTables;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ushort[] AcceptTable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UnicodeTables Tables;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int InitializationState;
    }
}
