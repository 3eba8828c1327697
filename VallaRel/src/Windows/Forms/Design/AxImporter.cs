namespace VallaRel.Windows.Forms.Design
{
	using System;
	
	/// <summary>
	/// Wraps an ActiveX importer for COM callers; the generated-output arrays are converted to
	/// StringArray on every read.
	/// </summary>
	public class AxImporter : IClrObject
	{
		/// <summary>
		/// Set by the constructors; the wrapping constructor stores its argument as given, null
		/// included.
		/// </summary>
		private System.Windows.Forms.Design.AxImporter _AxImporter;
		
		public AxImporter(System.Windows.Forms.Design.AxImporter axImporter)
		{
			_AxImporter = axImporter;
		}
		
		/// <summary>
		/// The options wrapper converts implicitly to the .NET Options object, so the importer
		/// holds that same object and not a copy of it.
		/// </summary>
		public AxImporter(AxImporter_Options options)
		{
			_AxImporter = new System.Windows.Forms.Design.AxImporter((System.Windows.Forms.Design.AxImporter.Options)options);
		}
		
		public static implicit operator AxImporter(System.Windows.Forms.Design.AxImporter axImporter)
		{
			if(axImporter != null)
			{
				return new AxImporter(axImporter);
			}
			return null;
		}
		
		public static implicit operator System.Windows.Forms.Design.AxImporter(AxImporter axImporter)
		{
			if(axImporter != null)
				return axImporter._AxImporter;
			return null;
		}
		
		public static implicit operator AxImporter(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is not an
				// AxImporter.
				return new AxImporter((System.Windows.Forms.Design.AxImporter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(AxImporter axImporter)
		{
			if(axImporter != null)
				return VallaRel.Common.ClrUtils.AsClrObject(axImporter._AxImporter);
			return null;
		}
		/// <summary>
		/// Gets an Array of the assemblies that were generated as a result of this import.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public StringArray GeneratedAssemblies
		{
			get
			{
				// Converts the array on each read, so each call may return a new StringArray.
				return (StringArray)_AxImporter.GeneratedAssemblies;
			}
		}
		/// <summary>
		/// Gets an Array of the Sources that were generated as a result of this import.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public StringArray GeneratedSources
		{
			get
			{
				return (StringArray)_AxImporter.GeneratedSources;
			}
		}
		/// <summary>
		/// Generates a type library and assembly based on an input ActiveX file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string GenerateFromFile(VallaRel.IO.FileInfo file)
		{
			// The FileInfo wrapper is converted to System.IO.FileInfo before the file is passed
			// on; the returned string comes straight from the importer.
			return _AxImporter.GenerateFromFile((System.IO.FileInfo)file);
		}
		/// <summary>
		/// Returns a string that represents the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _AxImporter.ToString();
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so wrappers and bare objects compare the same
			// way.
			return _AxImporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _AxImporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing
		/// algorithms and data structures like a hash table.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _AxImporter.GetHashCode();
		}
		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new VallaRel.Type GetType()
		{
			return _AxImporter.GetType();
		}
		/// <summary>
		/// Gets the Type of the current instance.<para/>
		/// <b>Only available from COM.</b>
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's type, since GetType is hidden to report the wrapped
			// importer's type.
			return base.GetType();
		}
		/// <summary>
		/// Extracts the wrapped object from this object - Use with caution!
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _AxImporter;
		}
		/// <summary>
		/// Returns an IUnknown - pointer to this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AxImporter);
		}
		/// <summary>
		/// Returns this instance of this object as a RObject, enabling interoperability between COM and .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AxImporter);
		}
	}
}
