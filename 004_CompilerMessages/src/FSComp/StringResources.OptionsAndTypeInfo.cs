/*
 * Turns resource keys into message results for compiler options, diagnostics and type-information
 * labels, and each key is spelled exactly like the method that uses it. String-based methods box
 * their arguments into an object array and pass the key and array to FormatMessage, a member of
 * this partial class called without qualification. Numbered methods wrap that string as RichText
 * through RichTextModule.ofTag with TextTag.Text and pair it with a fixed integer in a Tuple.
 * RichText overloads never call FormatMessage. Instead they build a MessageFactories object and
 * return what RichMessage.text or RichMessage.numbered makes of it. No method here reads or writes
 * a field, and none depends on an earlier call.
 */
namespace FSComp
{
  using Microsoft.FSharp.Core;

  internal partial class StringResources
  {
    /// <summary>
    /// Builds the string form of numbered message 998. The three strings go into args in parameter
    /// order, so first is element 0, second is 1 and third is 2 when FormatMessage fills the text
    /// for key packageManagerUnknown. The result is then wrapped whole with a single TextTag.Text
    /// tag, so the arguments carry no separate markup. For packageManagerUnknown("a", "b", "c"),
    /// Item1 is 998 and Item2 is the tagged text formatted from {"a", "b", "c"}.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> packageManagerUnknown(global::System.String first, global::System.String second, global::System.String third)
                                                                                                                {int number = 998; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[3] {first,second,third}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("packageManagerUnknown", args)));}

    /// <summary>
    /// Builds the same message from RichText pieces. No FormatMessage call and no number literal
    /// appear here, so the int in the returned pair is whatever RichMessage.numbered produces for
    /// the PackageManagerUnknownError object. Changing 998 in the string overload does not affect
    /// this overload. The arguments reach the factory as RichText and are not flattened to strings
    /// first.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> packageManagerUnknown(global::FSharp.Compiler.Text.RichText first, global::FSharp.Compiler.Text.RichText second, global::FSharp.Compiler.Text.RichText third)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.PackageManagerUnknownError(first, second, third));
    /// <summary>
    /// Numbered message 999 takes one string argument, placed in a one-element array. The compiler
    /// chooses between this overload and the next from the argument's static type, which is string
    /// here.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> packageManagerError(global::System.String argument)
                                                                                                                {int number = 999; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("packageManagerError", args)));}

    /// <summary>
    /// RichText counterpart of message 999. It passes the argument to a PackageManagerError object
    /// and returns the pair from RichMessage.numbered unchanged.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> packageManagerError(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.PackageManagerError(argument));
    /// <summary>
    /// Numbered message 1000 mixes an Int32 and a string. codePage is boxed into args as element 0
    /// and detail is element 1, which leaves number formatting to FormatMessage. For
    /// optsProblemWithCodepage(1252, "bad"), the result is (1000, tagged text formatted from key
    /// optsProblemWithCodepage with {1252, "bad"}).
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsProblemWithCodepage(global::System.Int32 codePage, global::System.String detail)
                                                                                                                               {int number = 1000; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[2] {codePage,detail}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsProblemWithCodepage", args)));}

    /// <summary>
    /// Only detail becomes RichText in this overload. codePage stays an Int32 and is handed
    /// unchanged to the CodepageProblemError object together with detail.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsProblemWithCodepage(global::System.Int32 codePage, global::FSharp.Compiler.Text.RichText detail)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.CodepageProblemError(codePage, detail));
    /// <summary>
    /// Parameterless getters like this one return FormatMessage's string directly, with no number
    /// and no RichText wrapping. Each call allocates a fresh zero-length array, so FormatMessage
    /// receives an empty array, never null.
    /// </summary>
    internal static global::System.String optsCopyright()
                                              {object[] args = new object[0]; return FormatMessage("optsCopyright", args);}

    /// <summary>
    /// Has the same zero-argument shape as optsCopyright and differs only in the key
    /// optsCopyrightCommunity.
    /// </summary>
    internal static global::System.String optsCopyrightCommunity()
                                                       {object[] args = new object[0]; return FormatMessage("optsCopyrightCommunity", args);}

    /// <summary>
    /// Returns the zero-argument text for key optsNameOfOutputFile, the plain string that
    /// FormatMessage builds.
    /// </summary>
    internal static global::System.String optsNameOfOutputFile()
                                                     {object[] args = new object[0]; return FormatMessage("optsNameOfOutputFile", args);}

    /// <summary>
    /// The four getters starting here differ only in their keys: optsBuildConsole,
    /// optsBuildWindows, optsBuildLibrary and optsBuildModule. Each returns a plain string.
    /// </summary>
    internal static global::System.String optsBuildConsole()
                                             {object[] args = new object[0]; return FormatMessage("optsBuildConsole", args);}

    internal static global::System.String optsBuildWindows()
                                             {object[] args = new object[0]; return FormatMessage("optsBuildWindows", args);}

    /// <summary>
    /// Key optsBuildLibrary, with an empty argument array and no number.
    /// </summary>
    internal static global::System.String optsBuildLibrary()
                                             {object[] args = new object[0]; return FormatMessage("optsBuildLibrary", args);}

    internal static global::System.String optsBuildModule()
                                            {object[] args = new object[0]; return FormatMessage("optsBuildModule", args);}

    /// <summary>
    /// String form of the optsDelaySign text. The argument is the only element of args, and the
    /// result is a plain string with no number, unlike the Tuple-returning members above.
    /// </summary>
    internal static global::System.String optsDelaySign(global::System.String argument)
                                             {object[] args = new object[1] {argument}; return FormatMessage("optsDelaySign", args);}

    /// <summary>
    /// Returns RichText rather than a Tuple because it goes through RichMessage.text with a
    /// DelaySignOption object. Neither overload of this pair involves a message number.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDelaySign(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DelaySignOption(argument));
    /// <summary>
    /// Has the same one-argument string shape as optsDelaySign, under key optsPublicSign.
    /// </summary>
    internal static global::System.String optsPublicSign(global::System.String argument)
                                              {object[] args = new object[1] {argument}; return FormatMessage("optsPublicSign", args);}

    /// <summary>
    /// Hands the RichText argument to a PublicSignOption object and returns the result of
    /// RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsPublicSign(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.PublicSignOption(argument));
    /// <summary>
    /// Plain text for key optsWriteXml, with no arguments supplied.
    /// </summary>
    internal static global::System.String optsWriteXml()
                                            {object[] args = new object[0]; return FormatMessage("optsWriteXml", args);}

    /// <summary>
    /// optsStrongKeyFile and optsStrongKeyContainer take no arguments and return FormatMessage's
    /// string for their own keys.
    /// </summary>
    internal static global::System.String optsStrongKeyFile()
                                                  {object[] args = new object[0]; return FormatMessage("optsStrongKeyFile", args);}

    internal static global::System.String optsStrongKeyContainer()
                                                       {object[] args = new object[0]; return FormatMessage("optsStrongKeyContainer", args);}

    /// <summary>
    /// One-argument text for key optsCompressMetadata. A string argument selects this overload, and
    /// a RichText argument selects the next one.
    /// </summary>
    internal static global::System.String optsCompressMetadata(global::System.String argument)
                                                    {object[] args = new object[1] {argument}; return FormatMessage("optsCompressMetadata", args);}

    /// <summary>
    /// Wraps the argument in a CompressMetadataOption object for RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsCompressMetadata(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.CompressMetadataOption(argument));
    /// <summary>
    /// From here through optsNowin32manifest, each getter takes no arguments and passes only its
    /// own key and an empty array.
    /// </summary>
    internal static global::System.String optsPlatform()
                                            {object[] args = new object[0]; return FormatMessage("optsPlatform", args);}

    internal static global::System.String optsNoOpt()
                                      {object[] args = new object[0]; return FormatMessage("optsNoOpt", args);}

    internal static global::System.String optsNoInterface()
                                            {object[] args = new object[0]; return FormatMessage("optsNoInterface", args);}

    /// <summary>
    /// optsSig and optsAllSigs differ only in key text, and neither takes input.
    /// </summary>
    internal static global::System.String optsSig()
                                    {object[] args = new object[0]; return FormatMessage("optsSig", args);}

    internal static global::System.String optsAllSigs()
                                        {object[] args = new object[0]; return FormatMessage("optsAllSigs", args);}

    /// <summary>
    /// Key optsReference, with no arguments and a plain string result.
    /// </summary>
    internal static global::System.String optsReference()
                                          {object[] args = new object[0]; return FormatMessage("optsReference", args);}

    internal static global::System.String optsCompilerTool()
                                             {object[] args = new object[0]; return FormatMessage("optsCompilerTool", args);}

    /// <summary>
    /// The Win32 getters here (optsWin32icon, optsWin32res, optsWin32manifest and
    /// optsNowin32manifest) all share the zero-argument shape.
    /// </summary>
    internal static global::System.String optsWin32icon()
                                          {object[] args = new object[0]; return FormatMessage("optsWin32icon", args);}

    internal static global::System.String optsWin32res()
                                         {object[] args = new object[0]; return FormatMessage("optsWin32res", args);}

    internal static global::System.String optsWin32manifest()
                                              {object[] args = new object[0]; return FormatMessage("optsWin32manifest", args);}

    internal static global::System.String optsNowin32manifest()
                                                {object[] args = new object[0]; return FormatMessage("optsNowin32manifest", args);}

    /// <summary>
    /// One-argument string form for key optsEmbedAllSource. Its RichText twin follows.
    /// </summary>
    internal static global::System.String optsEmbedAllSource(global::System.String argument)
                                                  {object[] args = new object[1] {argument}; return FormatMessage("optsEmbedAllSource", args);}

    /// <summary>
    /// The EmbedAllSourceOption object receives the RichText argument as it is, and
    /// RichMessage.text turns it into the returned RichText.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsEmbedAllSource(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.EmbedAllSourceOption(argument));
    /// <summary>
    /// optsEmbedSource and optsSourceLink take no input and return plain strings.
    /// </summary>
    internal static global::System.String optsEmbedSource()
                                            {object[] args = new object[0]; return FormatMessage("optsEmbedSource", args);}

    internal static global::System.String optsSourceLink()
                                           {object[] args = new object[0]; return FormatMessage("optsSourceLink", args);}

    /// <summary>
    /// Numbered message 1001 takes no arguments, so args is empty and the text for key
    /// optsPdbMatchesOutputFileName gets no values inserted. Unlike the numbered members above, it
    /// has no RichText overload, so every caller gets the TextTag.Text-wrapped form built here.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsPdbMatchesOutputFileName()
                                                                                                {int number = 1001; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[0]; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsPdbMatchesOutputFileName", args)));}

    /// <summary>
    /// The key starts with src rather than opts, but this is the same parameterless plain-string
    /// getter.
    /// </summary>
    internal static global::System.String srcFileTooLarge()
                                            {object[] args = new object[0]; return FormatMessage("srcFileTooLarge", args);}

    /// <summary>
    /// optsResource and optsLinkresource both take no input and differ only in key.
    /// </summary>
    internal static global::System.String optsResource()
                                         {object[] args = new object[0]; return FormatMessage("optsResource", args);}

    internal static global::System.String optsLinkresource()
                                             {object[] args = new object[0]; return FormatMessage("optsLinkresource", args);}

    /// <summary>
    /// One-argument text for key optsDebugPM. Each string and RichText pair that follows, through
    /// optsRefOnly, repeats this shape with its own key and factory object.
    /// </summary>
    internal static global::System.String optsDebugPM(global::System.String argument)
                                           {object[] args = new object[1] {argument}; return FormatMessage("optsDebugPM", args);}

    /// <summary>
    /// Uses a DebugPMOption object with RichMessage.text, and returns RichText rather than a Tuple.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDebugPM(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DebugPMOption(argument));
    /// <summary>
    /// Key optsDebug, with the argument as args element 0.
    /// </summary>
    internal static global::System.String optsDebug(global::System.String argument)
                                         {object[] args = new object[1] {argument}; return FormatMessage("optsDebug", args);}

    /// <summary>
    /// Passes the RichText argument to a DebugOption object.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDebug(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DebugOption(argument));
    /// <summary>
    /// Key optsOptimize, with the string argument in a one-element array.
    /// </summary>
    internal static global::System.String optsOptimize(global::System.String argument)
                                            {object[] args = new object[1] {argument}; return FormatMessage("optsOptimize", args);}

    /// <summary>
    /// Hands an OptimizeOption object to RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsOptimize(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.OptimizeOption(argument));
    /// <summary>
    /// Key optsTailcalls, with the same one-argument shape.
    /// </summary>
    internal static global::System.String optsTailcalls(global::System.String argument)
                                             {object[] args = new object[1] {argument}; return FormatMessage("optsTailcalls", args);}

    /// <summary>
    /// Uses a TailcallsOption object, and no number is attached.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsTailcalls(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.TailcallsOption(argument));
    /// <summary>
    /// Key optsDeterministic, with one string argument.
    /// </summary>
    internal static global::System.String optsDeterministic(global::System.String argument)
                                                 {object[] args = new object[1] {argument}; return FormatMessage("optsDeterministic", args);}

    /// <summary>
    /// Builds a DeterministicOption object from the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDeterministic(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DeterministicOption(argument));
    /// <summary>
    /// Key optsRealsig, with its single argument boxed into args.
    /// </summary>
    internal static global::System.String optsRealsig(global::System.String argument)
                                           {object[] args = new object[1] {argument}; return FormatMessage("optsRealsig", args);}

    /// <summary>
    /// Passes a RealsigOption object to RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsRealsig(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.RealsigOption(argument));
    /// <summary>
    /// Key optsRefOnly. A string argument selects this overload.
    /// </summary>
    internal static global::System.String optsRefOnly(global::System.String argument)
                                           {object[] args = new object[1] {argument}; return FormatMessage("optsRefOnly", args);}

    /// <summary>
    /// The RefOnlyOption object receives the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsRefOnly(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.RefOnlyOption(argument));
    /// <summary>
    /// optsRefOut and optsPathMap take no input and return plain strings.
    /// </summary>
    internal static global::System.String optsRefOut()
                                       {object[] args = new object[0]; return FormatMessage("optsRefOut", args);}

    internal static global::System.String optsPathMap()
                                       {object[] args = new object[0]; return FormatMessage("optsPathMap", args);}

    /// <summary>
    /// Key optsCrossoptimize, with one argument.
    /// </summary>
    internal static global::System.String optsCrossoptimize(global::System.String argument)
                                                {object[] args = new object[1] {argument}; return FormatMessage("optsCrossoptimize", args);}

    /// <summary>
    /// Wraps a CrossoptimizeOption object with RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsCrossoptimize(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.CrossoptimizeOption(argument));
    /// <summary>
    /// Parameterless text for key optsReflectionFree.
    /// </summary>
    internal static global::System.String optsReflectionFree()
                                               {object[] args = new object[0]; return FormatMessage("optsReflectionFree", args);}

    /// <summary>
    /// Key optsWarnaserrorPM, with one argument. The parameterless optsWarnaserror below uses a
    /// different key and takes no argument.
    /// </summary>
    internal static global::System.String optsWarnaserrorPM(global::System.String argument)
                                                 {object[] args = new object[1] {argument}; return FormatMessage("optsWarnaserrorPM", args);}

    /// <summary>
    /// Builds a WarnaserrorPMOption object from the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsWarnaserrorPM(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.WarnaserrorPMOption(argument));
    /// <summary>
    /// optsWarnaserror, optsWarn, optsNowarn and optsWarnOn are separate zero-argument keys, and
    /// none takes a value.
    /// </summary>
    internal static global::System.String optsWarnaserror()
                                            {object[] args = new object[0]; return FormatMessage("optsWarnaserror", args);}

    internal static global::System.String optsWarn()
                                    {object[] args = new object[0]; return FormatMessage("optsWarn", args);}

    internal static global::System.String optsNowarn()
                                      {object[] args = new object[0]; return FormatMessage("optsNowarn", args);}

    internal static global::System.String optsWarnOn()
                                      {object[] args = new object[0]; return FormatMessage("optsWarnOn", args);}

    /// <summary>
    /// Key optsChecked, with a single argument.
    /// </summary>
    internal static global::System.String optsChecked(global::System.String argument)
                                           {object[] args = new object[1] {argument}; return FormatMessage("optsChecked", args);}

    /// <summary>
    /// Gives the RichText argument to a CheckedOption object.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsChecked(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.CheckedOption(argument));
    /// <summary>
    /// From optsDefine through optsSimpleresolution, every getter is parameterless and returns
    /// FormatMessage's plain string for its own key.
    /// </summary>
    internal static global::System.String optsDefine()
                                       {object[] args = new object[0]; return FormatMessage("optsDefine", args);}

    internal static global::System.String optsNologo()
                                      {object[] args = new object[0]; return FormatMessage("optsNologo", args);}

    internal static global::System.String optsHelp()
                                    {object[] args = new object[0]; return FormatMessage("optsHelp", args);}

    internal static global::System.String optsVersion()
                                       {object[] args = new object[0]; return FormatMessage("optsVersion", args);}

    internal static global::System.String optsResponseFile()
                                             {object[] args = new object[0]; return FormatMessage("optsResponseFile", args);}

    internal static global::System.String optsCodepage()
                                        {object[] args = new object[0]; return FormatMessage("optsCodepage", args);}

    /// <summary>
    /// Key optsClearResultsCache, with an empty argument array.
    /// </summary>
    internal static global::System.String optsClearResultsCache()
                                                  {object[] args = new object[0]; return FormatMessage("optsClearResultsCache", args);}

    internal static global::System.String optsTypecheckOnly()
                                              {object[] args = new object[0]; return FormatMessage("optsTypecheckOnly", args);}

    internal static global::System.String optsUtf8output()
                                           {object[] args = new object[0]; return FormatMessage("optsUtf8output", args);}

    internal static global::System.String optsFullpaths()
                                         {object[] args = new object[0]; return FormatMessage("optsFullpaths", args);}

    /// <summary>
    /// Key optsLib, with no input.
    /// </summary>
    internal static global::System.String optsLib()
                                   {object[] args = new object[0]; return FormatMessage("optsLib", args);}

    internal static global::System.String optsBaseaddress()
                                           {object[] args = new object[0]; return FormatMessage("optsBaseaddress", args);}

    /// <summary>
    /// Key optsChecksumAlgorithm, with no input. The numbered member with key
    /// optsUnknownChecksumAlgorithm is a separate one, 1065.
    /// </summary>
    internal static global::System.String optsChecksumAlgorithm()
                                                 {object[] args = new object[0]; return FormatMessage("optsChecksumAlgorithm", args);}

    internal static global::System.String optsNoframework()
                                           {object[] args = new object[0]; return FormatMessage("optsNoframework", args);}

    internal static global::System.String optsStandalone()
                                          {object[] args = new object[0]; return FormatMessage("optsStandalone", args);}

    internal static global::System.String optsStaticlink()
                                          {object[] args = new object[0]; return FormatMessage("optsStaticlink", args);}

    internal static global::System.String optsResident()
                                        {object[] args = new object[0]; return FormatMessage("optsResident", args);}

    /// <summary>
    /// Key optsPdb, with no arguments.
    /// </summary>
    internal static global::System.String optsPdb()
                                   {object[] args = new object[0]; return FormatMessage("optsPdb", args);}

    internal static global::System.String optsSimpleresolution()
                                                {object[] args = new object[0]; return FormatMessage("optsSimpleresolution", args);}

    /// <summary>
    /// Key optsShortFormOf takes one argument, placed as args element 0.
    /// </summary>
    internal static global::System.String optsShortFormOf(global::System.String argument)
                                           {object[] args = new object[1] {argument}; return FormatMessage("optsShortFormOf", args);}

    /// <summary>
    /// Passes a ShortFormOfOption object to RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsShortFormOf(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.ShortFormOfOption(argument));
    /// <summary>
    /// optsClirootDeprecatedMsg and optsClirootDescription are separate zero-argument keys.
    /// </summary>
    internal static global::System.String optsClirootDeprecatedMsg()
                                                    {object[] args = new object[0]; return FormatMessage("optsClirootDeprecatedMsg", args);}

    internal static global::System.String optsClirootDescription()
                                                   {object[] args = new object[0]; return FormatMessage("optsClirootDescription", args);}

    /// <summary>
    /// The eight getters whose keys start with optsHelpBanner take no arguments, and each returns a
    /// plain string.
    /// </summary>
    internal static global::System.String optsHelpBannerOutputFiles()
                                                      {object[] args = new object[0]; return FormatMessage("optsHelpBannerOutputFiles", args);}

    internal static global::System.String optsHelpBannerInputFiles()
                                                     {object[] args = new object[0]; return FormatMessage("optsHelpBannerInputFiles", args);}

    internal static global::System.String optsHelpBannerResources()
                                                    {object[] args = new object[0]; return FormatMessage("optsHelpBannerResources", args);}

    internal static global::System.String optsHelpBannerCodeGen()
                                                 {object[] args = new object[0]; return FormatMessage("optsHelpBannerCodeGen", args);}

    internal static global::System.String optsHelpBannerAdvanced()
                                                   {object[] args = new object[0]; return FormatMessage("optsHelpBannerAdvanced", args);}

    internal static global::System.String optsHelpBannerMisc()
                                              {object[] args = new object[0]; return FormatMessage("optsHelpBannerMisc", args);}

    internal static global::System.String optsHelpBannerLanguage()
                                                  {object[] args = new object[0]; return FormatMessage("optsHelpBannerLanguage", args);}

    internal static global::System.String optsHelpBannerErrsAndWarns()
                                                       {object[] args = new object[0]; return FormatMessage("optsHelpBannerErrsAndWarns", args);}

    /// <summary>
    /// Key optsInternalNoDescription, with one string argument.
    /// </summary>
    internal static global::System.String optsInternalNoDescription(global::System.String argument)
                                                         {object[] args = new object[1] {argument}; return FormatMessage("optsInternalNoDescription", args);}

    /// <summary>
    /// Gives the RichText argument to an InternalNoDescriptionOption object.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsInternalNoDescription(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.InternalNoDescriptionOption(argument));
    /// <summary>
    /// Key optsDCLONoDescription, with one argument.
    /// </summary>
    internal static global::System.String optsDCLONoDescription(global::System.String argument)
                                                     {object[] args = new object[1] {argument}; return FormatMessage("optsDCLONoDescription", args);}

    /// <summary>
    /// Uses a DCLONoDescriptionOption object for RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDCLONoDescription(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DCLONoDescriptionOption(argument));
    /// <summary>
    /// Two-argument text where first is args element 0 and second is element 1. The result is a
    /// plain string with no number, unlike the other multi-argument members, packageManagerUnknown
    /// and optsProblemWithCodepage.
    /// </summary>
    internal static global::System.String optsDCLODeprecatedSuggestAlternative(global::System.String first, global::System.String second)
                                                                                                                {object[] args = new object[2] {first,second}; return FormatMessage("optsDCLODeprecatedSuggestAlternative", args);}

    /// <summary>
    /// Both RichText arguments go to the DCLODeprecatedSuggestAlternativeOption object in the same
    /// order as the string overload's array.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDCLODeprecatedSuggestAlternative(global::FSharp.Compiler.Text.RichText first, global::FSharp.Compiler.Text.RichText second)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DCLODeprecatedSuggestAlternativeOption(first, second));
    /// <summary>
    /// Key optsDCLOHtmlDoc, with one argument.
    /// </summary>
    internal static global::System.String optsDCLOHtmlDoc(global::System.String argument)
                                              {object[] args = new object[1] {argument}; return FormatMessage("optsDCLOHtmlDoc", args);}

    /// <summary>
    /// Wraps a DCLOHtmlDocOption object with RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsDCLOHtmlDoc(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.DCLOHtmlDocOption(argument));
    /// <summary>
    /// Key optsConsoleColors, with one argument.
    /// </summary>
    internal static global::System.String optsConsoleColors(global::System.String argument)
                                                 {object[] args = new object[1] {argument}; return FormatMessage("optsConsoleColors", args);}

    /// <summary>
    /// The ConsoleColorsOption object receives the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsConsoleColors(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.ConsoleColorsOption(argument));
    /// <summary>
    /// Key optsUseHighEntropyVA, with one argument.
    /// </summary>
    internal static global::System.String optsUseHighEntropyVA(global::System.String argument)
                                                    {object[] args = new object[1] {argument}; return FormatMessage("optsUseHighEntropyVA", args);}

    /// <summary>
    /// Builds a UseHighEntropyVAOption object from the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsUseHighEntropyVA(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.UseHighEntropyVAOption(argument));
    /// <summary>
    /// optsSubSystemVersion and optsTargetProfile take no input. The numbered members with keys
    /// optsInvalidSubSystemVersion and optsInvalidTargetProfile are separate.
    /// </summary>
    internal static global::System.String optsSubSystemVersion()
                                                 {object[] args = new object[0]; return FormatMessage("optsSubSystemVersion", args);}

    internal static global::System.String optsTargetProfile()
                                             {object[] args = new object[0]; return FormatMessage("optsTargetProfile", args);}

    /// <summary>
    /// Key optsEmitDebugInfoInQuotations, with one argument.
    /// </summary>
    internal static global::System.String optsEmitDebugInfoInQuotations(global::System.String argument)
                                                            {object[] args = new object[1] {argument}; return FormatMessage("optsEmitDebugInfoInQuotations", args);}

    /// <summary>
    /// Passes an EmitDebugInfoInQuotationsOption object to RichMessage.text.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText optsEmitDebugInfoInQuotations(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.EmitDebugInfoInQuotationsOption(argument));
    /// <summary>
    /// optsPreferredUiLang, optsNoCopyFsharpCore and optsSignatureData are parameterless.
    /// </summary>
    internal static global::System.String optsPreferredUiLang()
                                               {object[] args = new object[0]; return FormatMessage("optsPreferredUiLang", args);}

    internal static global::System.String optsNoCopyFsharpCore()
                                                {object[] args = new object[0]; return FormatMessage("optsNoCopyFsharpCore", args);}

    internal static global::System.String optsSignatureData()
                                              {object[] args = new object[0]; return FormatMessage("optsSignatureData", args);}

    /// <summary>
    /// Numbered 1046, with one string argument. It is built the same way as message 999 and differs
    /// only in number and key.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownSignatureData(global::System.String argument)
                                                                                                                      {int number = 1046; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnknownSignatureData", args)));}

    /// <summary>
    /// Hands the argument to an UnknownSignatureDataError object and returns the pair from
    /// RichMessage.numbered. The 1046 literal plays no part here.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownSignatureData(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnknownSignatureDataError(argument));
    /// <summary>
    /// Parameterless key optsOptimizationData. The numbered member after it uses key
    /// optsUnknownOptimizationData.
    /// </summary>
    internal static global::System.String optsOptimizationData()
                                                 {object[] args = new object[0]; return FormatMessage("optsOptimizationData", args);}

    /// <summary>
    /// Numbered 1047, with one string argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownOptimizationData(global::System.String argument)
                                                                                                                       {int number = 1047; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnknownOptimizationData", args)));}

    /// <summary>
    /// Uses an UnknownOptimizationDataError object, numbered by RichMessage.numbered.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownOptimizationData(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnknownOptimizationDataError(argument));
    /// <summary>
    /// Numbered 1048 for key optsUnrecognizedTarget, with one argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnrecognizedTarget(global::System.String argument)
                                                                                                                    {int number = 1048; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnrecognizedTarget", args)));}

    /// <summary>
    /// Builds an UnrecognizedTargetError object from the RichText argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnrecognizedTarget(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnrecognizedTargetError(argument));
    /// <summary>
    /// Numbered 1049 for key optsUnrecognizedDebugType.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnrecognizedDebugType(global::System.String argument)
                                                                                                                        {int number = 1049; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnrecognizedDebugType", args)));}

    /// <summary>
    /// Hands an UnrecognizedDebugTypeError object to RichMessage.numbered.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnrecognizedDebugType(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnrecognizedDebugTypeError(argument));
    /// <summary>
    /// Numbered 1050 takes an Int32, boxed as the only element of args, and has no RichText
    /// overload. For optsInvalidWarningLevel(7), the result is (1050, text formatted from key
    /// optsInvalidWarningLevel with {7}). Nothing here checks the range, so negative or large
    /// values pass through unchanged.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsInvalidWarningLevel(global::System.Int32 level)
                                                                                                                    {int number = 1050; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {level}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsInvalidWarningLevel", args)));}

    /// <summary>
    /// Numbered 1051 takes a string rather than a parsed version, so the text carries exactly what
    /// the caller passes.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsInvalidSubSystemVersion(global::System.String argument)
                                                                                                                         {int number = 1051; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsInvalidSubSystemVersion", args)));}

    /// <summary>
    /// Uses an InvalidSubSystemVersionError object for the RichText argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsInvalidSubSystemVersion(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.InvalidSubSystemVersionError(argument));
    /// <summary>
    /// Numbered 1052, with one string argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsInvalidTargetProfile(global::System.String argument)
                                                                                                                       {int number = 1052; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsInvalidTargetProfile", args)));}

    /// <summary>
    /// Uses an InvalidTargetProfileError object, numbered by RichMessage.numbered.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsInvalidTargetProfile(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.InvalidTargetProfileError(argument));
    /// <summary>
    /// Numbered 1063 for key optsUnknownArgumentToTheTestSwitch, with one argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownArgumentToTheTestSwitch(global::System.String argument)
                                                                                                                                {int number = 1063; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnknownArgumentToTheTestSwitch", args)));}

    /// <summary>
    /// Passes an UnknownArgumentToTheTestSwitchError object to RichMessage.numbered.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownArgumentToTheTestSwitch(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnknownArgumentToTheTestSwitchError(argument));
    /// <summary>
    /// Numbered 1064 for key optsUnknownPlatform.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownPlatform(global::System.String argument)
                                                                                                                  {int number = 1064; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnknownPlatform", args)));}

    /// <summary>
    /// Builds an UnknownPlatformError object from the RichText argument.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownPlatform(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnknownPlatformError(argument));
    /// <summary>
    /// Numbered 1065 for key optsUnknownChecksumAlgorithm. Like the other string forms, it tags the
    /// whole message TextTag.Text.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownChecksumAlgorithm(global::System.String argument)
                                                                                                                          {int number = 1065; global::FSharp.Compiler.Text.TextTag tag = global::FSharp.Compiler.Text.TextTag.Text; object[] args = new object[1] {argument}; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(number, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("optsUnknownChecksumAlgorithm", args)));}

    /// <summary>
    /// Uses an UnknownChecksumAlgorithmError object, the last numbered RichText overload in this
    /// file.
    /// </summary>
    internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optsUnknownChecksumAlgorithm(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.numbered(new global::CompilerMessages.MessageFactories.UnknownChecksumAlgorithmError(argument));
    /// <summary>
    /// Keys from here on start with typeInfo, and most of these members return a plain string with
    /// no number or tuple.
    /// </summary>
    internal static global::System.String typeInfoFullName()
                                             {object[] args = new object[0]; return FormatMessage("typeInfoFullName", args);}

    /// <summary>
    /// The Int32 count is boxed as args element 0, so typeInfoOtherOverloads(3) passes key
    /// typeInfoOtherOverloads with {3} to FormatMessage. No RichText overload exists, and zero or
    /// negative counts pass through unchecked.
    /// </summary>
    internal static global::System.String typeInfoOtherOverloads(global::System.Int32 count)
                                                     {object[] args = new object[1] {count}; return FormatMessage("typeInfoOtherOverloads", args);}

    /// <summary>
    /// From typeInfoUnionCase through typeInfoNamespaceOrModule, each getter takes no arguments and
    /// passes only its own key.
    /// </summary>
    internal static global::System.String typeInfoUnionCase()
                                              {object[] args = new object[0]; return FormatMessage("typeInfoUnionCase", args);}

    internal static global::System.String typeInfoActivePatternResult()
                                                        {object[] args = new object[0]; return FormatMessage("typeInfoActivePatternResult", args);}

    internal static global::System.String typeInfoActiveRecognizer()
                                                     {object[] args = new object[0]; return FormatMessage("typeInfoActiveRecognizer", args);}

    internal static global::System.String typeInfoField()
                                          {object[] args = new object[0]; return FormatMessage("typeInfoField", args);}

    internal static global::System.String typeInfoEvent()
                                          {object[] args = new object[0]; return FormatMessage("typeInfoEvent", args);}

    internal static global::System.String typeInfoProperty()
                                             {object[] args = new object[0]; return FormatMessage("typeInfoProperty", args);}

    internal static global::System.String typeInfoExtension()
                                              {object[] args = new object[0]; return FormatMessage("typeInfoExtension", args);}

    internal static global::System.String typeInfoCustomOperation()
                                                    {object[] args = new object[0]; return FormatMessage("typeInfoCustomOperation", args);}

    internal static global::System.String typeInfoArgument()
                                             {object[] args = new object[0]; return FormatMessage("typeInfoArgument", args);}

    internal static global::System.String typeInfoAnonRecdField()
                                                  {object[] args = new object[0]; return FormatMessage("typeInfoAnonRecdField", args);}

    internal static global::System.String typeInfoPatternVariable()
                                                    {object[] args = new object[0]; return FormatMessage("typeInfoPatternVariable", args);}

    internal static global::System.String typeInfoNamespace()
                                              {object[] args = new object[0]; return FormatMessage("typeInfoNamespace", args);}

    internal static global::System.String typeInfoModule()
                                           {object[] args = new object[0]; return FormatMessage("typeInfoModule", args);}

    internal static global::System.String typeInfoNamespaceOrModule()
                                                      {object[] args = new object[0]; return FormatMessage("typeInfoNamespaceOrModule", args);}

    /// <summary>
    /// Key typeInfoFromFirst, with one string argument. typeInfoFromNext below has the same shape
    /// under its own key.
    /// </summary>
    internal static global::System.String typeInfoFromFirst(global::System.String argument)
                                             {object[] args = new object[1] {argument}; return FormatMessage("typeInfoFromFirst", args);}

    /// <summary>
    /// Passes a TypeInfoFromFirstText object to RichMessage.text. These factory names end in Text
    /// rather than Option, but the call shape is the same.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText typeInfoFromFirst(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.TypeInfoFromFirstText(argument));
    /// <summary>
    /// Key typeInfoFromNext, with one argument.
    /// </summary>
    internal static global::System.String typeInfoFromNext(global::System.String argument)
                                            {object[] args = new object[1] {argument}; return FormatMessage("typeInfoFromNext", args);}

    /// <summary>
    /// Builds a TypeInfoFromNextText object from the RichText argument.
    /// </summary>
    internal static global::FSharp.Compiler.Text.RichText typeInfoFromNext(global::FSharp.Compiler.Text.RichText argument)
      => global::FSharp.Compiler.Text.RichMessage.text(new global::CompilerMessages.MessageFactories.TypeInfoFromNextText(argument));
    /// <summary>
    /// typeInfoGeneratedProperty and typeInfoGeneratedType are the last members, and both are
    /// parameterless plain-string getters.
    /// </summary>
    internal static global::System.String typeInfoGeneratedProperty()
                                                      {object[] args = new object[0]; return FormatMessage("typeInfoGeneratedProperty", args);}

    internal static global::System.String typeInfoGeneratedType()
                                                  {object[] args = new object[0]; return FormatMessage("typeInfoGeneratedType", args);}

  }
}
