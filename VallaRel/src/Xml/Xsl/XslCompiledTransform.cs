using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.IO;
using System.Reflection.Emit;
using System.CodeDom.Compiler;

namespace VallaRel.Xml.Xsl
{
	/// <summary>
	/// IXslCompiledTransform
	/// </summary>
	public class XslCompiledTransform : IClrObject
	{			
		#region IClrObject
		
		/// <summary>
		/// The single wrapped instance; every member forwards to it, so two wrappers built around
		/// the same instance share its loaded style sheet and temporary files.
		/// </summary>
		private System.Xml.Xsl.XslCompiledTransform _XslCompiledTransform;

		/// <summary>
		/// Takes ownership of nothing: the given instance is stored as is, so changes made through
		/// this wrapper are seen by every other holder of that instance.
		/// </summary>
		public XslCompiledTransform(System.Xml.Xsl.XslCompiledTransform xslCompiledTransform)
		{
			_XslCompiledTransform = xslCompiledTransform;
		}
		
		public XslCompiledTransform()
	    {
			_XslCompiledTransform = new System.Xml.Xsl.XslCompiledTransform();
	    }


		/// <summary>
		/// The enableDebug flag is fixed here and cannot be changed later; it decides how the style
		/// sheet is compiled by every later Load call.
		/// </summary>
		public XslCompiledTransform(bool enableDebug)
	    {
            _XslCompiledTransform = new System.Xml.Xsl.XslCompiledTransform(enableDebug);
	    }

		/// <summary>
		/// Null maps to null so a host can pass an absent transform through without a wrapper being
		/// built around nothing.
		/// </summary>
		public static implicit operator XslCompiledTransform(System.Xml.Xsl.XslCompiledTransform xslCompiledTransform)
		{
			if(xslCompiledTransform != null)
				return new XslCompiledTransform(xslCompiledTransform);			
			else
				return null;			
		}	
		
		/// <summary>
		/// Hands back the very instance held, not a copy, so the caller can use it directly with
		/// library calls that expect the platform type.
		/// </summary>
		public static implicit operator System.Xml.Xsl.XslCompiledTransform(XslCompiledTransform xslCompiledTransform)
		{		
			if(xslCompiledTransform != null)		
				return (System.Xml.Xsl.XslCompiledTransform)xslCompiledTransform._XslCompiledTransform;			
			else
				return null;			
		}
			
		/// <summary>
		/// The unwrapped object is cast to the platform type, so a ClrObject holding any other type
		/// throws an invalid cast here rather than later.
		/// </summary>
		public static implicit operator XslCompiledTransform(ClrObject rObject)
		{
			if(rObject != null)
				return new XslCompiledTransform((System.Xml.Xsl.XslCompiledTransform)ClrUtils.UnwrapObject(rObject));			
			else
				return null;			
		}
		
		/// <summary>
		/// Produces a fresh generic representation of the inner instance each time; null stays
		/// null.
		/// </summary>
		public static implicit operator ClrObject(XslCompiledTransform xslCompiledTransform)
		{
			if(xslCompiledTransform != null)
				return ClrUtils.AsClrObject(xslCompiledTransform._XslCompiledTransform);						
			else
				return null;												
		}
		#endregion

