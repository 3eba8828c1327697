namespace VallaRel.Windows.Forms.Design
{
	using System;
	
	/// <summary>
	/// Represents the set of options available for ActiveX-import.
	/// </summary>
	public class AxImporter_Options : IClrObject
	{
		/// <summary>
		/// Every property reads and writes this object directly, so changes show up in any importer
		/// built from it.
		/// </summary>
		private System.Windows.Forms.Design.AxImporter.Options _Options;
		
		public AxImporter_Options(System.Windows.Forms.Design.AxImporter.Options axImporter_Options)
		{
			_Options = axImporter_Options;
		}
		
		public AxImporter_Options()
		{
			// Starts from the Options defaults set by Windows Forms.
			_Options = new System.Windows.Forms.Design.AxImporter.Options();
		}
		
		public static implicit operator AxImporter_Options(System.Windows.Forms.Design.AxImporter.Options axImporter_Options)
		{
			if(axImporter_Options != null)
			{
				return new AxImporter_Options(axImporter_Options);
			}
			return null;
		}
		
		public static implicit operator System.Windows.Forms.Design.AxImporter.Options(AxImporter_Options axImporter_Options)
		{
			if(axImporter_Options != null)
				return axImporter_Options._Options;
			return null;
		}
		
		public static implicit operator AxImporter_Options(ClrObject rObject)
		{
			if(rObject != null)
			{
				// Throws InvalidCastException when the ClrObject does not hold an
				// AxImporter.Options.
				return new AxImporter_Options((System.Windows.Forms.Design.AxImporter.Options)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(AxImporter_Options axImporter_Options)
		{
			if(axImporter_Options != null)
				return VallaRel.Common.ClrUtils.AsClrObject(axImporter_Options._Options);
			// Null maps to null in both directions.
			return null;
		}
		/// <summary>
		/// Gets or sets a string that indicates the output assembly name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string outputName
		{
			get
			{
				return _Options.outputName;
			}
			set
			{
				_Options.outputName = value;
			}
		}
		/// <summary>
		/// Gets or sets a string that indicates the output assembly path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string outputDirectory
		{
			get
			{
				return _Options.outputDirectory;
			}
			set
			{
				_Options.outputDirectory = value;
			}
		}
		/// <summary>
		/// Gets or sets a SAFEARRAY(BYTE) that indicates the Public-Key of the output
		/// assembly as bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ByteArray publicKey
		{
			get
			{
				// The byte array is converted to and from ByteArray on each access, so the wrapper
				// returned here is made per read.
				return (ByteArray)_Options.publicKey;
			}
			set
			{
				// Setting stores the converted byte[] on the options.
				_Options.publicKey = (byte[])value;
			}
		}
		/// <summary>
		/// Gets or sets a StrongNameKeyPair object that indicates the strong-name
		/// key-pair to be used.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.StrongNameKeyPair keyPair
		{
			get
			{
				// Converts between the wrapper and the .NET StrongNameKeyPair through explicit
				// casts in both directions.
				return (VallaRel.Reflection.StrongNameKeyPair)_Options.keyPair;
			}
			set
			{
				_Options.keyPair = (System.Reflection.StrongNameKeyPair)value;
			}
		}
		/// <summary>
		/// Gets or sets a string that indicates the name of the key-file for strong-name
		/// signing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string keyFile
		{
			get
			{
				return _Options.keyFile;
			}
			set
			{
				_Options.keyFile = value;
			}
		}
		/// <summary>
		/// Gets or sets a string that indicates the name of the key-container for strong-name
		/// signing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string keyContainer
		{
			get
			{
				return _Options.keyContainer;
			}
			set
			{
				_Options.keyContainer = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to generate the sources.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool genSources
		{
			get
			{
				return _Options.genSources;
			}
			set
			{
				_Options.genSources = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to report MsBuild compliant error
		/// messages.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool msBuildErrors
		{
			get
			{
				return _Options.msBuildErrors;
			}
			set
			{
				_Options.msBuildErrors = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether not to display the logo message
		/// at the staart of the process.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool noLogo
		{
			get
			{
				return _Options.noLogo;
			}
			set
			{
				_Options.noLogo = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to suppress display of the report
		/// messages at the end of the process.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool silentMode
		{
			get
			{
				return _Options.silentMode;
			}
			set
			{
				_Options.silentMode = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to show progress of the import and
		/// enable warning messages.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool verboseMode
		{
			get
			{
				return _Options.verboseMode;
			}
			set
			{
				_Options.verboseMode = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to delay signing the output assembly
		/// using the public key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool delaySign
		{
			get
			{
				return _Options.delaySign;
			}
			set
			{
				_Options.delaySign = value;
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to rewrite the assembly if the
		/// file exists.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool overwriteRCW
		{
			get
			{
				return _Options.overwriteRCW;
			}
			set
			{
				_Options.overwriteRCW = value;
			}
		}
		/// <summary>
		/// Gets or sets a IReferenceResolver object that holds a list of all the referenced
		/// assemblies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public AxImporter_IReferenceResolver references
		{
			get
			{
				// Wraps the resolver on every read, so repeated reads may return different wrapper
				// instances around the same resolver.
				return VallaRel.Common.ClrUtils.Wrap<AxImporter_IReferenceResolver>(_Options.references);
			}
			set
			{
				// Stores the unwrapped .NET resolver, so the importer calls the .NET interface
				// rather than this wrapper.
				_Options.references = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.Design.AxImporter.IReferenceResolver>(value);
			}
		}
		/// <summary>
		/// Gets or sets a bool that indicates whether to ignore the registered ActiveX
		/// controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool ignoreRegisteredOcx
		{
			get
			{
				return _Options.ignoreRegisteredOcx;
			}
			set
			{
				_Options.ignoreRegisteredOcx = value;
			}
		}
		/// <summary>
		/// Returns a string that represents the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return _Options.ToString();
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so wrappers and bare objects compare the same
			// way.
			return _Options.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject obj)
		{
			return _Options.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing
		/// algorithms and data structures like a hash table.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode()
		{
			return _Options.GetHashCode();
		}
		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public new VallaRel.Type GetType()
		{
			return _Options.GetType();
		}
		/// <summary>
		/// Gets the Type of the current instance.<para/>
		/// <b>Only available from COM.</b>
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's type, since GetType is hidden to report the wrapped options'
			// type.
			return base.GetType();
		}
		/// <summary>
		/// Extracts the wrapped object from this object - Use with caution!
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _Options;
		}
		/// <summary>
		/// Returns an IUnknown - pointer to this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Options);
		}
		/// <summary>
		/// Returns this instance of this object as a RObject, enabling interoperability between COM and .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Options);
		}
	}
}
