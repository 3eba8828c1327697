/*
 * Wraps the framework remoting MetaData class and exposes its static schema and proxy-generation
 * methods through MetaDataHelper. MetaData follows the same pattern as the other wrappers: one
 * private framework instance, implicit conversions to and from the framework type and ClrObject
 * with null mapped to null, and members that forward to that instance under fixed dispatch ids.
 * MetaDataHelper holds no state; each method casts its arguments or passes them straight to the
 * framework static method of the same name. Its methods form stages: fetch a schema from a URL,
 * turn a schema stream into code collected in an ArrayList, then compile that list or a source
 * file into an assembly.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.MetadataServices
{
	/// <summary>
	/// Carries no members beyond the common wrapper set, since the framework type's useful members
	/// are static and live in MetaDataHelper.
	/// </summary>
	public class MetaData : IClrObject
	{
		/// <summary>
		/// The only state; conversion to the framework type returns this reference itself.
		/// </summary>
		private System.Runtime.Remoting.MetadataServices.MetaData _MetaData;
		public MetaData(System.Runtime.Remoting.MetadataServices.MetaData metaData)
		{
			_MetaData = metaData;
		}
		public MetaData()
		{
			_MetaData = new System.Runtime.Remoting.MetadataServices.MetaData();
		}
		public static implicit operator VallaRel.Runtime.Remoting.MetadataServices.MetaData(System.Runtime.Remoting.MetadataServices.MetaData metaData)
	{
		if (metaData!=null)
			return new VallaRel.Runtime.Remoting.MetadataServices.MetaData(metaData);
		else
			return null;
	}
	public static implicit operator System.Runtime.Remoting.MetadataServices.MetaData(VallaRel.Runtime.Remoting.MetadataServices.MetaData metaData)
	{
		if (metaData!=null)
			return metaData._MetaData;
		else
			return null;
	}
	/// <summary>
	/// Throws InvalidCastException when ClrUtils.UnwrapObject returns something other than a
	/// framework MetaData.
	/// </summary>
	public static implicit operator VallaRel.Runtime.Remoting.MetadataServices.MetaData(ClrObject rObject)
	{
		if(rObject!=null)
			return new VallaRel.Runtime.Remoting.MetadataServices.MetaData((System.Runtime.Remoting.MetadataServices.MetaData) ClrUtils.UnwrapObject(rObject));
		else
			return null;
	}
	public static implicit operator ClrObject(VallaRel.Runtime.Remoting.MetadataServices.MetaData metaData)
	{
		if(metaData!=null)
			return ClrUtils.AsClrObject(metaData._MetaData);
		else
			return null;
	}
	/// <summary>
	/// With no properties, ids start at ToString as zero and run to AsClrObject at eight.
	/// </summary>
	[DispId(0)
	]
	public override string ToString()
	{
		return _MetaData.ToString();
	}
	[DispId(1)
	]
	public override bool Equals(object obj)
	{
		return _MetaData.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(2)
	]
	public bool Equals(ClrObject obj)
	{
		return _MetaData.Equals(ClrUtils.UnwrapObject(obj));
	}
	[DispId(3)
	]
	public override int GetHashCode()
	{
		return _MetaData.GetHashCode();
	}
	[DispId(4)
	]
	public new Type GetType()
	{
		// new hides object.GetType, so this reports the framework type only through a
		// MetaData-typed reference.
		return _MetaData.GetType();
	}
	[DispId(5)
	]
	public Type GetWrappedType()
	{
		// Gives the wrapper class's own runtime type.
		return base.GetType();
	}
	[DispId(6)
	]
	public object Unwrap()
	{
		return _MetaData;
	}
	[DispId(7)
	]
	public VallaRel.IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_MetaData);
	}
	[DispId(8)
	]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_MetaData);
	}

	}
	/// <summary>
	/// Stateless; any instance serves, and each call goes straight through to the framework static
	/// method.
	/// </summary>
	public class MetaDataHelper
	{
		[DispId(0)
		]
		public void ConvertTypesToSchemaToFile(TypeArray types, System.Runtime.Remoting.MetadataServices.SdlType sdlType, string path)
		{
			// The explicit cast turns the TypeArray into System.Type[] before the call; the
			// ServiceTypeArray overloads below do the same for ServiceType[].
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertTypesToSchemaToFile((System.Type[]) types, sdlType, path);
		}
		[DispId(1)
		]
		public void ConvertTypesToSchemaToStream(TypeArray types, System.Runtime.Remoting.MetadataServices.SdlType sdlType, VallaRel.IO.Stream outputStream)
		{
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertTypesToSchemaToStream((System.Type[]) types, sdlType, outputStream);
		}
		[DispId(2)
		]
		public void ConvertTypesToSchemaToFile(ServiceTypeArray types, System.Runtime.Remoting.MetadataServices.SdlType sdlType, string path)
		{
			// Differs from the first overload only in its first parameter's type, so which
			// overload runs depends on the static type of the array passed.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertTypesToSchemaToFile((System.Runtime.Remoting.MetadataServices.ServiceType[]) types, sdlType, path);
		}
		[DispId(3)
		]
		public void ConvertTypesToSchemaToStream(ServiceTypeArray serviceTypes, System.Runtime.Remoting.MetadataServices.SdlType sdlType, VallaRel.IO.Stream outputStream)
		{
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertTypesToSchemaToStream((System.Runtime.Remoting.MetadataServices.ServiceType[]) serviceTypes, sdlType, outputStream);
		}
		[DispId(4)
		]
		public void RetrieveSchemaFromUrlToStream(string url, VallaRel.IO.Stream outputStream)
		{
			// outputStream is handed to the framework method as given; this wrapper does nothing
			// before or after the call.
			System.Runtime.Remoting.MetadataServices.MetaData.RetrieveSchemaFromUrlToStream(url, outputStream);
		}
		[DispId(5)
		]
		public void RetrieveSchemaFromUrlToFile(string url, string path)
		{
			System.Runtime.Remoting.MetadataServices.MetaData.RetrieveSchemaFromUrlToFile(url, path);
		}
		[DispId(6)
		]
		public void ConvertSchemaStreamToCodeSourceStream(bool clientProxy, string outputDirectory, VallaRel.IO.Stream inputStream, VallaRel.Collections.ArrayList outCodeStreamList, string proxyUrl, string proxyNamespace)
		{
			// outCodeStreamList receives the generated code, and is the list that
			// ConvertCodeSourceStreamToAssemblyFile later takes.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertSchemaStreamToCodeSourceStream(clientProxy, outputDirectory, inputStream, outCodeStreamList, proxyUrl, proxyNamespace);
		}
		[DispId(7)
		]
		public void ConvertSchemaStreamToCodeSourceStream(bool clientProxy, string outputDirectory, VallaRel.IO.Stream inputStream, VallaRel.Collections.ArrayList outCodeStreamList, string proxyUrl)
		{
			// Omits proxyNamespace, leaving it to the shorter framework overload.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertSchemaStreamToCodeSourceStream(clientProxy, outputDirectory, inputStream, outCodeStreamList, proxyUrl);
		}
		[DispId(8)
		]
		public void ConvertSchemaStreamToCodeSourceStream(bool clientProxy, string outputDirectory, VallaRel.IO.Stream inputStream, VallaRel.Collections.ArrayList outCodeStreamList)
		{
			// Omits both proxyUrl and proxyNamespace, leaving both to the framework overload.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertSchemaStreamToCodeSourceStream(clientProxy, outputDirectory, inputStream, outCodeStreamList);
		}
		[DispId(9)
		]
		public void ConvertCodeSourceStreamToAssemblyFile(VallaRel.Collections.ArrayList outCodeStreamList, string assemblyPath, string strongNameFilename)
		{
			// Takes the list filled by ConvertSchemaStreamToCodeSourceStream; the wrapper adds no
			// check on the list or the paths.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertCodeSourceStreamToAssemblyFile(outCodeStreamList, assemblyPath, strongNameFilename);
		}
		[DispId(10)
		]
		public void ConvertCodeSourceFileToAssemblyFile(string codePath, string assemblyPath, string strongNameFilename)
		{
			// Same compile step as above, but reading the source code from a file path instead of
			// a list.
			System.Runtime.Remoting.MetadataServices.MetaData.ConvertCodeSourceFileToAssemblyFile(codePath, assemblyPath, strongNameFilename);
		}
		[DispId(11)
		]
		public void SaveStreamToFile(VallaRel.IO.Stream inputStream, string path)
		{
			// Both arguments go to the framework method unchanged.
			System.Runtime.Remoting.MetadataServices.MetaData.SaveStreamToFile(inputStream, path);
		}
	}
} // end namespace
