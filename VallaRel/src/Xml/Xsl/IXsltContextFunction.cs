/*
 * Wraps an implementation of System.Xml.Xsl.IXsltContextFunction, the interface for custom XPath
 * functions resolved by an XsltContext. Late-bound callers can read the function's arity and types
 * and invoke it. Properties and Invoke forward to the held function. Conversion to and from
 * ClrObject goes through ClrUtils, and library code reaches the raw interface through AsObject.
 */
using VallaRel.Common;
using System;
using System.Xml.Xsl;

namespace VallaRel.Xml.Xsl
{
	public class IXsltContextFunction : IClrObject
	{
		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public int Minargs 
		{
			// Minargs and Maxargs bound the number of arguments the function accepts, inclusive.
			get { return _IXsltContextFunction.Minargs; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public int Maxargs 
		{
			get { return _IXsltContextFunction.Maxargs; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Xml.XPath.XPathResultType ReturnType 
		{
			get { return _IXsltContextFunction.ReturnType; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Xml.XPath.XPathResultTypeArray ArgTypes 
		{
			// ArgTypes gives one XPathResultType per argument position.
			get { return (VallaRel.Xml.XPath.XPathResultTypeArray)_IXsltContextFunction.ArgTypes; }
		}
		#endregion
		#region Public method
		[System.Runtime.InteropServices.DispId(4)]
		public object Invoke(VallaRel.Xml.Xsl.XsltContext xsltContext, ObjectArray args, VallaRel.Xml.XPath.XPathNavigator docContext) 
		{
			// The context, arguments and navigator are cast to the System types; the result comes
			// back as the raw object the function returned.
			return _IXsltContextFunction.Invoke((System.Xml.Xsl.XsltContext)xsltContext, (object[])args, (System.Xml.XPath.XPathNavigator)docContext);
		}
		[System.Runtime.InteropServices.DispId(5)]
        public ClrObject Invoke_(VallaRel.Xml.Xsl.XsltContext xsltContext, ObjectArray args, VallaRel.Xml.XPath.XPathNavigator docContext)
		{
			// Same invocation as Invoke, except that the result is passed through
			// ClrUtils.AsClrObject; calling both runs the function twice.
			return ClrUtils.AsClrObject(_IXsltContextFunction.Invoke((System.Xml.Xsl.XsltContext)xsltContext, (object[])args, (System.Xml.XPath.XPathNavigator)docContext));
		}
		#endregion Public method
		#region Public method (extended)
		[System.Runtime.InteropServices.DispId(6)]
        new public Type GetType()
		{
			return (Type)_IXsltContextFunction.GetType();
		}
		[System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
		{
			return _IXsltContextFunction;
		}
		[System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IXsltContextFunction);
		}
		[System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IXsltContextFunction);
        }
		#endregion
		#region CastOperators
		public static implicit operator IXsltContextFunction(ClrObject rObject)
		{
			if(rObject == null) return null;
			// Throws InvalidCastException if the unwrapped object does not implement
			// System.Xml.Xsl.IXsltContextFunction.
			return new IXsltContextFunction((System.Xml.Xsl.IXsltContextFunction)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(IXsltContextFunction iXsltContextFunction)
		{
			if(iXsltContextFunction == null) return null;
			return ClrUtils.AsClrObject(iXsltContextFunction._IXsltContextFunction);
		}
        #endregion CastOperators

		/// <summary>
		/// The cast operators here convert only to and from ClrObject, so other code in the
		/// assembly uses this property to get the System interface.
		/// </summary>
		internal System.Xml.Xsl.IXsltContextFunction AsObject
		{
			get { return _IXsltContextFunction; }
		}
        #region Constructor
        public IXsltContextFunction(System.Xml.Xsl.IXsltContextFunction iXsltContextFunction)
        {
            _IXsltContextFunction = iXsltContextFunction;
        }
        #endregion Constructor
        #region Private variable
        private System.Xml.Xsl.IXsltContextFunction _IXsltContextFunction;
        #endregion Private variable
	}
}
