/*
 * Exposes System.Xaml.XamlType to COM by wrapping one instance and forwarding nearly every
 * property and method to it. Results of type System.Xaml.XamlType come back through the implicit
 * conversion below. Collection results are wrapped by ClrUtils.Wrap as GenericIList or
 * GenericICollection, and the value-converter properties as GenericXamlValueConverter.
 * Constructors either adopt an existing XamlType or create one for an unknown type name or a CLR
 * type, casting each wrapper argument to its System.Xaml counterpart first. Equality, hashing and
 * ToString defer to the wrapped object.
 */
using System;
using System.Collections.Generic;
using System.Xaml;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Xaml.Schema;
using VallaRel.Reflection;
using VallaRel.ComponentModel;
using VallaRel.Xaml;

namespace VallaRel.Xaml
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("DBAC2A79-0E83-42C0-BA57-3FE52A710B33")]
	[ComVisible(true)]
	public class XamlType : IClrObject
	{
		/// <summary>
		/// The adopting constructor does not check for null; if this field is null, each forwarding
		/// member throws NullReferenceException.
		/// </summary>
		private System.Xaml.XamlType _XamlType;

		public XamlType(System.Xaml.XamlType xamlType)
		{
			_XamlType = xamlType;
		}

		public XamlType(string unknownTypeNamespace, string unknownTypeName, GenericIList typeArguments, XamlSchemaContext schemaContext)
		{
			// typeArguments is unwrapped and cast to IList<System.Xaml.XamlType>, so a non-null
			// list of any other element type fails with InvalidCastException before System.Xaml
			// sees it.
			_XamlType = new System.Xaml.XamlType(unknownTypeNamespace, unknownTypeName, (IList<System.Xaml.XamlType>)ClrUtils.UnwrapObject(typeArguments), (System.Xaml.XamlSchemaContext)schemaContext);
		}

		public XamlType(Type underlyingType, XamlSchemaContext schemaContext)
		{
			// The wrapper Type and schema context are cast to System.Type and
			// System.Xaml.XamlSchemaContext before System.Xaml builds the type.
			_XamlType = new System.Xaml.XamlType((System.Type)underlyingType, (System.Xaml.XamlSchemaContext)schemaContext);
		}

		public XamlType(Type underlyingType, XamlSchemaContext schemaContext, XamlTypeInvoker invoker)
		{
			// Same as the constructor above, but with an explicit invoker cast to
			// System.Xaml.Schema.XamlTypeInvoker.
			_XamlType = new System.Xaml.XamlType((System.Type)underlyingType, (System.Xaml.XamlSchemaContext)schemaContext, (System.Xaml.Schema.XamlTypeInvoker)invoker);
		}

		/// <summary>
		/// Every property here that returns XamlType passes through this conversion.
		/// </summary>
		public static implicit operator XamlType(System.Xaml.XamlType xamlType)
		{
			if (xamlType != null)
			{
				return new XamlType(xamlType);
			}

			return null;
		}

		public static implicit operator System.Xaml.XamlType(XamlType xamlType)
		{
			if (xamlType != null)
			{
				return xamlType._XamlType;
			}

			return null;
		}

		public static implicit operator XamlType(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Casts the unwrapped object to System.Xaml.XamlType, so another type throws
				// InvalidCastException.
				return new XamlType((System.Xaml.XamlType)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XamlType xamlType)
		{
			if (xamlType != null)
			{
				return ClrUtils.AsClrObject(xamlType._XamlType);
			}

			return null;
		}

		#region Public Properties
		[DispId(0)]
		public XamlType BaseType { get { return _XamlType.BaseType; } }

		[DispId(1)]
		public XamlTypeInvoker Invoker { get { return _XamlType.Invoker; } }

		[DispId(2)]
		public bool IsNameValid { get { return _XamlType.IsNameValid; } }

		[DispId(3)]
		public bool IsUnknown { get { return _XamlType.IsUnknown; } }

		[DispId(4)]
		public string Name { get { return _XamlType.Name; } }

		[DispId(5)]
		public string PreferredXamlNamespace { get { return _XamlType.PreferredXamlNamespace; } }

		[DispId(6)]
		public GenericIList TypeArguments { get { return ClrUtils.Wrap<GenericIList>(_XamlType.TypeArguments); } }

		[DispId(7)]
		public Type UnderlyingType { get { return _XamlType.UnderlyingType; } }

		[DispId(8)]
		public bool ConstructionRequiresArguments { get { return _XamlType.ConstructionRequiresArguments; } }

		[DispId(9)]
		public bool IsArray { get { return _XamlType.IsArray; } }

		[DispId(10)]
		public bool IsCollection { get { return _XamlType.IsCollection; } }

		[DispId(11)]
		public bool IsConstructible { get { return _XamlType.IsConstructible; } }

		[DispId(12)]
		public bool IsDictionary { get { return _XamlType.IsDictionary; } }

		[DispId(13)]
		public bool IsGeneric { get { return _XamlType.IsGeneric; } }

		[DispId(14)]
		public bool IsMarkupExtension { get { return _XamlType.IsMarkupExtension; } }

		[DispId(15)]
		public bool IsNameScope { get { return _XamlType.IsNameScope; } }

		[DispId(16)]
		public bool IsNullable { get { return _XamlType.IsNullable; } }

		[DispId(17)]
		public bool IsPublic { get { return _XamlType.IsPublic; } }

		[DispId(18)]
		public bool IsUsableDuringInitialization { get { return _XamlType.IsUsableDuringInitialization; } }

		[DispId(19)]
		public bool IsWhitespaceSignificantCollection { get { return _XamlType.IsWhitespaceSignificantCollection; } }

		[DispId(20)]
		public bool IsXData { get { return _XamlType.IsXData; } }

		[DispId(21)]
		public bool TrimSurroundingWhitespace { get { return _XamlType.TrimSurroundingWhitespace; } }

		[DispId(22)]
		public bool IsAmbient { get { return _XamlType.IsAmbient; } }

		[DispId(23)]
		public XamlType KeyType { get { return _XamlType.KeyType; } }

		[DispId(24)]
		public XamlType ItemType { get { return _XamlType.ItemType; } }

		[DispId(25)]
		public GenericIList AllowedContentTypes { get { return ClrUtils.Wrap<GenericIList>(_XamlType.AllowedContentTypes); } }

		[DispId(26)]
		public GenericIList ContentWrappers { get { return ClrUtils.Wrap<GenericIList>(_XamlType.ContentWrappers); } }

		/// <summary>
		/// XamlType.TypeConverter is a XamlValueConverter&lt;TypeConverter&gt;, so
		/// GenericXamlValueConverter carries it. ValueSerializer and DeferringLoader below use the
		/// same wrapper with their own generic arguments.
		/// </summary>
		[DispId(27)]
		public GenericXamlValueConverter TypeConverter { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlType.TypeConverter); } }

		[DispId(28)]
		public GenericXamlValueConverter ValueSerializer { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlType.ValueSerializer); } }

		[DispId(29)]
		public XamlMember ContentProperty { get { return _XamlType.ContentProperty; } }

		[DispId(30)]
		public GenericXamlValueConverter DeferringLoader { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlType.DeferringLoader); } }

		[DispId(31)]
		public XamlType MarkupExtensionReturnType { get { return _XamlType.MarkupExtensionReturnType; } }

		[DispId(32)]
		public XamlSchemaContext SchemaContext { get { return _XamlType.SchemaContext; } }
		#endregion Public Properties

		#region Public Methods
		[DispId(33)]
		public XamlMember GetMember(string name)
		{
			return _XamlType.GetMember(name);
		}

		[DispId(34)]
		public XamlMember GetAliasedProperty(XamlDirective directive)
		{
			return _XamlType.GetAliasedProperty((System.Xaml.XamlDirective)directive);
		}

		[DispId(35)]
		public XamlMember GetAttachableMember(string name)
		{
			return _XamlType.GetAttachableMember(name);
		}

		[DispId(36)]
		public GenericIList GetPositionalParameters(int parameterCount)
		{
			// Lists the positional parameter types for the signature with parameterCount
			// parameters, wrapped as a GenericIList.
			return ClrUtils.Wrap<GenericIList>(_XamlType.GetPositionalParameters(parameterCount));
		}

		[DispId(37)]
		public GenericIList GetXamlNamespaces()
		{
			return ClrUtils.Wrap<GenericIList>(_XamlType.GetXamlNamespaces());
		}

		[DispId(38)]
		public GenericICollection GetAllMembers()
		{
			// Wrapped as a GenericICollection rather than a list, because System.Xaml returns an
			// ICollection here.
			return ClrUtils.Wrap<GenericICollection>(_XamlType.GetAllMembers());
		}

		[DispId(39)]
		public GenericICollection GetAllAttachableMembers()
		{
			return ClrUtils.Wrap<GenericICollection>(_XamlType.GetAllAttachableMembers());
		}

		[DispId(40)]
		public bool CanAssignTo(XamlType xamlType)
		{
			// The argument is cast to System.Xaml.XamlType first, so a null wrapper reaches
			// System.Xaml as null.
			return _XamlType.CanAssignTo((System.Xaml.XamlType)xamlType);
		}

		[DispId(41)]
		public override string ToString()
		{
			return _XamlType.ToString();
		}

		[DispId(42)]
		public override bool Equals(object obj)
		{
			// obj passes through ClrUtils.UnwrapObject before System.Xaml's Equals; the typed
			// overload below casts instead.
			return _XamlType.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(43)]
		public bool Equals(ClrObject obj)
		{
			return _XamlType.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override int GetHashCode()
		{
			return _XamlType.GetHashCode();
		}

		[DispId(45)]
		public bool Equals(XamlType other)
		{
			// The cast selects System.Xaml.XamlType.Equals(XamlType), and a null other becomes
			// null through the conversion above.
			return _XamlType.Equals((System.Xaml.XamlType)other);
		}

		[DispId(46)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped object's class; GetWrappedType gives
			// this wrapper's class.
			return _XamlType.GetType();
		}

		[DispId(47)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(48)]
		public object Unwrap()
		{
			// Returns the held System.Xaml object itself, the same one the conversion to
			// System.Xaml.XamlType yields.
			return _XamlType;
		}

		[DispId(49)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XamlType);
		}

		[DispId(50)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XamlType);
		}
		#endregion Public Methods
	}
}
