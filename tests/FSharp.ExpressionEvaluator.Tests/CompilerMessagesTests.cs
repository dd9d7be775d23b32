/*
 * Tests the compiler's message catalogue and its rich-text helpers. A numbered message comes back
 * as a tuple of its error number and a RichText, a text-only message as a plain string, and a key
 * with no catalogue row throws. RichTextBuilder joins neighbouring plain parts but keeps tagged
 * parts apart. The severity and parser non-terminal types can be built from an integer and compare
 * in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FSharp.Compiler.AbstractIL;
using FSharp.Compiler.Diagnostics;
using FSharp.Compiler.Text;
using Microsoft.FSharp.Core;
using Xunit;

namespace FSharp.ExpressionEvaluator.Tests
{
    public class CompilerMessagesTests
    {
        static RichText Keyword(string text) => RichTextModule.ofTag(TextTag.Keyword, text);

        [Fact]
        public void NumberedMessageWithoutArgumentsGivesItsNumberAndItsRow()
        {
            // The string overload with arguments is tested through an evaluation error (EvaluationTests); here no
            // arguments: the row's text as it is, from the global half of the catalogue.
            Tuple<int, RichText> expr = StringResources.parsExpectingExpression();
            Assert.Equal(3524, expr.Item1);
            Assert.Equal("An expression was expected here.", expr.Item2.Text);
        }

        [Fact]
        public void RichOverloadKeepsTheNumberAndTheArgumentsTags()
        {
            // The label is tagged as a keyword and the field as plain text. The result keeps the
            // number, and the text splits into five parts at the argument boundaries, with only
            // the second part, the one that came from the keyword argument, still tagged as a
            // keyword.
            Tuple<int, RichText> message = FSComp.StringResources.nrRecordDoesNotContainSuchLabel(Keyword("Point"), RichTextModule.ofTag(TextTag.Text, "Z"));
            Assert.Equal(1129, message.Item1);
            Assert.Equal("The record type 'Point' has no field named 'Z'.", message.Item2.Text);
            Assert.Equal(new[] { "The record type '", "Point", "' has no field named '", "Z", "'." }, message.Item2.Parts.Select(p => p.Text));
            Assert.Equal(new[] { false, true, false, false, false }, message.Item2.Parts.Select(p => p.Tag.IsKeyword));
        }

        [Fact]
        public void TextMessageHasNoNumber()
        {
            Assert.Equal("The character '$' cannot appear here.", FSComp.StringResources.lexUnexpectedChar("$"));
        }

        [Fact]
        public void MessageWithoutARowFailsNamingItsKey()
        {
            // The exception's message quotes the missing key, so a message that has no row can be
            // found from the error alone.
            KeyNotFoundException e = Assert.Throws<KeyNotFoundException>(() => StringResources.tcTypeDoesNotHaveAnyNull("T"));
            Assert.Contains("'tcTypeDoesNotHaveAnyNull'", e.Message);
        }

        [Fact]
        public void RichTextBuilderMergesPlainNeighboursAndKeepsOtherTags()
        {
            RichTextBuilder builder = new RichTextBuilder();
            builder.Append("a");
            builder.Append(Keyword("let"));
            builder.Append("");
            builder.Append("b");
            // The resource string's function wraps its argument in parentheses, so the keyword
            // "in" becomes "(", "in", ")". The plain "(" then joins "b", and the empty Append adds
            // no part of its own. That gives a, let, b(, in, ): five parts, with only the two
            // keywords tagged.
            builder.Append(new DiagnosticMessage.ResourceString<FSharpFunc<string, string>>(FuncConvert.FromFunc<string, string>(s => "(" + s + ")")), Keyword("in"));
            Assert.Equal("aletb(in)", builder.ToString());
            TaggedText[] parts = builder.mergeAdjacentParts();
            Assert.Equal(new[] { "a", "let", "b(", "in", ")" }, parts.Select(p => p.Text));
            Assert.Equal(new[] { false, true, false, true, false }, parts.Select(p => p.Tag.IsKeyword));
        }

        [Fact]
        public void SeverityAndNonTerminalCompareByTag()
        {
            Assert.True(FSharpDiagnosticSeverity.Error.CompareTo(FSharpDiagnosticSeverity.Warning) > 0);
            Assert.True(FSharpDiagnosticSeverity.Hidden.CompareTo(FSharpDiagnosticSeverity.Info) < 0);
            // A severity built from the integer 1 equals Info.
            Assert.Equal(FSharpDiagnosticSeverity.Info, new FSharpDiagnosticSeverity(1));
            Assert.NotEqual(FSharpDiagnosticSeverity.Info, FSharpDiagnosticSeverity.Warning);

            Assert.True(AsciiParser.nonTerminalId.NONTERM_actualTypSpecs.CompareTo(AsciiParser.nonTerminalId.NONTERM_bound) > 0);
            Assert.True(AsciiParser.nonTerminalId.NONTERM_bounds1.CompareTo((object)AsciiParser.nonTerminalId.NONTERM_id) < 0);
            // A non-terminal built from 21 compares equal to NONTERM_int64, so the constructor
            // argument is what CompareTo orders by.
            Assert.Equal(0, AsciiParser.nonTerminalId.NONTERM_int64.CompareTo(new AsciiParser.nonTerminalId(21)));
            Assert.Equal(AsciiParser.nonTerminalId.NONTERM_float64, new AsciiParser.nonTerminalId(22));
            Assert.NotEqual(AsciiParser.nonTerminalId.NONTERM_int32, AsciiParser.nonTerminalId.NONTERM_int64);
            Assert.True(new AsciiParser.nonTerminalId(17).IsNONTERM_bounds1);
        }
    }
}
