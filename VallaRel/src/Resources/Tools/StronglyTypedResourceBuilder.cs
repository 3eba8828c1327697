using System.Resources.Tools;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Common;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Resources.Tools
{
    /// <summary>
    /// A bridge class whose members are instance methods that forward to the static
    /// System.Resources.Tools.StronglyTypedResourceBuilder, so a caller must create an instance
    /// before calling them.
    /// </summary>
    public class StronglyTypedResourceBuilder
    {
		// Essential
		

		/// <summary>
        /// Creates a <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" /> containing a strongly typed class for accessing a specified resource list.
        /// </summary>
        /// <returns>
        /// A <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" />.
        /// </returns>
        /// <param name="resourceList">An object that implements the <see cref="T:VallaRel.System.Collections.IDictionary" /> interface, containing a list of resources. Generally, this is the contents of a .resx file, which is a list of <see cref="T:VallaRel.System.Collections.DictionaryEntry" /> objects. Each <see cref="T:VallaRel.System.Collections.DictionaryEntry" /> contains a resource name, a resource type, and the resource itself.</param>
        /// <param name="baseName">The root name of the resource file, without the file name extension or any qualifying culture name.</param>
        /// <param name="generatedCodeNamespace">The namespace in which to generate the strongly typed resource class.</param>
        /// <param name="codeProvider">A <see cref="T:VallaRel.System.CodeDom.Compiler.CodeDomProvider" /> implementation that is used to generate the code.</param>
        /// <param name="internalClass">true to generate an internal class; false to generate a public class.</param>
        /// <param name="unmatchable">A reference to an array of resource names for which names cannot be created.</param>
		[DispId(0)]
		public CodeCompileUnit Create(IDictionary resourceList, string baseName, string generatedCodeNamespace, CodeDomProvider codeProvider, bool internalClass, out StringArray unmatchable) 
		{
			// The out parameter has to be assigned on every path. Setting it first keeps a default
			// value in place if the builder throws before the final assignment.
			unmatchable = ClrUtils.GetDefault<StringArray>();
			string[] unmatchable_ = ClrUtils.GetDefault<string[]>();
			// The wrapped dictionary is unwrapped to the framework IDictionary, and the provider
			// wrapper is cast to the framework CodeDomProvider, before the call. Names that could
			// not be made into identifiers come back through unmatchable_.
			var r = System.Resources.Tools.StronglyTypedResourceBuilder.Create(ClrUtils.UnWrap<System.Collections.IDictionary>(resourceList), baseName, generatedCodeNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, internalClass, out unmatchable_);
			// The framework string array is converted back to the bridge StringArray. This
			// conversion is the only place where the caller's out value is set from the builder's
			// result.
			unmatchable = (StringArray)unmatchable_;
			return (CodeCompileUnit)r;
		}

		/// <summary>
        /// Creates a <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" /> containing a strongly typed class for accessing a specified resource list using the specified resources namespace.
        /// </summary>
        /// <returns>
        /// A <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" />.
        /// </returns>
        /// <param name="resourceList">An object that implements the <see cref="T:VallaRel.System.Collections.IDictionary" /> interface, containing a list of resources. Generally, this is the contents of a .resx file, which is a list of <see cref="T:VallaRel.System.Collections.DictionaryEntry" /> objects. Each <see cref="T:VallaRel.System.Collections.DictionaryEntry" /> contains a resource name, a resource type, and the resource itself.</param>
        /// <param name="baseName">The root name of the resource file, without the file name extension or any qualifying culture name.</param>
        /// <param name="generatedCodeNamespace">The namespace in which to generate the strongly typed resource class.</param>
        /// <param name="resourcesNamespace">The namespace to use for the ResourceManager that the strongly typed resource class uses to look up resources. If null, no ResourceManager object is generated as part of the class and all resource lookups use the same ResourceManager.</param>
        /// <param name="codeProvider">A <see cref="T:VallaRel.System.CodeDom.Compiler.CodeDomProvider" /> implementation that is used to generate the code.</param>
        /// <param name="internalClass">true to generate an internal class; false to generate a public class.</param>
        /// <param name="unmatchable">A reference to an array of resource names for which names cannot be created.</param>
		[DispId(1)]
		public CodeCompileUnit Create(IDictionary resourceList, string baseName, string generatedCodeNamespace, string resourcesNamespace, CodeDomProvider codeProvider, bool internalClass, out StringArray unmatchable) 
		{
			// The same out-parameter default pattern is used here. This overload also passes
			// resourcesNamespace, which the parameter documentation describes as controlling how
			// the ResourceManager is generated.
			unmatchable = ClrUtils.GetDefault<StringArray>();
			string[] unmatchable_ = ClrUtils.GetDefault<string[]>();
			// This call forwards all arguments after unwrapping the dictionary and casting the
			// provider; resourcesNamespace is passed through unchanged, including null.
			var r = System.Resources.Tools.StronglyTypedResourceBuilder.Create(ClrUtils.UnWrap<System.Collections.IDictionary>(resourceList), baseName, generatedCodeNamespace, resourcesNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, internalClass, out unmatchable_);
			unmatchable = (StringArray)unmatchable_;
			return (CodeCompileUnit)r;
		}

		/// <summary>
        /// Creates a <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" /> containing a strongly typed class for accessing a specified .resx file.
        /// </summary>
        /// <returns>
        /// A <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" />.
        /// </returns>
        /// <param name="resxFile">The full path to the XML-based .resx file from which to read the resource system.</param>
        /// <param name="baseName">The root name of the resource file, without the file name extension or any qualifying culture name.</param>
        /// <param name="generatedCodeNamespace">The namespace in which to generate the strongly typed resource class.</param>
        /// <param name="codeProvider">A <see cref="T:VallaRel.System.CodeDom.Compiler.CodeDomProvider" /> implementation that is used to generate the code.</param>
        /// <param name="internalClass">true to generate an internal class; false to generate a public class.</param>
        /// <param name="unmatchable">A reference to an array of resource names for which names cannot be created.</param>
		[DispId(2)]
		public CodeCompileUnit Create(string resxFile, string baseName, string generatedCodeNamespace, CodeDomProvider codeProvider, bool internalClass, out StringArray unmatchable) 
		{
			// The out value is set before the call so it is assigned even when reading the .resx
			// file throws.
			unmatchable = ClrUtils.GetDefault<StringArray>();
			string[] unmatchable_ = ClrUtils.GetDefault<string[]>();
			// The .resx path is passed straight through, so the file is opened by the framework
			// builder in the current process.
			var r = System.Resources.Tools.StronglyTypedResourceBuilder.Create(resxFile, baseName, generatedCodeNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, internalClass, out unmatchable_);
			unmatchable = (StringArray)unmatchable_;
			return (CodeCompileUnit)r;
		}

		/// <summary>
        /// Creates a <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" /> containing a strongly typed class for accessing a specified .resx file using the specified resources namespace.
        /// </summary>
        /// <returns>
        /// A <see cref="N:VallaRel.System.CodeDom" /> <see cref="T:VallaRel.System.CodeDom.CodeCompileUnit" />.
        /// </returns>
        /// <param name="resxFile">The full path to the XML-based .resx file from which to read the resource system.</param>
        /// <param name="baseName">The root name of the resource file, without the file name extension or any qualifying culture name.</param>
        /// <param name="generatedCodeNamespace">The namespace in which to generate the strongly typed resource class.</param>
        /// <param name="resourcesNamespace">The namespace to use for the ResourceManager that the strongly typed resource class uses to look up resources. If null, no ResourceManager object is generated as part of the class and all resource lookups use the same ResourceManager.</param>
        /// <param name="codeProvider">A <see cref="T:VallaRel.System.CodeDom.Compiler.CodeDomProvider" /> implementation that is used to generate the code.</param>
        /// <param name="internalClass">true to generate an internal class; false to generate a public class.</param>
        /// <param name="unmatchable">A reference to an array of resource names for which names cannot be created.</param>
		[DispId(3)]
		public CodeCompileUnit Create(string resxFile, string baseName, string generatedCodeNamespace, string resourcesNamespace, CodeDomProvider codeProvider, bool internalClass, out StringArray unmatchable) 
		{
			// The out value is initialised early, as in the other overloads.
			unmatchable = ClrUtils.GetDefault<StringArray>();
			string[] unmatchable_ = ClrUtils.GetDefault<string[]>();
			// This is the .resx variant that also takes a resources namespace, and its arguments
			// are passed through with only the provider cast.
			var r = System.Resources.Tools.StronglyTypedResourceBuilder.Create(resxFile, baseName, generatedCodeNamespace, resourcesNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, internalClass, out unmatchable_);
			unmatchable = (StringArray)unmatchable_;
			return (CodeCompileUnit)r;
		}


		// Methods and Properties
		
		/// <summary>
        /// Converts a key value to a property name, using a language-specific provider.
        /// </summary>
        /// <returns>
        /// A property name that is a valid identifier in the current language of the provider.
        /// </returns>
        /// <param name="key">The resource key.</param>
        /// <param name="provider">The language provider.</param>
		[DispId(4)]
		public string VerifyResourceName(string key, CodeDomProvider provider) => 
			System.Resources.Tools.StronglyTypedResourceBuilder.VerifyResourceName(key, (System.CodeDom.Compiler.CodeDomProvider)provider);

    }
}
