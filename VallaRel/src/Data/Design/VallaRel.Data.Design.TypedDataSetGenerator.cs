/*
 * Exposes three System.Data.Design types through VallaRel classes. TypedDataSetGenerator holds no
 * state at all: each instance method forwards to the matching static member of the System
 * generator. It casts the code provider arguments, and in one overload the dataset, explicitly,
 * and leaves the rest to implicit conversions. TypedDataSetGeneratorException2 and
 * TypedDataSetSchemaImporterExtension each wrap one System instance in a private field and forward
 * their members to it. They also offer implicit operators to and from the raw System type and
 * ClrObject, with null mapping to null. Their As methods hand back the same underlying object
 * under another VallaRel view rather than copying it.
 */
using System;
using VallaRel.Common;
using System.Data;
using VallaRel.CodeDom;
using System.Data.Design;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Xml.Serialization;

using CONFIG = System.Configuration;
using VallaRel.Data.Common;

namespace VallaRel.Data.Design
{
    /// <summary>
    /// Any instance behaves the same, since no member touches instance state. ReferencedAssemblies
    /// reads static state of the System generator, identical for every instance of this class.
    /// </summary>
    public class TypedDataSetGenerator
	{
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Generic.GenericICollection ReferencedAssemblies
		{
			get
			{
				// Wrap is called on every read; this class stores no wrapper.
				return System.Data.Design.TypedDataSetGenerator.ReferencedAssemblies.Wrap<VallaRel.Collections.Generic.GenericICollection>();
			}
		}
		
		/// <summary>
		/// Passes the input content unchanged; the wrapper adds no parsing or null check, so any
		/// failure comes from the static System method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public String GetProviderName(String inputFileContent)
		{
			return System.Data.Design.TypedDataSetGenerator.GetProviderName(inputFileContent);
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public String GetProviderName(String inputFileContent, String tableName)
		{
			return System.Data.Design.TypedDataSetGenerator.GetProviderName(inputFileContent, tableName);
		}
		
		/// <summary>
		/// The explicit casts select the System overload; without them the VallaRel dataset and
		/// provider types would not match its parameters. Returns whatever string that overload
		/// produces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public String Generate(VallaRel.Data.DataSet dataSet, CodeNamespace codeNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return System.Data.Design.TypedDataSetGenerator.Generate((System.Data.DataSet)dataSet, codeNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
		}
		
