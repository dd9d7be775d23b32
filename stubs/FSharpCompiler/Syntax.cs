// Stand-in for the F# compiler that the expression evaluator carried inside it: the lexer and
// parser of the small part of F# that the evaluator's queries use (see the README, "The F#
// compiler stand-in"). Anything outside that part is a numbered diagnostic.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace FSharpCompiler
{
    internal enum TokenKind { Int, Float, Decimal, String, Char, Ident, Op, End }

    internal sealed class Token
    {
        internal readonly TokenKind Kind;
        internal readonly string Text;
        internal readonly object Value;
        // No white space before it, as in the `(` of `o.M(a)`.
        internal bool Adjacent;

        internal Token(TokenKind kind, string text, object value)
        {
            Kind = kind;
            Text = text;
            Value = value;
        }
    }

    /// <summary>The untyped tree of an expression.</summary>
    internal abstract class Expr
    {
        internal string Text;
    }

    internal sealed class Literal : Expr { internal object Value; }
    internal sealed class Name : Expr { internal string Ident; }
    internal sealed class Dot : Expr { internal Expr Target; internal string Member; }
    internal sealed class Apply : Expr { internal Expr Function; internal Expr Argument; }
    internal sealed class TupleExpr : Expr { internal List<Expr> Items; }
    internal sealed class UnitExpr : Expr { }
    internal sealed class Binary : Expr { internal string Op; internal Expr Left; internal Expr Right; }
    internal sealed class Unary : Expr { internal string Op; internal Expr Operand; }
    internal sealed class Paren : Expr { internal Expr Inner; }
    internal sealed class Assign : Expr { internal Expr Target; internal Expr Value; }

    internal static class Lexer
    {
        // Keywords of F# outside the covered part; met as a name they end the parse.
        static readonly HashSet<string> keywords = new HashSet<string>(new[] {
            "abstract", "and", "as", "assert", "base", "begin", "class", "default", "delegate", "do", "done",
            "downcast", "downto", "elif", "else", "end", "exception", "extern", "finally", "for", "fun",
            "function", "global", "if", "in", "inherit", "inline", "interface", "internal", "lazy", "let",
            "match", "member", "module", "mutable", "namespace", "new", "null", "of", "open", "or", "override",
            "private", "public", "rec", "return", "static", "struct", "then", "to", "try", "type", "upcast",
            "use", "val", "void", "when", "while", "with", "yield" });

        static readonly string[] operators = { "<-", "<>", "<=", ">=", "&&", "||", "+", "-", "*", "/", "%", "=", "<", ">", "(", ")", ",", "." };

        internal static bool IsKeyword(string name)
        {
            return keywords.Contains(name);
        }

        internal static List<Token> Tokens(string text)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (true)
            {
                // F# comments are not skipped: // lexes as two / operators, and (* lexes as an
                // open parenthesis followed by *, so either ends in a parse diagnostic.
                int end = i;
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                bool adjacent = i == end && i > 0;
                if (i >= text.Length)
                {
                    tokens.Add(new Token(TokenKind.End, "", null));
                    return tokens;
                }
                char c = text[i];
                int start = i;
                if (char.IsDigit(c))
                {
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                    bool isFloat = false;
                    // `1.5` and `1.` are floats; `1.ToString()` is a member of 1.
                    if (i < text.Length && text[i] == '.' && (i + 1 == text.Length || !char.IsLetter(text[i + 1]) && text[i + 1] != '_' && text[i + 1] != '.'))
                    {
                        isFloat = true;
                        i++;
                        while (i < text.Length && char.IsDigit(text[i])) i++;
                    }
                    // Hex, octal and binary literals and exponents, which F# accepts, aren't read
                    // here. In 0x1F the digits stop at x, which becomes the suffix; 1e5 likewise
                    // gets the suffix e. Both end in the unexpected-character diagnostic from
                    // Number.
                    string digits = text.Substring(start, i - start);
                    string suffix = "";
                    while (i < text.Length && char.IsLetter(text[i])) suffix += text[i++];
                    tokens.Add(Number(digits, isFloat, suffix, text.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '$')
                {
                    i++;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '\'')) i++;
                    string name = text.Substring(start, i - start);
                    if (name == "$")
                        throw CompileError.Of(Diagnostics.InvalidIdentifier(name));
                    tokens.Add(new Token(TokenKind.Ident, name, name));
                }
                else if (c == '`' && i + 1 < text.Length && text[i + 1] == '`')
                {
                    int close = text.IndexOf("``", i + 2, StringComparison.Ordinal);
                    if (close < 0 || close == i + 2)
                        throw CompileError.Of(Diagnostics.InvalidIdentifier(text.Substring(start)));
                    string name = text.Substring(i + 2, close - i - 2);
                    i = close + 2;
                    tokens.Add(new Token(TokenKind.Ident, text.Substring(start, i - start), name));
                }
                else if (c == '"')
                {
                    var s = new StringBuilder();
                    i++;
                    while (i < text.Length && text[i] != '"')
                        s.Append(text[i] == '\\' ? Escape(text, ref i) : text[i++]);
                    if (i >= text.Length)
                        throw CompileError.Of(Diagnostics.UnexpectedChar(text.Substring(start)));
                    i++;
                    tokens.Add(new Token(TokenKind.String, text.Substring(start, i - start), s.ToString()));
                }
                else if (c == '\'')
                {
                    i++;
                    char value = i < text.Length && text[i] == '\\' ? Escape(text, ref i) : (i < text.Length ? text[i++] : '\0');
                    if (i >= text.Length || text[i] != '\'')
                        throw CompileError.Of(Diagnostics.UnexpectedChar(text.Substring(start)));
                    i++;
                    tokens.Add(new Token(TokenKind.Char, text.Substring(start, i - start), value));
                }
                else
                {
                    string op = Array.Find(operators, o => string.CompareOrdinal(text, i, o, 0, o.Length) == 0);
                    if (op == null)
                        throw CompileError.Of(Diagnostics.UnexpectedChar(c.ToString()));
                    i += op.Length;
                    tokens.Add(new Token(TokenKind.Op, op, op) { Adjacent = adjacent });
                }
            }
        }

        static char Escape(string text, ref int i)
        {
            i++;
            char c = i < text.Length ? text[i++] : '\\';
            switch (c)
            {
                case 'n': return '\n';
                case 't': return '\t';
                case 'r': return '\r';
                case '0': return '\0';
                case 'b': return '\b';
                case 'a': return '\a';
                case 'f': return '\f';
                case 'v': return '\v';
                case '\\': case '"': case '\'': return c;
                // Any other backslash stands for itself, as in F#: "C:\Users".
                default: i--; return '\\';
            }
        }

        /// <summary>
        /// The suffixes n, un and I, which F# reads as native and big integers, match no case here.
        /// They give the unexpected-character diagnostic for their first letter, as does a suffix
        /// on a float that only an integer takes, such as 1.5L.
        /// </summary>
        static Token Number(string digits, bool isFloat, string suffix, string text)
        {
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (suffix)
                {
                    case "" when isFloat: return new Token(TokenKind.Float, text, double.Parse(digits, inv));
                    case "m": case "M": return new Token(TokenKind.Decimal, text, decimal.Parse(digits, inv));
                    case "f": return new Token(TokenKind.Float, text, float.Parse(digits, inv));
                    case "" when !isFloat: return new Token(TokenKind.Int, text, int.Parse(digits, inv));
                    case "L" when !isFloat: return new Token(TokenKind.Int, text, long.Parse(digits, inv));
                    case "u" when !isFloat: return new Token(TokenKind.Int, text, uint.Parse(digits, inv));
                    case "UL" when !isFloat: return new Token(TokenKind.Int, text, ulong.Parse(digits, inv));
                    case "y" when !isFloat: return new Token(TokenKind.Int, text, sbyte.Parse(digits, inv));
                    case "uy" when !isFloat: return new Token(TokenKind.Int, text, byte.Parse(digits, inv));
                    case "s" when !isFloat: return new Token(TokenKind.Int, text, short.Parse(digits, inv));
                    case "us" when !isFloat: return new Token(TokenKind.Int, text, ushort.Parse(digits, inv));
                }
            }
            catch (OverflowException)
            {
                throw CompileError.Of(Diagnostics.OutsideIntegerRange(text));
            }
            throw CompileError.Of(Diagnostics.UnexpectedChar(suffix.Substring(0, 1)));
        }
    }

    /// <summary>
    /// Precedence, lowest first: tuple `,`, `||`, `&&`, comparisons, `+ -`, `* / %`, prefix `-`,
    /// application (`not x`, `List.head xs`, `o.M(a, b)`), then `.`.
    /// </summary>
    internal sealed class Parser
    {
        readonly List<Token> tokens;
        int position;

        Parser(List<Token> tokens)
        {
            this.tokens = tokens;
        }

        Token Peek => tokens[position];

        bool IsOp(string op)
        {
            return Peek.Kind == TokenKind.Op && Peek.Text == op;
        }

        /// <summary>An expression, or `target &lt;- value`.</summary>
        internal static Expr Parse(string text)
        {
            var parser = new Parser(Lexer.Tokens(text));
            var e = parser.Tuple();
            // Assignment is taken only here, once, after a whole expression. The expression (x <-
            // 1), which F# parses, stops at the <- inside the parentheses with the
            // unexpected-character diagnostic.
            if (parser.IsOp("<-"))
            {
                parser.position++;
                var value = parser.Tuple();
                e = new Assign { Target = e, Value = value, Text = text };
            }
            if (parser.Peek.Kind != TokenKind.End)
                throw CompileError.Of(Diagnostics.UnexpectedToken(parser.Peek.Text));
            return e;
        }

        Expr Tuple()
        {
            var first = Or();
            if (!IsOp(","))
                return first;
            var items = new List<Expr> { first };
            while (IsOp(","))
            {
                position++;
                items.Add(Or());
            }
            return new TupleExpr { Items = items, Text = string.Join(", ", items.ConvertAll(x => x.Text)) };
        }

        Expr Or() => Left(And, "||");
        Expr And() => Left(Compare, "&&");
        Expr Compare() => Left(Add, "=", "<>", "<", ">", "<=", ">=");
        Expr Add() => Left(Multiply, "+", "-");
        Expr Multiply() => Left(Prefix, "*", "/", "%");

        Expr Left(Func<Expr> operand, params string[] ops)
        {
            var left = operand();
            while (Peek.Kind == TokenKind.Op && Array.IndexOf(ops, Peek.Text) >= 0)
            {
                string op = Peek.Text;
                position++;
                var right = operand();
                left = new Binary { Op = op, Left = left, Right = right, Text = left.Text + " " + op + " " + right.Text };
            }
            return left;
        }

        Expr Prefix()
        {
            if (IsOp("-"))
            {
                position++;
                var operand = Prefix();
                return new Unary { Op = "-", Operand = operand, Text = "-" + operand.Text };
            }
            return Application();
        }

        Expr Application()
        {
            var f = Postfix();
            while (StartsAtom())
            {
                var argument = Postfix();
                f = new Apply { Function = f, Argument = argument, Text = f.Text + " " + argument.Text };
            }
            return f;
        }

        bool StartsAtom()
        {
            var t = Peek;
            return t.Kind == TokenKind.Ident && !Lexer.IsKeyword((string)t.Value) || t.Kind != TokenKind.Ident && t.Kind != TokenKind.Op && t.Kind != TokenKind.End || IsOp("(");
        }

        Expr Postfix()
        {
            var e = Atom();
            while (IsOp(".") || IsOp("(") && Peek.Adjacent)
            {
                if (IsOp("("))
                {
                    var argument = Atom();
                    e = new Apply { Function = e, Argument = argument, Text = e.Text + argument.Text };
                    continue;
                }
                position++;
                if (Peek.Kind != TokenKind.Ident)
                    throw CompileError.Of(Diagnostics.ExpectedAfter("."));
                string member = (string)Peek.Value;
                e = new Dot { Target = e, Member = member, Text = e.Text + "." + Peek.Text };
                position++;
            }
            return e;
        }

        Expr Atom()
        {
            var t = Peek;
            switch (t.Kind)
            {
                case TokenKind.Int:
                case TokenKind.Float:
                case TokenKind.Decimal:
                case TokenKind.String:
                case TokenKind.Char:
                    position++;
                    return new Literal { Value = t.Value, Text = t.Text };
                case TokenKind.Ident:
                    string name = (string)t.Value;
                    if (name == "true" || name == "false")
                    {
                        position++;
                        return new Literal { Value = name == "true", Text = name };
                    }
                    if (Lexer.IsKeyword(name) && t.Text == name)
                        throw CompileError.Of(Diagnostics.InvalidExpression(name));
                    position++;
                    return new Name { Ident = name, Text = t.Text };
                case TokenKind.End:
                    throw CompileError.Of(Diagnostics.ExpectingExpression());
            }
            if (IsOp("("))
            {
                position++;
                if (IsOp(")"))
                {
                    position++;
                    return new UnitExpr { Text = "()" };
                }
                var inner = Tuple();
                if (!IsOp(")"))
                    throw Peek.Kind == TokenKind.End
                        ? CompileError.Of(Diagnostics.ExpectingExpression())
                        : CompileError.Of(Diagnostics.UnexpectedToken(Peek.Text));
                position++;
                return new Paren { Inner = inner, Text = "(" + inner.Text + ")" };
            }
            throw CompileError.Of(Diagnostics.ExpectedAfter(t.Text));
        }
    }
}
