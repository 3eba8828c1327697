/*
 * Wraps a System.Xml.Xsl.IXsltContextVariable behind IClrObject, forwarding its three properties
 * and Evaluate to the held object and offering conversions to and from ClrObject.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl
{
	#region Class IXsltContextVariable [System.Xml.Xsl.IXsltContextVariable ]
	
	/// <summary>
	/// IXsltContextVariable, is extended type of System.Xml.Xsl.IXsltContextVariable.
	/// </summary>
	public unsafe class IXsltContextVariable : IClrObject
	{
		private System.Xml.Xsl.IXsltContextVariable _IXsltContextVariable;
		
		/// <summary>
		/// A null argument is stored as is, and the forwarding members then throw
		/// NullReferenceException.
		/// </summary>
		public IXsltContextVariable(System.Xml.Xsl.IXsltContextVariable iXsltContextVariable)
		{
			_IXsltContextVariable = iXsltContextVariable;
		}
		
		/// <summary>
		/// The unwrapped object must implement the interface, or the cast throws
		/// InvalidCastException; a null ClrObject gives null.
		/// </summary>
		public static implicit operator IXsltContextVariable(ClrObject rObject) { return (rObject != (ClrObject)null) ? new IXsltContextVariable((System.Xml.Xsl.IXsltContextVariable)ClrUtils.UnwrapObject(rObject)) : null; }
		/// <summary>
		/// Wraps the inner variable rather than this wrapper, the same as AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(IXsltContextVariable iXsltContextVariable) { return (iXsltContextVariable != null) ? ClrUtils.AsClrObject(iXsltContextVariable._IXsltContextVariable) : null; }
		/// <summary>
		/// Lets other wrappers in the assembly reach the raw variable without the ClrObject round
		/// trip.
		/// </summary>
		internal System.Xml.Xsl.IXsltContextVariable AsObject { get { return _IXsltContextVariable; } }
		

		[DispId(0)]
		public bool IsLocal
		{
			get { return _IXsltContextVariable.IsLocal; }
			
		}
		

		[DispId(1)]
		public bool IsParam
		{
			get { return _IXsltContextVariable.IsParam; }
			
		}
		

		[DispId(2)]
		public System.Xml.XPath.XPathResultType VariableType
		{
			get { return _IXsltContextVariable.VariableType; }
			
		} 
		
		/// <summary>
		/// The XsltContext wrapper is turned into the raw context by its implicit conversion, so a
		/// null wrapper passes null to the variable.
		/// </summary>
		[DispId(3)]
		public object Evaluate(XsltContext xsltContext)
		{
			return _IXsltContextVariable.Evaluate((System.Xml.Xsl.XsltContext)xsltContext);

		}

		/// <summary>
		/// Makes the same call as Evaluate, but passes the result through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(4)]
		public ClrObject Evaluate_(XsltContext xsltContext)
		{
			return ClrUtils.AsClrObject(_IXsltContextVariable.Evaluate((System.Xml.Xsl.XsltContext)xsltContext));

		}
		
		[DispId(5)]
		public new Type GetType()
		{
			return _IXsltContextVariable.GetType();

		} 
		
		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();

		}
		
		[DispId(7)]
		public object Unwrap()
		{
			return _IXsltContextVariable;

		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IXsltContextVariable);

		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IXsltContextVariable);

		}
	}

	
	#endregion
}
