/*
 * Wraps WCF's DataContractSerializerMessageContractImporter so COM clients can create one, switch
 * whether it is enabled and pass it on as a WSDL import extension. Every member forwards to one
 * private wrapped importer. Implicit conversions carry values between the wrapper, the raw WCF
 * type and ClrObject handles, and they return null for null. AsIWsdlImportExtension re-exposes the
 * importer through the interface wrapper in this namespace, whose BeforeImport, ImportContract and
 * ImportEndpoint calls forward to the instance it wraps.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class DataContractSerializerMessageContractImporter : IClrObject
	{
		/// <summary>
		/// The wrapped importer. No member checks it for null, so a wrapper built around null
		/// throws on first use.
		/// </summary>
		private System.ServiceModel.Description.DataContractSerializerMessageContractImporter _DataContractSerializerMessageContractImporter;

		public DataContractSerializerMessageContractImporter(System.ServiceModel.Description.DataContractSerializerMessageContractImporter dataContractSerializerMessageContractImporter)
		{
			_DataContractSerializerMessageContractImporter = dataContractSerializerMessageContractImporter;
		}

		/// <summary>
		/// Creates a new WCF importer with its parameterless constructor, then wraps it through the
		/// other constructor.
		/// </summary>
		public DataContractSerializerMessageContractImporter() : this(new System.ServiceModel.Description.DataContractSerializerMessageContractImporter())
		{}

		public static implicit operator DataContractSerializerMessageContractImporter(System.ServiceModel.Description.DataContractSerializerMessageContractImporter dataContractSerializerMessageContractImporter)
		{
			// The cast to object keeps this null test a plain reference check.
			if ((object) dataContractSerializerMessageContractImporter != null)
				return new DataContractSerializerMessageContractImporter(dataContractSerializerMessageContractImporter);

			return null;
		}

		public static implicit operator System.ServiceModel.Description.DataContractSerializerMessageContractImporter(DataContractSerializerMessageContractImporter dataContractSerializerMessageContractImporter)
		{
			if ((object) dataContractSerializerMessageContractImporter != null)
				return dataContractSerializerMessageContractImporter._DataContractSerializerMessageContractImporter;

			return null;
		}

		public static implicit operator DataContractSerializerMessageContractImporter(ClrObject rObject)
		{
			if (rObject != null)
				return new DataContractSerializerMessageContractImporter((System.ServiceModel.Description.DataContractSerializerMessageContractImporter) ClrUtils.UnwrapObject(rObject));
			
			return null;
		}

		public static implicit operator ClrObject(DataContractSerializerMessageContractImporter dataContractSerializerMessageContractImporter)
		{
			if ((object) dataContractSerializerMessageContractImporter != null)
				return ClrUtils.AsClrObject(dataContractSerializerMessageContractImporter._DataContractSerializerMessageContractImporter);

			return null;
		}

		// COM Interface Properties Section
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{
			// Reads and writes the flag on the wrapped importer directly, so the change is seen by
			// every wrapper around that instance.
			get { return _DataContractSerializerMessageContractImporter.Enabled; }

			set { _DataContractSerializerMessageContractImporter.Enabled = value; }
		}

		// COM Interface Methods Section

		[System.Runtime.InteropServices.DispId(0x1)]
		public override string ToString()
		{
			return _DataContractSerializerMessageContractImporter.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x2)]
		public override bool Equals(object obj)
		{
			return _DataContractSerializerMessageContractImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x3)]
		public bool Equals(ClrObject obj)
		{
			return _DataContractSerializerMessageContractImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x4)]
		public override int GetHashCode()
		{
			// Forwarded to the wrapped importer to match Equals, so equal wrappers give equal
			// hashes.
			return _DataContractSerializerMessageContractImporter.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x5)]
		public IWsdlImportExtension AsIWsdlImportExtension()
		{
			return ClrUtils.Wrap<IWsdlImportExtension>(_DataContractSerializerMessageContractImporter);
		}

		[System.Runtime.InteropServices.DispId(0x6)]
		public Type GetType()
		{
			// Reports the wrapped importer's type. GetWrappedType returns the wrapper's type
			// through base.GetType.
			return _DataContractSerializerMessageContractImporter.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x7)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x8)]
		public object Unwrap()
		{
			return _DataContractSerializerMessageContractImporter;
		}

		[System.Runtime.InteropServices.DispId(0x9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataContractSerializerMessageContractImporter);
		}

		[System.Runtime.InteropServices.DispId(0xA)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataContractSerializerMessageContractImporter);
		}
	}
}
