/*
 * Exposes the static lookup and factory methods of the framework CodeDomProvider as instance
 * methods with fixed dispatch ids. Each method passes its arguments straight to the matching
 * static call. The one exception is the options wrapper, which is unwrapped and cast first. The
 * framework results come back through the conversions of this namespace's return types, such as
 * CompilerInfo.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom.Compiler
{
    public class CodeDomProviderHelper
    {
        /// <summary>
        /// Dispatch ids 0 to 6 are what late-bound COM callers use to choose a member, so they must
        /// stay unique and unchanged; they are also what tells the two CreateProvider overloads
        /// apart.
        /// </summary>
        [DispId(0)]
        public CodeDomProvider CreateProvider(String language, GenericIDictionary providerOptions)
        {
            // The options wrapper goes through ClrUtils.UnwrapObject and is cast to the framework
            // dictionary type; an unwrapped object of any other type makes the cast throw
            // InvalidCastException.
            return System.CodeDom.Compiler.CodeDomProvider.CreateProvider(language, (IDictionary<String, String>)ClrUtils.UnwrapObject(providerOptions));
        }

        [DispId(1)]
        public String GetLanguageFromExtension(String extension)
        {
            return System.CodeDom.Compiler.CodeDomProvider.GetLanguageFromExtension(extension);
        }

        [DispId(2)]
        public Boolean IsDefinedExtension(String extension)
        {
            return System.CodeDom.Compiler.CodeDomProvider.IsDefinedExtension(extension);
        }

        [DispId(3)]
        public CompilerInfo GetCompilerInfo(String language)
        {
            return System.CodeDom.Compiler.CodeDomProvider.GetCompilerInfo(language);
        }

        [DispId(4)]
        public CompilerInfoArray GetAllCompilerInfo()
        {
            return System.CodeDom.Compiler.CodeDomProvider.GetAllCompilerInfo();
        }

        [DispId(5)]
        public CodeDomProvider CreateProvider(String language)
        {
            return System.CodeDom.Compiler.CodeDomProvider.CreateProvider(language);
        }

        [DispId(6)]
        public Boolean IsDefinedLanguage(String language)
        {
            return System.CodeDom.Compiler.CodeDomProvider.IsDefinedLanguage(language);
        }
    }
}
