/*
 * Lets COM or script callers drive SOAP schema export. A wrapper is built from a native exporter
 * or from an XmlSchemas collection, and each mapping argument is cast to its native type before it
 * reaches the wrapped exporter. Implicit conversions let the wrapper, the native exporter and
 * ClrObject stand in for one another, and each conversion turns null into null. The DispId
 * attributes fix the dispatch numbers that clients bind to.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using VallaRel;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
	/// <summary>
	/// COM-facing wrapper over the XML serialization SOAP schema exporter; every call forwards to
	/// the wrapped instance.
	/// </summary>
	public class SoapSchemaExporter : IClrObject
	{
		#region Self
		/// <summary>
		/// The only state: set once by a constructor and never reassigned, so every member reaches
		/// the same native exporter.
		/// </summary>
		System.Xml.Serialization.SoapSchemaExporter _SoapSchemaExporter;

		public SoapSchemaExporter(System.Xml.Serialization.SoapSchemaExporter soapSchemaExporter)
		{
			// No null check here, so a null argument gives a wrapper whose members throw
			// NullReferenceException.
			_SoapSchemaExporter = soapSchemaExporter;
		}

		public SoapSchemaExporter(XmlSchemas schemas)
		{
			// Exports add to the given schema collection, so the caller's schemas object receives
			// the output.
			_SoapSchemaExporter = new System.Xml.Serialization.SoapSchemaExporter((System.Xml.Serialization.XmlSchemas)schemas);
		}

		public static implicit operator VallaRel.Xml.Serialization.SoapSchemaExporter(System.Xml.Serialization.SoapSchemaExporter soapSchemaExporter)
		{
			// Each conversion builds a new wrapper, so two conversions of one exporter give
			// different wrapper objects that still compare equal through Equals.
			if (soapSchemaExporter != null)
				return new SoapSchemaExporter(soapSchemaExporter);
			return null;
		}

		public static implicit operator System.Xml.Serialization.SoapSchemaExporter(VallaRel.Xml.Serialization.SoapSchemaExporter soapSchemaExporter)
		{
			// Hands back the wrapped instance itself, so wrapping and unwrapping round-trips to
			// the same exporter.
			if (soapSchemaExporter != null)
				return soapSchemaExporter._SoapSchemaExporter;
			return null;
		}
		public static implicit operator VallaRel.Xml.Serialization.SoapSchemaExporter(ClrObject rObject)
		{
			// If the ClrObject holds anything other than a SoapSchemaExporter, this cast throws
			// InvalidCastException.
			if (rObject != (ClrObject)null)
				return new VallaRel.Xml.Serialization.SoapSchemaExporter((System.Xml.Serialization.SoapSchemaExporter)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(VallaRel.Xml.Serialization.SoapSchemaExporter soapSchemaExporter)
		{
			if (soapSchemaExporter != null)
				return ClrUtils.AsClrObject(soapSchemaExporter._SoapSchemaExporter);
			return null;
		}
		#region methods
		[DispId(0)]
		public void ExportTypeMapping(VallaRel.Xml.Serialization.XmlTypeMapping xmlTypeMapping)
		{
			_SoapSchemaExporter.ExportTypeMapping((System.Xml.Serialization.XmlTypeMapping)xmlTypeMapping);
		}

		[DispId(1)]
		public void ExportMembersMapping(VallaRel.Xml.Serialization.XmlMembersMapping xmlMembersMapping)
		{
			_SoapSchemaExporter.ExportMembersMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping);
		}

		[DispId(2)]
		public void ExportMembersMapping(VallaRel.Xml.Serialization.XmlMembersMapping xmlMembersMapping, bool exportEnclosingType)
		{
			_SoapSchemaExporter.ExportMembersMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping, exportEnclosingType);
		}
		
		[DispId(3)]
		public override string ToString()
		{
			return _SoapSchemaExporter.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to the exporter it
			// wraps, matching GetHashCode below.
			return _SoapSchemaExporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _SoapSchemaExporter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode()
		{
			return _SoapSchemaExporter.GetHashCode();
		}
		#endregion
		#region interface methods
		[DispId(7)]
		public Type GetType()
		{
			// Reports the wrapped exporter's runtime type, while GetWrappedType below reports this
			// wrapper's own type.
			return (Type)_SoapSchemaExporter.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(9)]
		public object Unwrap()
		{
			// Returns the live exporter, so exports made through it add to the same schema
			// collection as calls made through this wrapper.
			return _SoapSchemaExporter;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapSchemaExporter);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapSchemaExporter);
		}
		#endregion
		#endregion
	}
}
