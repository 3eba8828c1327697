/*
 * Wraps a System.Xaml.XamlDirective so COM clients can use it. Properties and methods forward to
 * the single held instance, and generic or collection results are handed back inside
 * GenericXamlValueConverter or GenericIList wrappers. Wrapper arguments are unwrapped or cast back
 * to framework objects before the framework is called, so construction and equality work on
 * framework types. Implicit operators convert between this wrapper, the framework directive and a
 * ClrObject handle, and each one maps null to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
	/// <summary>
	/// COM-visible wrapper over System.Xaml.XamlDirective, the XamlMember subtype used for language
	/// directives.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2A1F881A-A43B-491E-B1E1-73E50D640DCD")]
	[ComVisible(true)]
	public class XamlDirective : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors and never changed afterwards; every member reads through
		/// this field.
		/// </summary>
		private System.Xaml.XamlDirective _XamlDirective;

		/// <summary>
		/// Stores the given instance without a null check. The implicit operator below is the path
		/// that turns null into null.
		/// </summary>
		public XamlDirective(System.Xaml.XamlDirective xamlDirective)
		{
			_XamlDirective = xamlDirective;
		}

		/// <summary>
		/// typeConverter must unwrap to exactly XamlValueConverter&lt;TypeConverter&gt;, and
		/// xamlNamespaces to IEnumerable&lt;string&gt;. Other contents fail with
		/// InvalidCastException.
		/// </summary>
		public XamlDirective(GenericIEnumerable xamlNamespaces, string name, XamlType xamlType, GenericXamlValueConverter typeConverter, System.Xaml.Schema.AllowedMemberLocations allowedLocation)
		{
			// Each argument is turned back into its framework type before the framework
			// constructor runs: the two generic wrappers are unwrapped, and the XamlType wrapper
			// is converted by cast.
			_XamlDirective = new System.Xaml.XamlDirective((IEnumerable<string>)ClrUtils.UnwrapObject(xamlNamespaces), name, (System.Xaml.XamlType)xamlType, (System.Xaml.Schema.XamlValueConverter<System.ComponentModel.TypeConverter>)ClrUtils.UnwrapObject(typeConverter), allowedLocation);
		}

		/// <summary>
		/// Builds a new framework directive from a namespace and a name, instead of wrapping an
		/// existing one.
		/// </summary>
		public XamlDirective(string xamlNamespace, string name)
		{
			_XamlDirective = new System.Xaml.XamlDirective(xamlNamespace, name);
		}

		/// <summary>
		/// The member wrapper must hold a System.Xaml.XamlDirective. This lets a directive that was
		/// handed out as a member be wrapped as a directive again.
		/// </summary>
		public XamlDirective(XamlMember xamlmember) : this(ClrUtils.UnWrap<System.Xaml.XamlDirective>(xamlmember)) { }

		/// <summary>
		/// Null comes back as null rather than as a wrapper around nothing, so a missing directive
		/// stays null across COM.
		/// </summary>
		public static implicit operator XamlDirective(System.Xaml.XamlDirective xamlDirective)
		{
			if (xamlDirective != null)
			{
				return new XamlDirective(xamlDirective);
			}

			return null;
		}

		/// <summary>
		/// Hands back the held instance itself, so the caller and this wrapper share one framework
		/// object.
		/// </summary>
		public static implicit operator System.Xaml.XamlDirective(XamlDirective xamlDirective)
		{
			if (xamlDirective != null)
			{
				return xamlDirective._XamlDirective;
			}

			return null;
		}

		/// <summary>
		/// The handle must hold a System.Xaml.XamlDirective; otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator XamlDirective(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Unwrapping runs before the cast, so the cast is checked against the framework
				// object and not against the handle.
				return new XamlDirective((System.Xaml.XamlDirective)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		/// <summary>
		/// The handle is built over the framework directive, not over this wrapper, so unwrapping
		/// it yields System.Xaml.XamlDirective.
		/// </summary>
		public static implicit operator ClrObject(XamlDirective xamlDirective)
		{
			if (xamlDirective != null)
			{
				return ClrUtils.AsClrObject(xamlDirective._XamlDirective);
			}

			return null;
		}

		#region Public Properties
		[DispId(0)]
		public System.Xaml.Schema.AllowedMemberLocations AllowedLocation { get { return _XamlDirective.AllowedLocation; } }

		[DispId(1)]
		public XamlType DeclaringType { get { return _XamlDirective.DeclaringType; } }

		[DispId(2)]
		public XamlMemberInvoker Invoker { get { return _XamlDirective.Invoker; } }

		[DispId(3)]
		public bool IsUnknown { get { return _XamlDirective.IsUnknown; } }

		[DispId(4)]
		public bool IsReadPublic { get { return _XamlDirective.IsReadPublic; } }

		[DispId(5)]
		public bool IsWritePublic { get { return _XamlDirective.IsWritePublic; } }

		[DispId(6)]
		public string Name { get { return _XamlDirective.Name; } }

		[DispId(7)]
		public bool IsNameValid { get { return _XamlDirective.IsNameValid; } }

		[DispId(8)]
		public string PreferredXamlNamespace { get { return _XamlDirective.PreferredXamlNamespace; } }

		[DispId(9)]
		public XamlType TargetType { get { return _XamlDirective.TargetType; } }

		[DispId(10)]
		public XamlType Type { get { return _XamlDirective.Type; } }

		/// <summary>
		/// TypeConverter, ValueSerializer and DeferringLoader are closed generic converters. They
		/// are carried by GenericXamlValueConverter because COM cannot expose generic types.
		/// </summary>
		[DispId(11)]
		public GenericXamlValueConverter TypeConverter { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlDirective.TypeConverter); } }

		[DispId(12)]
		public GenericXamlValueConverter ValueSerializer { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlDirective.ValueSerializer); } }

		[DispId(13)]
		public GenericXamlValueConverter DeferringLoader { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlDirective.DeferringLoader); } }

		[DispId(14)]
		public MemberInfo UnderlyingMember { get { return _XamlDirective.UnderlyingMember; } }

		[DispId(15)]
		public bool IsReadOnly { get { return _XamlDirective.IsReadOnly; } }

		[DispId(16)]
		public bool IsWriteOnly { get { return _XamlDirective.IsWriteOnly; } }

		[DispId(17)]
		public bool IsAttachable { get { return _XamlDirective.IsAttachable; } }

		[DispId(18)]
		public bool IsEvent { get { return _XamlDirective.IsEvent; } }

		[DispId(19)]
		public bool IsDirective { get { return _XamlDirective.IsDirective; } }

		/// <summary>
		/// Wrapped in GenericIList for the same reason as the converter properties: COM cannot
		/// expose the framework's generic list type.
		/// </summary>
		[DispId(20)]
		public GenericIList DependsOn { get { return ClrUtils.Wrap<GenericIList>(_XamlDirective.DependsOn); } }

		[DispId(21)]
		public bool IsAmbient { get { return _XamlDirective.IsAmbient; } }

		[DispId(22)]
		public System.ComponentModel.DesignerSerializationVisibility SerializationVisibility { get { return _XamlDirective.SerializationVisibility; } }
		#endregion Public Properties

		#region Public Methods
		[DispId(23)]
		public override int GetHashCode()
		{
			return _XamlDirective.GetHashCode();
		}

		[DispId(24)]
		public override string ToString()
		{
			return _XamlDirective.ToString();
		}

		[DispId(25)]
		public GenericIList GetXamlNamespaces()
		{
			// The namespace list is wrapped in GenericIList like DependsOn.
			return ClrUtils.Wrap<GenericIList>(_XamlDirective.GetXamlNamespaces());
		}

		[DispId(26)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so another wrapper is compared by the directive it
			// holds and not by the wrapper object.
			return _XamlDirective.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(27)]
		public bool Equals(ClrObject obj)
		{
			// The handle is unwrapped the same way as in the object overload, so both overloads
			// give the same answer for the same directive.
			return _XamlDirective.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(28)]
		public bool Equals(XamlMember other)
		{
			// The member wrapper is cast to System.Xaml.XamlMember, which makes the typed
			// framework Equals overload run.
			return _XamlDirective.Equals((System.Xaml.XamlMember)other);
		}

		/// <summary>
		/// System.Xaml.XamlDirective derives from XamlMember, so the same object is rewrapped, not
		/// converted.
		/// </summary>
		[DispId(29)]
		public XamlMember AsXamlMember()
		{
			return ClrUtils.Wrap<XamlMember>(_XamlDirective);
		}

		/// <summary>
		/// This hides object.GetType: through this class it reports the framework type, but through
		/// an object reference it reports the wrapper.
		/// </summary>
		[DispId(30)]
		public new Type GetType()
		{
			return _XamlDirective.GetType();
		}

		[DispId(31)]
		public Type GetWrappedType()
		{
			// base.GetType reports the wrapper class, the reverse of the GetType above.
			return base.GetType();
		}

		[DispId(32)]
		public object Unwrap()
		{
			// Returns the held framework instance itself, the same object the implicit conversion
			// to System.Xaml.XamlDirective gives.
			return _XamlDirective;
		}

		[DispId(33)]
		public IntPtr AsPointer()
		{
			// Forwards the held framework directive, not this wrapper, to ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_XamlDirective);
		}

		[DispId(34)]
		public ClrObject AsClrObject()
		{
			// Gives the same kind of handle as the implicit conversion to ClrObject, built over
			// the framework directive.
			return ClrUtils.AsClrObject(_XamlDirective);
		}
		#endregion Public Methods
	}
}
