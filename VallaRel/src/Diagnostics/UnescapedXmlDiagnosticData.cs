/*
 * Wraps a System.Diagnostics.UnescapedXmlDiagnosticData, which carries an XML string as trace
 * data, behind a dispatch-visible class. The wrapper holds one private reference. UnescapedXml
 * reads and writes the payload and the identity members forward to the same object. Implicit
 * conversions move between the wrapper, the library type and ClrObject, mapping null to null.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics
{
	public class UnescapedXmlDiagnosticData : IClrObject
	{

  		public UnescapedXmlDiagnosticData(System.Diagnostics.UnescapedXmlDiagnosticData unescapedXmlDiagnosticData)
		{
			this._UnescapedXmlDiagnosticData = unescapedXmlDiagnosticData;
		}
		private System.Diagnostics.UnescapedXmlDiagnosticData _UnescapedXmlDiagnosticData;

  		/// <summary>
  		/// Builds a new library object around the payload string and chains to the wrapping
  		/// constructor.
  		/// </summary>
  		public UnescapedXmlDiagnosticData(string xmlPayload)
		: this(new System.Diagnostics.UnescapedXmlDiagnosticData(xmlPayload))
		{
			
		}
		public static implicit operator UnescapedXmlDiagnosticData(System.Diagnostics.UnescapedXmlDiagnosticData unescapedXmlDiagnosticData)
		{
			if (unescapedXmlDiagnosticData != null)
			{
				return new UnescapedXmlDiagnosticData(unescapedXmlDiagnosticData);
			}
			return null;
		}

		public static implicit operator System.Diagnostics.UnescapedXmlDiagnosticData(UnescapedXmlDiagnosticData unescapedXmlDiagnosticData)
		{
			if (unescapedXmlDiagnosticData != null)
			{
				return unescapedXmlDiagnosticData._UnescapedXmlDiagnosticData;
			}
			return null;
		}

		public static implicit operator UnescapedXmlDiagnosticData(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is of
				// any other type.
				return new UnescapedXmlDiagnosticData((System.Diagnostics.UnescapedXmlDiagnosticData) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		[DispId(1)]
		public override string ToString()
		{
	        return _UnescapedXmlDiagnosticData.ToString();
		}

		[DispId(2)]
    	public override bool Equals(object obj)
		{
			// Equality and the hash below both come from the wrapped object, after the argument
			// passes through ClrUtils.UnwrapObject.
			return _UnescapedXmlDiagnosticData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _UnescapedXmlDiagnosticData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
	        return _UnescapedXmlDiagnosticData.GetHashCode();
		}

		[DispId(5)]
		public Type GetType() { 
			return _UnescapedXmlDiagnosticData.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the GetType above and returns this wrapper class rather than
			// the library type.
			return base.GetType();
		}

		public static implicit operator ClrObject(UnescapedXmlDiagnosticData unescapedXmlDiagnosticData)
		{
			if (unescapedXmlDiagnosticData != null)
			{
				return ClrUtils.AsClrObject(unescapedXmlDiagnosticData._UnescapedXmlDiagnosticData);
			}
			return null;
		}

		[DispId(0)]
		public string UnescapedXml
		{
			get
			{
				// Get and set go straight to the library object, so a new payload is also seen by
				// anyone holding the raw instance from Unwrap.
				return _UnescapedXmlDiagnosticData.UnescapedXml;
			}
			set
			{
				_UnescapedXmlDiagnosticData.UnescapedXml = value;
			}
		}

[DispId(7)]
public object Unwrap()
{
	// Returns the raw library object, the form to hand to listeners that take System.Diagnostics
	// types.
	return _UnescapedXmlDiagnosticData;
}

[DispId(8)]
public IntPtr AsPointer()
{
	return ClrUtils.AsPointer(_UnescapedXmlDiagnosticData);
}

[DispId(9)]
public ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(_UnescapedXmlDiagnosticData);
}
}
}
