namespace VallaRel.Windows.Forms.Design
{
	using System;
	
	/// <summary>
	/// A reference resolver object. When passed into the Options class, this class will return the path of the support assembly
	/// corresponding to a specific reference.
	/// </summary>
	public class AxImporter_IReferenceResolver : IClrObject
	{
		/// <summary>
		/// Holds any implementation of the .NET resolver interface, as given; there is no
		/// parameterless constructor.
		/// </summary>
		private System.Windows.Forms.Design.AxImporter.IReferenceResolver _IReferenceResolver;
		
		public AxImporter_IReferenceResolver(System.Windows.Forms.Design.AxImporter.IReferenceResolver axImporter_IReferenceResolver)
		{
			_IReferenceResolver = axImporter_IReferenceResolver;
		}
		
		/// <summary>
		/// Throws InvalidCastException when the object does not implement IReferenceResolver.
		/// </summary>
		public static implicit operator AxImporter_IReferenceResolver(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new AxImporter_IReferenceResolver((System.Windows.Forms.Design.AxImporter.IReferenceResolver)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(AxImporter_IReferenceResolver axImporter_IReferenceResolver)
		{
			if(axImporter_IReferenceResolver != null)
				return VallaRel.Common.ClrUtils.AsClrObject(axImporter_IReferenceResolver._IReferenceResolver);
			return null;
		}
		
		/// <summary>
		/// Internal access to the interface without going through the object-typed Unwrap.
		/// </summary>
		internal System.Windows.Forms.Design.AxImporter.IReferenceResolver AsObject
		{
			get
			{
				return _IReferenceResolver;
			}
		}
		/// <summary>
		/// Resolves any managed assembly that is to be referenced.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string ResolveManagedReference(string assemName)
		{
			// The assembly name string is passed through unchanged, and the resolved path or null
			// comes straight back.
			return _IReferenceResolver.ResolveManagedReference(assemName);
		}
		/// <summary>
		/// Resolves any COM object that is to be referenced.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string ResolveComReference(VallaRel.Reflection.AssemblyName name)
		{
			// Converts the AssemblyName wrapper to System.Reflection.AssemblyName before
			// resolving.
			return _IReferenceResolver.ResolveComReference((System.Reflection.AssemblyName)name);
		}
		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public new VallaRel.Type GetType()
		{
			// Reports the type of the wrapped implementation, which may be any class implementing
			// the resolver interface.
			return _IReferenceResolver.GetType();
		}
		/// <summary>
		/// Gets the Type of the current instance.<para/>
		/// <b>Only available from COM.</b>
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Extracts the wrapped object from this object - Use with caution!
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IReferenceResolver;
		}
		/// <summary>
		/// Returns an IUnknown - pointer to this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IReferenceResolver);
		}
		/// <summary>
		/// Returns this instance of this object as a RObject, enabling interoperability between COM and .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IReferenceResolver);
		}
	}
}