		/// <summary>
		/// The overloads with DispId 4 to 8 return nothing. The first takes a single
		/// DbProviderFactory; the rest take a Hashtable of custom providers and then add a
		/// GenerateOption, a dataset namespace and a base path, one per overload in that order.
		/// Each passes its arguments through in the same order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, VallaRel.Data.Common.DbProviderFactory specifiedFactory)
		{
			// specifiedFactory, compileUnit and mainNamespace reach the System method through
			// implicit conversions; only the code provider is cast explicitly.
			System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, specifiedFactory);
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, VallaRel.Collections.Hashtable customDBProviders)
		{
			System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, customDBProviders);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, VallaRel.Collections.Hashtable customDBProviders, System.Data.Design.TypedDataSetGenerator.GenerateOption option)
		{
			System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, customDBProviders, option);
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, VallaRel.Collections.Hashtable customDBProviders, System.Data.Design.TypedDataSetGenerator.GenerateOption option, System.String dataSetNamespace)
		{
			System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, customDBProviders, option, dataSetNamespace);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, VallaRel.Collections.Hashtable customDBProviders, System.Data.Design.TypedDataSetGenerator.GenerateOption option, System.String dataSetNamespace, String basePath)
		{
			System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, customDBProviders, option, dataSetNamespace, basePath);
		}
		
		/// <summary>
		/// The overloads with DispId 9 to 12 mirror the void ones but take no provider arguments,
		/// and they return the string produced by the System generator. Each later overload adds
		/// one more trailing argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.String Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public System.String Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, CodeNamespace mainNamespace, CodeDomProvider codeProvider, System.Data.Design.TypedDataSetGenerator.GenerateOption option)
		{
			return System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace,(System.CodeDom.Compiler.CodeDomProvider)codeProvider, option);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public System.String Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, CodeNamespace mainNamespace, CodeDomProvider codeProvider, System.Data.Design.TypedDataSetGenerator.GenerateOption option, System.String dataSetNamespace)
		{
			return System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, option, dataSetNamespace);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public System.String Generate(String inputFileContent, VallaRel.CodeDom.CodeCompileUnit compileUnit, CodeNamespace mainNamespace, CodeDomProvider codeProvider, System.Data.Design.TypedDataSetGenerator.GenerateOption option, System.String dataSetNamespace, String basePath)
		{
			return System.Data.Design.TypedDataSetGenerator.Generate(inputFileContent, compileUnit, mainNamespace, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, option, dataSetNamespace, basePath);
		}
	}

	/// <summary>
	/// Holds a System.Data.Design.TypedDataSetGeneratorException and surfaces its members. The
	/// underlying exception, not this wrapper, carries the error list, message and stack trace.
	/// </summary>
	public class TypedDataSetGeneratorException2 : IClrObject
	{
	    /// <summary>
	    /// This is the only state. All members read through it, and Unwrap hands out this same
	    /// instance.
	    /// </summary>
	    private System.Data.Design.TypedDataSetGeneratorException _TypedDataSetGeneratorException;

        public TypedDataSetGeneratorException2(System.Data.Design.TypedDataSetGeneratorException typedDataSetGeneratorException)
        {
            this._TypedDataSetGeneratorException = typedDataSetGeneratorException;
        }

		/// <summary>
		/// This and the next three constructors each build a new underlying exception, forwarding
		/// their message, inner exception or error list to the matching System constructor.
		/// </summary>
		public TypedDataSetGeneratorException2()
		{
			_TypedDataSetGeneratorException = new System.Data.Design.TypedDataSetGeneratorException();
		}

		public TypedDataSetGeneratorException2(System.String message)
		{
			_TypedDataSetGeneratorException = new System.Data.Design.TypedDataSetGeneratorException(message);
		}

		public TypedDataSetGeneratorException2(System.String message, Exception innerException)
		{
			_TypedDataSetGeneratorException = new System.Data.Design.TypedDataSetGeneratorException(message, innerException);
		}

		/// <summary>
		/// The VallaRel list is unwrapped to a System.Collections.IList before it reaches the
		/// System constructor.
		/// </summary>
		public TypedDataSetGeneratorException2(VallaRel.Collections.IList list)
		{
			_TypedDataSetGeneratorException = new System.Data.Design.TypedDataSetGeneratorException(ClrUtils.UnWrap<System.Collections.IList>(list));
		}

		/// <summary>
		/// Builds no new exception. It unwraps the DataException as a
		/// TypedDataSetGeneratorException and wraps that same instance.
		/// </summary>
		public TypedDataSetGeneratorException2(VallaRel.Data.DataException dataexception)
			: this(ClrUtils.UnWrap<System.Data.Design.TypedDataSetGeneratorException>(dataexception))
        {
        }

		public static implicit operator TypedDataSetGeneratorException2(System.Data.Design.TypedDataSetGeneratorException typedDataSetGeneratorException)
		{
			if(typedDataSetGeneratorException != null)
				return new TypedDataSetGeneratorException2(typedDataSetGeneratorException);
			return null;
		}

		public static implicit operator System.Data.Design.TypedDataSetGeneratorException(TypedDataSetGeneratorException2 typedDataSetGeneratorException)
		{
			if(typedDataSetGeneratorException != null)
				return typedDataSetGeneratorException._TypedDataSetGeneratorException;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast explicitly, so an object of another type throws
		/// InvalidCastException. A null rObject gives null, not an empty wrapper.
		/// </summary>
		public static implicit operator TypedDataSetGeneratorException2(ClrObject rObject)
		{
			if(rObject != null)
			   return new TypedDataSetGeneratorException2((System.Data.Design.TypedDataSetGeneratorException)(ClrUtils.UnwrapObject(rObject)));
			return null;
		}
		
		public static implicit operator ClrObject(TypedDataSetGeneratorException2 typedDataSetGeneratorException)
		{
			if(typedDataSetGeneratorException != null)
			  return ClrUtils.AsClrObject(typedDataSetGeneratorException._TypedDataSetGeneratorException);
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.IList ErrorList
		{
			get
			{
				// Wrap is called on each read; the list itself belongs to the underlying
				// exception.
				return _TypedDataSetGeneratorException.ErrorList.Wrap<VallaRel.Collections.IList>();
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public String Message
		{
			get
			{
				// Read-only here; the message is fixed when the underlying exception is
				// constructed.
				return _TypedDataSetGeneratorException.Message;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return _TypedDataSetGeneratorException.Data.Wrap<VallaRel.Collections.IDictionary>();
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Exception InnerException
		{
			get
			{
				// InnerException and TargetSite return System values converted implicitly to their
				// VallaRel types; no result is cached.
				return _TypedDataSetGeneratorException.InnerException;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return _TypedDataSetGeneratorException.TargetSite;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public String StackTrace
		{
			get
			{
				return _TypedDataSetGeneratorException.StackTrace;
			}
		}
		
		/// <summary>
		/// HelpLink and Source are the only writable properties. Writes land on the underlying
		/// exception and are visible to every holder of it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public String HelpLink
		{
			get
			{
				return _TypedDataSetGeneratorException.HelpLink;
			}
			set
			{
				_TypedDataSetGeneratorException.HelpLink = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public String Source
		{
			get
			{
				return _TypedDataSetGeneratorException.Source;
			}
			set
			{
				_TypedDataSetGeneratorException.Source = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Int32 HResult
		{
			get
			{
				return _TypedDataSetGeneratorException.HResult;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
		    // Fills serialization data from the underlying exception; the VallaRel info and
		    // context are converted implicitly to their System types.
		    _TypedDataSetGeneratorException.GetObjectData(info, context);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Exception GetBaseException()
		{
			return _TypedDataSetGeneratorException.GetBaseException();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _TypedDataSetGeneratorException.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(System.Object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the underlying exception's
			// Equals decides the result against the unwrapped object.
			return _TypedDataSetGeneratorException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _TypedDataSetGeneratorException.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public override Int32 GetHashCode()
		{
			// Delegates to the underlying exception so hash codes follow the same object that
			// Equals compares.
			return _TypedDataSetGeneratorException.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Data.DataException AsDataException()
		{
			// This and the next two methods return the same underlying exception wrapped as a
			// different VallaRel view; this class copies nothing.
			return _TypedDataSetGeneratorException.Wrap<DataException>();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _TypedDataSetGeneratorException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return _TypedDataSetGeneratorException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetType()
		{
			return _TypedDataSetGeneratorException.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType() is the non-virtual object.GetType, so this returns the wrapper's own
			// runtime type, while GetType above returns the wrapped exception's.
			return base.GetType();;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Object Unwrap()
		{
			return _TypedDataSetGeneratorException;
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
		{
			// ClrUtils receives the wrapped exception, not this wrapper.
			return ClrUtils.AsPointer(_TypedDataSetGeneratorException);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			// For a non-null wrapper this gives the same result as the implicit ClrObject
			// conversion.
			return ClrUtils.AsClrObject(_TypedDataSetGeneratorException);
		}

	}

	/// <summary>
	/// Wraps a System.Data.Design.TypedDataSetSchemaImporterExtension in the same way as the
	/// exception wrapper: one private instance, forwarding members and null-preserving implicit
	/// conversions.
	/// </summary>
	public class TypedDataSetSchemaImporterExtension : IClrObject
	{
		private System.Data.Design.TypedDataSetSchemaImporterExtension _TypedDataSetSchemaImporterExtension;

        public TypedDataSetSchemaImporterExtension(System.Data.Design.TypedDataSetSchemaImporterExtension typedDataSetSchemaImporterExtension)
        {
            _TypedDataSetSchemaImporterExtension = typedDataSetSchemaImporterExtension;
        }

		public TypedDataSetSchemaImporterExtension()
		{
			_TypedDataSetSchemaImporterExtension = new System.Data.Design.TypedDataSetSchemaImporterExtension();
		}

		/// <summary>
		/// Unwraps the VallaRel SchemaImporterExtension as the typed-dataset extension and wraps
		/// that same instance; it creates no new one.
		/// </summary>
		public TypedDataSetSchemaImporterExtension(VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension schemaimporterextension)
			: this(ClrUtils.UnWrap<System.Data.Design.TypedDataSetSchemaImporterExtension>(schemaimporterextension))
        {
        }

		/// <summary>
		/// Null stays null. Each non-null conversion makes a new wrapper, so compare wrappers with
		/// Equals rather than by reference.
		/// </summary>
		public static implicit operator TypedDataSetSchemaImporterExtension(System.Data.Design.TypedDataSetSchemaImporterExtension typedDataSetSchemaImporterExtension)
		{
			if(typedDataSetSchemaImporterExtension != null)
				return new TypedDataSetSchemaImporterExtension(typedDataSetSchemaImporterExtension);
			return null;
		}

		public static implicit operator System.Data.Design.TypedDataSetSchemaImporterExtension(TypedDataSetSchemaImporterExtension typedDataSetSchemaImporterExtension)
		{
			if(typedDataSetSchemaImporterExtension != null)
				return typedDataSetSchemaImporterExtension._TypedDataSetSchemaImporterExtension;
			return null;
		}

		public static implicit operator TypedDataSetSchemaImporterExtension(ClrObject rObject)
		{
			if(rObject != null)
			   return new TypedDataSetSchemaImporterExtension((System.Data.Design.TypedDataSetSchemaImporterExtension)(ClrUtils.UnwrapObject(rObject)));
			return null;
		}
		
		public static implicit operator ClrObject(TypedDataSetSchemaImporterExtension typedDataSetSchemaImporterExtension)
		{
			if(typedDataSetSchemaImporterExtension != null)
			  return ClrUtils.AsClrObject(typedDataSetSchemaImporterExtension._TypedDataSetSchemaImporterExtension);
			return null;
		}
		
		/// <summary>
		/// Both ImportSchemaType overloads and ImportAnyElement forward every argument in order.
		/// Only options already has the System CodeGenerationOptions type; the rest rely on
		/// implicit conversions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public String ImportSchemaType(String name, String namespaceName, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _TypedDataSetSchemaImporterExtension.ImportSchemaType(name, namespaceName, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public String ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type, VallaRel.Xml.Schema.XmlSchemaObject context, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			// Takes the schema type as an XmlSchemaType object instead of a name and namespace
			// pair.
			return _TypedDataSetSchemaImporterExtension.ImportSchemaType(type, context, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public String ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any, Boolean mixed, VallaRel.Xml.Serialization.XmlSchemas schemas, VallaRel.Xml.Serialization.XmlSchemaImporter importer, VallaRel.CodeDom.CodeCompileUnit compileUnit, VallaRel.CodeDom.CodeNamespace mainNamespace, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
		{
			return _TypedDataSetSchemaImporterExtension.ImportAnyElement(any, mixed, schemas, importer, compileUnit, mainNamespace, options, codeProvider);
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.CodeDom.CodeExpression ImportDefaultValue(String value, String type)
		{
			// Passes the value and type strings through unchanged and converts the returned System
			// CodeExpression to the VallaRel type.
			return _TypedDataSetSchemaImporterExtension.ImportDefaultValue(value, type);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override String ToString()
		{
			return _TypedDataSetSchemaImporterExtension.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public override Boolean Equals(System.Object obj)
		{
			return _TypedDataSetSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Boolean Equals(ClrObject obj)
		{
			return _TypedDataSetSchemaImporterExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override Int32 GetHashCode()
		{
			return _TypedDataSetSchemaImporterExtension.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension AsSchemaImporterExtension()
		{
			// Returns a SchemaImporterExtension view of the same instance, the counterpart of the
			// constructor that unwraps one.
			return _TypedDataSetSchemaImporterExtension.Wrap<VallaRel.Xml.Serialization.Advanced.SchemaImporterExtension>();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public new Type GetType()
		{
			return _TypedDataSetSchemaImporterExtension.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's runtime type, since base.GetType() is object.GetType.
			return base.GetType();;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Object Unwrap()
		{
			// Gives out the live wrapped extension, so state changed on it is seen through this
			// wrapper.
			return _TypedDataSetSchemaImporterExtension;
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			// ClrUtils receives the wrapped extension, not this wrapper.
			return ClrUtils.AsPointer(_TypedDataSetSchemaImporterExtension);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TypedDataSetSchemaImporterExtension);
		}

	}
}
