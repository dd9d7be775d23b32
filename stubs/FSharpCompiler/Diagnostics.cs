// Stand-in for the F# compiler that the expression evaluator carried inside it: its diagnostics.
// The texts come from 004's message table (StringResources) where one fits; an undefined name,
// which has none there, gets its own diagnostic numbered 39, and an unexpected character (004's
// text has no number) is numbered 10, as the F# documentation numbers those errors.
using System;
using System.Collections.Generic;
using FSharp.Compiler.Text;

namespace FSharpCompiler
{
    /// <summary>Subject is the piece of the user's text the diagnostic is about; null when it comes
    /// from outside that text (an open of the frame's scope).</summary>
    internal sealed class Diagnostic
    {
        internal readonly int Number;
        internal readonly string Message;
        internal readonly string Subject;

        internal Diagnostic(int number, string message, string subject)
        {
            Number = number;
            Message = message;
            Subject = subject;
        }
    }

    internal sealed class CompileError : Exception
    {
        internal readonly List<Diagnostic> Diagnostics;

        internal CompileError(List<Diagnostic> diagnostics)
            : base(diagnostics[0].Message)
        {
            Diagnostics = diagnostics;
        }

        internal static CompileError Of(Diagnostic d)
        {
            return new CompileError(new List<Diagnostic> { d });
        }
    }

    internal static class Diagnostics
    {
        static Diagnostic Numbered(Tuple<int, RichText> message, string subject)
        {
            return new Diagnostic(message.Item1, message.Item2.Text, subject);
        }

        internal static Diagnostic UndefinedName(string name, string subject)
        {
            return new Diagnostic(39, "Nothing named '" + name + "' is in scope here: no value, type, module or namespace has that name.", subject);
        }

        internal static Diagnostic UnexpectedChar(string text)
        {
            return new Diagnostic(10, FSComp.StringResources.lexUnexpectedChar(text), text);
        }

        internal static Diagnostic InvalidIdentifier(string text)
        {
            return Numbered(StringResources.lexInvalidIdentifier(), text);
        }

        internal static Diagnostic OutsideIntegerRange(string text)
        {
            return Numbered(FSComp.StringResources.lexOutsideIntegerRange(), text);
        }

        internal static Diagnostic ExpectingExpression()
        {
            return Numbered(StringResources.parsExpectingExpression(), "");
        }

        internal static Diagnostic ExpectedAfter(string token)
        {
            return Numbered(FSComp.StringResources.parsExpectedExpressionAfterToken(), token);
        }

        internal static Diagnostic UnexpectedToken(string token)
        {
            return UnexpectedChar(token);
        }

        internal static Diagnostic InvalidExpression(string text)
        {
            return Numbered(FSComp.StringResources.nrInvalidExpression(text), text);
        }

        internal static Diagnostic NoSuchField(string typeName, string name, string subject)
        {
            return Numbered(FSComp.StringResources.nrRecordDoesNotContainSuchLabel(typeName, name), subject);
        }

        internal static Diagnostic MethodNotFound(string name, string subject)
        {
            return Numbered(FSComp.StringResources.csMethodNotFound(name), subject);
        }

        internal static Diagnostic NoOverload(string kind, string name, int count, string subject)
        {
            return Numbered(FSComp.StringResources.csNoMemberTakesTheseArguments(kind, name, count), subject);
        }
    }
}
