/*
 * Wraps an Entity Framework design-time EntityCodeGenerator for late-bound callers, in the same
 * way as the class generator wrapper, but without event subscription. Its surface is the language
 * option, the namespace map and a family of GenerateCode overloads. The overloads differ in
 * whether schemas come from file paths or from readers and writers, and in whether extra schemas
 * and a target Entity Framework version are given. Every overload unwraps its arguments, calls the
 * single wrapped generator and wraps the returned list of schema errors. Implicit conversions to
 * and from the raw generator and ClrObject map null to null.
 */
namespace VallaRel.Data.Entity.Design
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;

	public class EntityCodeGenerator :
		IClrObject

	{
		/// <summary>
		/// The single wrapped generator. Every member forwards to it without a null check.
		/// </summary>
		private System.Data.Entity.Design.EntityCodeGenerator _EntityCodeGenerator;

		/// <summary>
		/// Stores the given generator unchanged. A null here makes later member calls throw
		/// NullReferenceException.
		/// </summary>
		public EntityCodeGenerator(System.Data.Entity.Design.EntityCodeGenerator entityCodeGenerator)
		{
			this._EntityCodeGenerator = entityCodeGenerator;
		}

		/// <summary>
		/// This is the only way to create a new generator through the wrapper, so callers must
		/// always choose a language option.
		/// </summary>
		public EntityCodeGenerator(System.Data.Entity.Design.LanguageOption languageOption) 
			: this(new System.Data.Entity.Design.EntityCodeGenerator(languageOption)) { }
				
		static public implicit operator EntityCodeGenerator(System.Data.Entity.Design.EntityCodeGenerator entityCodeGenerator) 
		{ 
			return ((null == entityCodeGenerator) ? null : new EntityCodeGenerator(entityCodeGenerator));
		}

		static public implicit operator System.Data.Entity.Design.EntityCodeGenerator(EntityCodeGenerator entityCodeGenerator)
		{
			return ((null == entityCodeGenerator) ? null : entityCodeGenerator._EntityCodeGenerator);
		}
		
		static public implicit operator EntityCodeGenerator(ClrObject rObject)
		{
			// Throws InvalidCastException if the ClrObject holds anything other than an
			// EntityCodeGenerator.
			return ((rObject) != (ClrObject)null ? new EntityCodeGenerator((System.Data.Entity.Design.EntityCodeGenerator) ClrUtils.UnwrapObject(rObject)) : (EntityCodeGenerator)null);
		}
		
		static public implicit operator ClrObject(EntityCodeGenerator entityCodeGenerator) 
		{ 
			return ((null == entityCodeGenerator) ? null : ClrUtils.AsClrObject(entityCodeGenerator._EntityCodeGenerator));
		}

		[System.Runtime.InteropServices.DispId(0)]
		public System.Data.Entity.Design.LanguageOption LanguageOption
		{
			get
			{
				return this._EntityCodeGenerator.LanguageOption;
			}

			set
			{
				this._EntityCodeGenerator.LanguageOption = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public EdmToObjectNamespaceMap EdmToObjectNamespaceMap
		{
			get
			{
				// Each read wraps the generator's current namespace map in a new wrapper object.
				return ((EdmToObjectNamespaceMap)(this._EntityCodeGenerator.EdmToObjectNamespaceMap));
			}
		}
        
		[System.Runtime.InteropServices.DispId(2)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetPath, GenericIEnumerable /* System.Collections.Generic.IEnumerable<string> */ additionalEdmSchemaFilePaths, System.Version /* System.Version */ targetEntityFrameworkVersion)
		{
			// The fullest file-path form. The extra schema paths are unwrapped and cast to
			// IEnumerable of string, and the version cast is an identity cast on System.Version.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode(sourceEdmSchemaFilePath, targetPath, (System.Collections.Generic.IEnumerable<string>) ClrUtils.UnwrapObject(additionalEdmSchemaFilePaths), (System.Version) targetEntityFrameworkVersion));
		}
        
		[System.Runtime.InteropServices.DispId(3)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetPath, GenericIEnumerable /* System.Collections.Generic.IEnumerable<string> */ additionalEdmSchemaFilePaths)
		{
			// Same as the previous overload without a target version, so the library chooses its
			// default.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode(sourceEdmSchemaFilePath, targetPath, (System.Collections.Generic.IEnumerable<string>) ClrUtils.UnwrapObject(additionalEdmSchemaFilePaths)));
		}
        
		[System.Runtime.InteropServices.DispId(4)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetPath, System.Version /* System.Version */ targetEntityFrameworkVersion)
		{
			// Single-schema file form with an explicit target version and no extra schemas.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode(sourceEdmSchemaFilePath, targetPath, (System.Version) targetEntityFrameworkVersion));
		}
        
		[System.Runtime.InteropServices.DispId(5)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetPath)
		{
			// Simplest file form: one schema path and one target path, with the library's defaults
			// for everything else.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode(sourceEdmSchemaFilePath, targetPath));
		}
        
		[System.Runtime.InteropServices.DispId(6)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target, System.Version /* System.Version */ targetEntityFrameworkVersion)
		{
			// Stream form: the reader and writer wrappers are cast to their library types before
			// the call, and the version is passed through.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter) target, (System.Version) targetEntityFrameworkVersion));
		}
        
		[System.Runtime.InteropServices.DispId(7)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target)
		{
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter) target));
		}
        
		[System.Runtime.InteropServices.DispId(8)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target, GenericIEnumerable /* System.Collections.Generic.IEnumerable<System.Xml.XmlReader> */ additionalEdmSchemas, System.Version /* System.Version */ targetEntityFrameworkVersion)
		{
			// The extra schemas are unwrapped and cast to IEnumerable of XmlReader. Any other
			// element type throws InvalidCastException before code is generated.
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter) target, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>) ClrUtils.UnwrapObject(additionalEdmSchemas), (System.Version) targetEntityFrameworkVersion));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target, GenericIEnumerable /* System.Collections.Generic.IEnumerable<System.Xml.XmlReader> */ additionalEdmSchemas)
		{
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityCodeGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter) target, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>) ClrUtils.UnwrapObject(additionalEdmSchemas)));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return _EntityCodeGenerator.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so that wrappers and raw generators compare by the wrapped
			// instance.
			return _EntityCodeGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _EntityCodeGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _EntityCodeGenerator.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Type GetType()
		{
			// Returns the wrapped generator's type. The method hides object.GetType rather than
			// overriding it.
			return (Type) _EntityCodeGenerator.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type, not the wrapped generator's.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() 
		{ 
			// Exposes the live generator, not a copy.
			return _EntityCodeGenerator;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer() 
		{ 
			return ClrUtils.AsPointer(_EntityCodeGenerator);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() 
		{ 
			return ClrUtils.AsClrObject(_EntityCodeGenerator);
		}
	}
}