        /// <summary>
        /// Read-only property. Gets the compiler settings used for the compiled stylesheet.
        /// </summary>
        [DispId(0)]
        public XmlWriterSettings OutputSettings
        {
            // The settings come from the loaded style sheet, so they are only meaningful after a
            // Load call has succeeded.
            get
            {
                return (XmlWriterSettings)_XslCompiledTransform.OutputSettings;
            }
            
        }
        /// <summary>
        /// Read-only property. Gets the TempFileCollection object that stores references to temporary files.
        /// </summary>
        [DispId(1)]
        public VallaRel.CodeDom.Compiler.TempFileCollection TemporaryFiles
        {
            // Exposes the files the compiler left behind; they belong to this transform, and
            // deleting them while it is still in use is up to the caller.
            get
            {
                return (VallaRel.CodeDom.Compiler.TempFileCollection)_XslCompiledTransform.TemporaryFiles;
            }
            
        }
        /// <summary>
        /// Compiles the XSLT style sheet contained in the System.Xml.XmlReader so that it can be executed by the System.Xml.Xsl.XslCompiledTransform.Transform(System.Xml.XPath.IXPathNavigable,System.Xml.Xsl.XsltArgumentList,System.Xml.XmlWriter) method.
        /// </summary>
        /// <param name="stylesheet">The System.Xml.XmlReader containing the XSLT style sheet.</param>
        /// @exception ArgumentNull The stylesheet parameter is null.
        /// @exception XsltCompile An XSLT compile error has occurred.
        [DispId(2)]
        public void Load(XmlReader stylesheet)
        {
           // The reader is passed straight through; the library reads from its current position,
           // so a reader already moved past the style sheet element yields a compile error.
           _XslCompiledTransform.Load((System.Xml.XmlReader)stylesheet);
        }
        /// <summary>
        /// Compiles the XSLT style sheet contained in the System.Xml.XmlReader, using the given settings and resolver.
        /// </summary>
        /// <param name="stylesheet">The System.Xml.XmlReader containing the XSLT style sheet.</param>
        /// <param name="settings">The System.Xml.Xsl.XsltSettings object that applies to the style sheet.</param>
        /// <param name="stylesheetResolver">The System.Xml.XmlResolver object used to resolve any XSLT imports or includes. If this is null, external resources are not resolved.</param>
        /// @exception ArgumentNull The stylesheet parameter is null.
        /// @exception XsltCompile An XSLT compile error has occurred.
        [DispId(3)]
        public void Load(XmlReader stylesheet, XsltSettings settings, XmlResolver stylesheetResolver)
        {
           // A null settings object falls back to the library default, which turns off document()
           // and inline scripts; a null resolver means imports and includes are not resolved.
           _XslCompiledTransform.Load((System.Xml.XmlReader)stylesheet, (System.Xml.Xsl.XsltSettings)settings, (System.Xml.XmlResolver)stylesheetResolver);
        }
        /// <summary>
        /// Compiles the XSLT style sheet contained in the System.Xml.XPath.IXPathNavigable object so that it can be executed by the XslCompiledTransform.Transform(IXPathNavigable, XsltArgumentList, XmlWriter) method.
        /// </summary>
        /// <param name="stylesheet">The System.Xml.XPath.IXPathNavigable Interface containing the XSLT style sheet.</param>
        /// @exception ArgumentNull The stylesheet parameter is set to null.
        /// @exception XsltCompile An XSLT compile error has occurred.
        [DispId(4)]
        public void Load(VallaRel.Xml.XPath.IXPathNavigable stylesheet)
        {
           // The wrapper is unwrapped to the platform interface first, because the library cannot
           // work with the host-side wrapper type.
           _XslCompiledTransform.Load(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(stylesheet));
        }
        /// <summary>
        /// Compiles the XSLT style sheet contained in the System.Xml.XPath.IXPathNavigable object so that it can be executed by the XslCompiledTransform.Transform(IXPathNavigable, XsltArgumentList, XmlWriter) method.
        /// </summary>
        /// <param name="stylesheet">The System.Xml.XPath.IXPathNavigable Interface containing the XSLT style sheet.</param>
        /// <param name="settings">The System.Xml.Xsl.XsltSettings object that specify the permission level of the style sheet. For example, whether the style sheet allows document retrieval or the execution of inline scripts. If this is null or if the XsltSettings object was created using XsltSettings.Default, the XSLT style sheet cannot call the XSLT document() function and inline scripts are not supported.</param>
        /// <param name="stylesheetResolver">The System.Xml.XmlResolver object used to resolve any XSLT imports or includes within the XSLT style sheet. This is also used for the document() function if the System.Xml.Xsl.XsltSettings.EnableDocumentFunction property is set to true or the XsltSettings.TrustedXslt property is set. If null, external resources are not resolved.</param>
        /// @exception ArgumentNull The stylesheet parameter is null.
        /// @exception XsltCompile An XSLT compile error has occurred.
        [DispId(5)]
        public void Load(VallaRel.Xml.XPath.IXPathNavigable stylesheet, XsltSettings settings, XmlResolver stylesheetResolver)
        {
           // Same unwrapping as the single-argument overload; settings and resolver keep the null
           // rules described for the reader overload.
           _XslCompiledTransform.Load(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(stylesheet), (System.Xml.Xsl.XsltSettings)settings, (System.Xml.XmlResolver)stylesheetResolver);
        }
        /// <summary>
        /// Compiles the XSLT style sheet at the specified URI so that it can be executed by the XslCompiledTransform.Transform(String, XsltArgumentList, XmlWriter) method.
        /// </summary>
        /// <param name="stylesheetUri">The URI location of the XSLT style sheet.</param>
        /// @exception XsltException An XSLT compile error has occurred.
        [DispId(6)]
        public void Load(string stylesheetUri)
        {
           // The URI is resolved by the library with its default resolver, unlike the overloads
           // that take a resolver explicitly.
           _XslCompiledTransform.Load(stylesheetUri);
        }
        /// <summary>
        /// Compiles the XSLT style sheet at the specified URI so that it can be executed by the XslCompiledTransform.Transform(String, XsltArgumentList, XmlWriter) method.
        /// </summary>
        /// <param name="stylesheetUri">The URI location of the XSLT style sheet.</param>
        /// <param name="settings">The System.Xml.Xsl.XsltSettings object that specify the permission level of the style sheet. For example, whether the style sheet allows document retrieval or the execution of inline scripts. If this is null or if the XsltSettings object was created using XsltSettings.Default, the XSLT style sheet cannot call the XSLT document() function and inline scripts are not supported.</param>
        /// <param name="stylesheetResolver">The System.Xml.XmlResolver object used to resolve any XSLT imports or includes within the XSLT style sheet. This is also used for the document() function if the System.Xml.Xsl.XsltSettings.EnableDocumentFunction property is set to true or the XsltSettings.TrustedXslt property is set. If null, external resources are not resolved.</param>
        /// @exception XsltException An XSLT compile error has occurred.
        [DispId(7)]
        public void Load(string stylesheetUri, XsltSettings settings, XmlResolver stylesheetResolver)
        {
           _XslCompiledTransform.Load(stylesheetUri, (System.Xml.Xsl.XsltSettings)settings, (System.Xml.XmlResolver)stylesheetResolver);
        }
        /// <summary>
        /// Loads an XSLT compiled style sheet of the specified type.
        /// </summary>
        /// <param name="compiledStylesheet">System.Type of a compiled XSLT style sheet.</param>
        [DispId(8)]
        public void Load(Type compiledStylesheet)
        {
           // The type must be one produced by CompileToType; any other type is rejected by the
           // library.
           _XslCompiledTransform.Load((System.Type)compiledStylesheet);
        }
        /// <summary>
        /// Loads a compiled style sheet from its execute method, query data and early-bound types.
        /// </summary>
        /// @exception ArgumentNull The executeMethod parameter is null.
        /// @exception ArgumentNull The queryData parameter is null.
        [DispId(9)]
        public void Load(VallaRel.Reflection.MethodInfo executeMethod, ByteArray queryData, TypeArray earlyBoundTypes)
        {
           // All three arguments are converted to platform arrays and types before the call; the
           // query data and method must come from the same compiled style sheet.
           _XslCompiledTransform.Load((System.Reflection.MethodInfo)executeMethod, (byte[])queryData, (System.Type[])earlyBoundTypes);
        }
        /// <summary>
        /// Executes a transformation that takes an System.Xml.XPath.IXPathNavigable as input and returns the output to an System.Xml.XmlWriter.
        /// </summary>
        /// <param name="input">An object implementing the System.Xml.XPath.IXPathNavigable interface over which to execute the transformation. The IXPathNavigable is created by using one of the following methods: System.Xml.XPath.XPathDocument.CreateNavigator, System.Xml.XmlNode.CreateNavigator, System.Xml.XPath.XPathNavigator.Clone, or System.Xml.XPath.XPathNavigator.Clone. The IXPathNavigable type can also be an XSLT result tree fragment returned as an XPathNavigator (for example, the result from the document() function).</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(10)]
        public void Transform(VallaRel.Xml.XPath.IXPathNavigable input, XmlWriter results)
        {
           // Input is unwrapped before the call; results must be an open writer, and the transform
           // writes into it without closing it.
           _XslCompiledTransform.Transform(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(input), (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes an class implementing the System.Xml.XPath.IXPathNavigable interface as input and returns the output to an System.Xml.XmlWriter. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An object implementing the System.Xml.XPath.IXPathNavigable interface over which to execute the transformation. The System.Xml.XPath.IXPathNavigable is created by using one of the following methods: System.Xml.XPath.XPathDocument.CreateNavigator, System.Xml.XmlNode.CreateNavigator, System.Xml.XPath.XPathNavigator.Clone, or System.Xml.XPath.XPathNavigator.Clone. The System.Xml.XPath.IXPathNavigable type can also be an XSLT result tree fragment returned as an System.Xml.XPath.XPathNavigator (for example, the result from the document() function).</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(11)]
        public void Transform(VallaRel.Xml.XPath.IXPathNavigable input, XsltArgumentList arguments, XmlWriter results)
        {
           // A null argument list is allowed and means the style sheet runs with its own default
           // parameter values.
           _XslCompiledTransform.Transform(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(input), (System.Xml.Xsl.XsltArgumentList)arguments, (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes an class implementing the System.Xml.XPath.IXPathNavigable interface as input and returns the output to a TextWriter. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An object implementing the System.Xml.XPath.IXPathNavigable interface over which to execute the transformation. The System.Xml.XPath.IXPathNavigable is created by using one of the following methods: System.Xml.XPath.XPathDocument.CreateNavigator, System.Xml.XmlNode.CreateNavigator, System.Xml.XPath.XPathNavigator.Clone, or System.Xml.XPath.XPathNavigator.Clone. The System.Xml.XPath.IXPathNavigable type can also be an XSLT result tree fragment returned as an System.Xml.XPath.XPathNavigator (for example, the result from the document() function).</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null.</param>
        /// <param name="results">The System.IO.TextWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(12)]
        public void Transform(VallaRel.Xml.XPath.IXPathNavigable input, XsltArgumentList arguments, VallaRel.IO.TextWriter results)
        {
           // Same as the writer overload but with text output; the text writer stays open
           // afterwards and belongs to the caller.
           _XslCompiledTransform.Transform(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(input), (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.TextWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes an class implementing the System.Xml.XPath.IXPathNavigable interface as input and returns the output to a stream. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An object implementing the System.Xml.XPath.IXPathNavigable interface over which to execute the transformation. The System.Xml.XPath.IXPathNavigable is created by using one of the following methods: System.Xml.XPath.XPathDocument.CreateNavigator, System.Xml.XmlNode.CreateNavigator, System.Xml.XPath.XPathNavigator.Clone, or System.Xml.XPath.XPathNavigator.Clone. The System.Xml.XPath.IXPathNavigable type can also be an XSLT result tree fragment returned as an System.Xml.XPath.XPathNavigator (for example, the result from the document() function).</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause a System.Xml.Xsl.XsltException to be thrown. For example, if a stylesheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.IO.Stream to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(13)]
        public void Transform(VallaRel.Xml.XPath.IXPathNavigable input, XsltArgumentList arguments, VallaRel.IO.Stream results)
        {
           // The stream receives the output using the style sheet's own output settings, including
           // its encoding.
           _XslCompiledTransform.Transform(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(input), (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.Stream)results);
        }
        /// <summary>
        /// Executes a transformation that takes the System.Xml.XmlReader as input and returns the output to an System.Xml.XmlWriter.
        /// </summary>
        /// <param name="input">An System.Xml.XmlReader containing the input document. Use an System.Xml.XPath.XPathDocument for optimal performance.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(14)]
        public void Transform(XmlReader input, XmlWriter results)
        {
           // Without an argument list, global parameters keep the values declared in the style
           // sheet.
           _XslCompiledTransform.Transform((System.Xml.XmlReader)input, (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes the System.Xml.XmlReader as input and returns the output to an System.Xml.XmlWriter. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An System.Xml.XmlReader containing the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable Or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(15)]
        public void Transform(XmlReader input, XsltArgumentList arguments, XmlWriter results)
        {
           // The reader is consumed by the transform; reuse after the call starts where the read
           // ended.
           _XslCompiledTransform.Transform((System.Xml.XmlReader)input, (System.Xml.Xsl.XsltArgumentList)arguments, (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes the System.Xml.XmlReader as input and returns the output to a TextWriter. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An System.Xml.XmlReader containing the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable Or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.IO.TextWriter to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(16)]
        public void Transform(XmlReader input, XsltArgumentList arguments, VallaRel.IO.TextWriter results)
        {
           // Text output goes to the caller's writer, which is neither flushed for closing nor
           // closed here.
           _XslCompiledTransform.Transform((System.Xml.XmlReader)input, (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.TextWriter)results);
        }
        /// <summary>
        /// Executes a transformation that takes the System.Xml.XmlReader as input and returns the output to a stream. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="input">An System.Xml.XmlReader containing the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable Or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.IO.Stream to write the output to.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(17)]
        public void Transform(XmlReader input, XsltArgumentList arguments, VallaRel.IO.Stream results)
        {
           // Output goes to the caller's stream, which remains open when this returns.
           _XslCompiledTransform.Transform((System.Xml.XmlReader)input, (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.Stream)results);
        }
        /// <summary>
        /// Executes a transformation that sends the XSLT output to an System.Xml.XmlWriter.
        /// </summary>
        /// <param name="inputUri">The URI of the input document.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The inputUri or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(18)]
        public void Transform(string inputUri, XmlWriter results)
        {
           // The input document is loaded from the URI by the library itself.
           _XslCompiledTransform.Transform(inputUri, (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that sends the XSLT output to an System.Xml.XmlWriter. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="inputUri">The URI of the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// @exception ArgumentNull The inputUri or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(19)]
        public void Transform(string inputUri, XsltArgumentList arguments, XmlWriter results)
        {
           // The input is loaded from the URI; the argument list may be null.
           _XslCompiledTransform.Transform(inputUri, (System.Xml.Xsl.XsltArgumentList)arguments, (System.Xml.XmlWriter)results);
        }
        /// <summary>
        /// Executes a transformation that sends the XSLT output to a TextWriter object. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="inputUri">The URI of the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause a System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.IO.TextWriter to write the output to.</param>
        /// @exception ArgumentNull The inputUri or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(20)]
        public void Transform(string inputUri, XsltArgumentList arguments, VallaRel.IO.TextWriter results)
        {
           // The writer stays under the caller's control after the call.
           _XslCompiledTransform.Transform(inputUri, (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.TextWriter)results);
        }
        /// <summary>
        /// Executes a transformation that sends the XSLT output to a stream. Also provides XsltArgumentList support.
        /// </summary>
        /// <param name="inputUri">The URI of the input document.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.IO.Stream to write the output to.</param>
        /// @exception ArgumentNull The inputUri or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(21)]
        public void Transform(string inputUri, XsltArgumentList arguments, VallaRel.IO.Stream results)
        {
           // The stream stays open after the call; positioning it before writing is left to the
           // caller.
           _XslCompiledTransform.Transform(inputUri, (System.Xml.Xsl.XsltArgumentList)arguments, (System.IO.Stream)results);
        }
        /// <summary>
        /// Executes a transformation that sends the XSLT output to a file.
        /// </summary>
        /// <param name="inputUri">The URI of the input document.</param>
        /// <param name="resultsFile">The name of the file to write the transform output to. If this file does not exist, it is created. If this file exists, it will be overwritten.</param>
        /// @exception ArgumentNull The inputUri or resultsFile parameters are null.
        /// @exception ArgumentException The inputUri or resultsFile paramaters are String.Empty.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(22)]
        public void Transform(string inputUri, string resultsFile)
        {
           // An existing results file is overwritten, and empty strings for either name raise an
           // argument exception.
           _XslCompiledTransform.Transform(inputUri, resultsFile);
        }
        /// <summary>
        /// Executes a transformation that takes the System.Xml.XmlReader as input and returns the output to an System.Xml.XmlWriter. Also provides XsltArgumentList and XmlResolver support.
        /// </summary>
        /// <param name="input">An System.Xml.XmlReader containing the input document. Use an System.Xml.XPath.XPathDocument for optimal performance.</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null.The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// <param name="documentResolver">The System.Xml.XmlResolver that is used xsl:import and xsl:include, and the document() function. If this is null, an System.Xml.XmlSecureResolver that denies access to external resources and documents is used. To enable the document() function, set the EnableDocumentFunction property to true on the XsltSettings object.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(23)]
        public void Transform(XmlReader input, XsltArgumentList arguments, XmlWriter results, XmlResolver documentResolver)
        {
           // A null resolver here means external documents are denied, not that the default
           // resolver is used.
           _XslCompiledTransform.Transform((System.Xml.XmlReader)input, (System.Xml.Xsl.XsltArgumentList)arguments, (System.Xml.XmlWriter)results, (System.Xml.XmlResolver)documentResolver);
        }
        /// <summary>
        ///  Executes a transformation that takes a class that implements the System.Xml.XPath.IXPathNavigable interface as input and returns the output to an System.Xml.XmlWriter. Also provides XsltArgumentList and XmlResolver support.
        /// </summary>
        /// <param name="input">An object implementing the System.Xml.XPath.IXPathNavigable interface over which to execute the transformation. The System.Xml.XPath.IXPathNavigable is created by using one of the following methods: System.Xml.XPath.XPathDocument.CreateNavigator, System.Xml.XmlNode.CreateNavigator, System.Xml.XPath.XPathNavigator.Clone, or System.Xml.XPath.XPathNavigator.Clone. The System.Xml.XPath.IXPathNavigable type can also be an XSLT result tree fragment returned as an System.Xml.XPath.XPathNavigator (for example, the result from the document() function).</param>
        /// <param name="arguments">An System.Xml.Xsl.XsltArgumentList containing the namespace-qualified arguments used as input to the transform. This parameter can be null. The System.Xml.Xsl.XsltArgumentList can contain global variables and global parameters as defined in the XSLT style sheet. An XSLT variable or parameter is considered global if it is declared as a child of the xsl:stylesheet document element. Other XSLT variables are considered local. For mode="global", the System.Xml.Xsl.XsltArgumentList overrides an XSLT global variable or parameter value if the namespace URI and the local name match. Variables and parameters specified in the list that do not have a corresponding global XSLT global variable or parameter cause an System.Xml.Xsl.XsltException to be thrown. For example, if a style sheet contains a global variable named BaseCurrency and your System.Xml.Xsl.XsltArgumentList contains a variable named Currency, an System.Xml.Xsl.XsltException is thrown.</param>
        /// <param name="results">The System.Xml.XmlWriter to write the output to.</param>
        /// <param name="documentResolver">The System.Xml.XmlResolver that is used xsl:import and xsl:include, and the document() function. If this is null, an System.Xml.XmlSecureResolver that denies access to external resources and documents is used. To enable the document() function, set the XsltSettings.EnableDocumentFunction property to true on the System.Xml.Xsl.XsltSettings object.</param>
        /// @exception ArgumentNull The input or results parameters are null.
        /// @exception XsltException An error occurs during the transformation.
        [DispId(24)]
        public void Transform(VallaRel.Xml.XPath.IXPathNavigable input, XsltArgumentList arguments, XmlWriter results, XmlResolver documentResolver)
        {
           // Input is unwrapped first; the resolver rule matches the reader overload.
           _XslCompiledTransform.Transform(ClrUtils.UnWrap<System.Xml.XPath.IXPathNavigable>(input), (System.Xml.Xsl.XsltArgumentList)arguments, (System.Xml.XmlWriter)results, (System.Xml.XmlResolver)documentResolver);
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        [DispId(25)]
        public override string ToString()
        {
           // Describes the inner instance, not this wrapper.
           return _XslCompiledTransform.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(26)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper around the same inner instance
            // compares equal.
            return _XslCompiledTransform.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns></returns>
        [DispId(27)]
        public bool Equals(ClrObject obj)
        {
            // Overload for host callers that pass the generic representation; compared the same
            // way after unwrapping.
            return _XslCompiledTransform.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns></returns>
        [DispId(28)]
        public override int GetHashCode()
        {
           // Hashes the inner instance so that hashing agrees with the unwrapping equality above.
           return _XslCompiledTransform.GetHashCode();
        }
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns></returns>
        [DispId(29)]
        public Type GetType()
        {
           // Hides the inherited GetType and reports the type of the inner instance, not of this
           // wrapper.
           return (Type)_XslCompiledTransform.GetType();
        }
        /// <summary>
        /// Returns the C# or Delphi type wrapping another type.
        /// </summary>
        /// <returns></returns>
        [DispId(30)]
        public Type GetWrappedType()
        {
           // Reports the wrapper's own type through base, since GetType above is replaced.
           return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(31)]
        public object Unwrap()
        {
            return (System.Xml.Xsl.XslCompiledTransform)_XslCompiledTransform;
        }
        /// <summary>
        /// Returns a pointer to the CLR Garbage heap address of the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(32)]
        public IntPtr AsPointer()
        {
            // The address of a managed object can change when the collector moves it, so the
            // pointer is only good for as long as the object stays fixed.
            return ClrUtils.AsPointer(_XslCompiledTransform);
        }
        /// <summary>
        /// Returns a generic ClrObject representation of the CLR wrapped object/type.
        /// </summary>
        /// <returns></returns>
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XslCompiledTransform);
        }
	}
}
