/*
 * Wraps a System.Xaml.XamlMember for ClrObject-based callers. The constructors build the inner
 * member from a name, reflection info or accessor methods, plus a schema context and an optional
 * invoker. Every property and method afterwards reads from or forwards to that one instance.
 * Implicit operators convert to and from both System.Xaml.XamlMember and ClrObject, mapping null
 * to null. Converter and list results come back through ClrUtils.Wrap, while flags and names are
 * returned directly. DispIds run from 0 to 32 in declaration order, and dispatch-bound callers
 * depend on that numbering.
 */
using System;
using System.Xaml;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Xaml.Schema;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Xaml {
	public class XamlMember : IClrObject {
		//fields
		private System.Xaml.XamlMember _XamlMember;
				
		//constructors
		#region XamlMember
		public XamlMember(System.Xaml.XamlMember xamlMember) {
			// Unlike the other constructors, this one wraps an existing member instead of creating
			// one; a null argument is stored and fails only when a member is read.
			_XamlMember = xamlMember;
		}
		
		public XamlMember(string name, XamlType declaringType, bool isAttachable) {
			_XamlMember = new System.Xaml.XamlMember(name, declaringType, isAttachable);
		}
		
		/// <summary>
		/// PropertyInfo, EventInfo and MethodInfo in these constructors are the VallaRel.Reflection
		/// types, because System.Reflection is not imported here. They reach System.Xaml through
		/// their own conversions.
		/// </summary>
		public XamlMember(PropertyInfo propertyInfo, XamlSchemaContext schemaContext) {
			_XamlMember = new System.Xaml.XamlMember(propertyInfo, schemaContext);
		}
		
		public XamlMember(PropertyInfo propertyInfo, XamlSchemaContext schemaContext, XamlMemberInvoker invoker) {
			_XamlMember = new System.Xaml.XamlMember(propertyInfo, schemaContext, invoker);
		}
		
		public XamlMember(EventInfo eventInfo, XamlSchemaContext schemaContext) {
			_XamlMember = new System.Xaml.XamlMember(eventInfo, schemaContext);
		}
		
		public XamlMember(EventInfo eventInfo, XamlSchemaContext schemaContext, XamlMemberInvoker invoker) {
			_XamlMember = new System.Xaml.XamlMember(eventInfo, schemaContext, invoker);
		}
		
		/// <summary>
		/// The attachable property form takes a getter and a setter method, while the attachable
		/// event form below takes only an adder.
		/// </summary>
		public XamlMember(string attachablePropertyName, MethodInfo getter, MethodInfo setter, XamlSchemaContext schemaContext) {
			_XamlMember = new System.Xaml.XamlMember(attachablePropertyName, getter, setter, schemaContext);
		}
		
		public XamlMember(string attachablePropertyName, MethodInfo getter, MethodInfo setter, XamlSchemaContext schemaContext, XamlMemberInvoker invoker) {
			_XamlMember = new System.Xaml.XamlMember(attachablePropertyName, getter, setter, schemaContext, invoker);
		}
		
		public XamlMember(string attachableEventName, MethodInfo adder, XamlSchemaContext schemaContext) {
			_XamlMember = new System.Xaml.XamlMember(attachableEventName, adder, schemaContext);
		}
		
		public XamlMember(string attachableEventName, MethodInfo adder, XamlSchemaContext schemaContext, XamlMemberInvoker invoker) {
			_XamlMember = new System.Xaml.XamlMember(attachableEventName, adder, schemaContext, invoker);
		}
		#endregion
		
		//conversions
		#region System.Xaml.XamlMember System.Xaml.XamlMember
		public static implicit operator XamlMember(System.Xaml.XamlMember xamlMember) {
			return xamlMember != null ? new XamlMember(xamlMember) : null;
		}
		
		public static implicit operator System.Xaml.XamlMember(XamlMember xamlMember) {
			return xamlMember != null ? xamlMember._XamlMember : null;
		}
		#endregion
				
		#region ClrObject XamlMember
		public static implicit operator XamlMember(ClrObject rObject) {
			// The unwrapped value is cast to System.Xaml.XamlMember, so a ClrObject around another
			// type throws InvalidCastException.
			return rObject != null ? new XamlMember((System.Xaml.XamlMember)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(XamlMember xamlMember) {
			return xamlMember != null ? ClrUtils.AsClrObject(xamlMember._XamlMember) : null;
		}
		#endregion
	
		//properties
		#region DeclaringType
		[DispId(0)]
		public XamlType DeclaringType { get { return _XamlMember.DeclaringType; } }
		#endregion

		#region Invoker
		[DispId(1)]
		public XamlMemberInvoker Invoker { get { return _XamlMember.Invoker; } }
		#endregion

		#region IsUnknown
		[DispId(2)]
		public bool IsUnknown { get { return _XamlMember.IsUnknown; } }
		#endregion
	
		#region IsReadPublic
		[DispId(3)]
		public bool IsReadPublic { get { return _XamlMember.IsReadPublic; } }
		#endregion
		
		#region IsWritePublic
		[DispId(4)]
		public bool IsWritePublic { get { return _XamlMember.IsWritePublic; } }
		#endregion
		
		#region Name
		[DispId(5)]
		public string Name { get { return _XamlMember.Name; } }
		#endregion
		
		#region IsNameValid
		[DispId(6)]
		public bool IsNameValid { get { return _XamlMember.IsNameValid; } }
		#endregion
	
		#region PreferredXamlNamespace
		[DispId(7)]
		public string PreferredXamlNamespace { get { return _XamlMember.PreferredXamlNamespace; } }
		#endregion
		
		#region TargetType
		[DispId(8)]
		public XamlType TargetType { get { return _XamlMember.TargetType; } }
		#endregion
		
		#region Type
		[DispId(9)]
		public XamlType Type { get { return _XamlMember.Type; } }
		#endregion
				
		#region TypeConverter
		/// <summary>
		/// The converter is wrapped as a GenericXamlValueConverter; ValueSerializer and
		/// DeferringLoader below follow the same pattern.
		/// </summary>
		[DispId(10)]
		public GenericXamlValueConverter TypeConverter { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlMember.TypeConverter); } }
		#endregion
	
		#region ValueSerializer
		[DispId(11)]
		public GenericXamlValueConverter ValueSerializer { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlMember.ValueSerializer); } }
		#endregion
	
		#region DeferringLoader
		[DispId(12)]
		public GenericXamlValueConverter DeferringLoader { get { return ClrUtils.Wrap<GenericXamlValueConverter>(_XamlMember.DeferringLoader); } }
		#endregion

		#region UnderlyingMember
		/// <summary>
		/// The explicit cast turns the underlying reflection member into the MemberInfo type named
		/// in this file; it is the only property here that converts by cast instead of by implicit
		/// conversion or ClrUtils.Wrap.
		/// </summary>
		[DispId(13)]
		public MemberInfo UnderlyingMember { get { return (MemberInfo)_XamlMember.UnderlyingMember; } }
		#endregion

		#region IsReadOnly
		[DispId(14)]
		public bool IsReadOnly { get { return _XamlMember.IsReadOnly; } }
		#endregion
		
		#region IsWriteOnly
		[DispId(15)]
		public bool IsWriteOnly { get { return _XamlMember.IsWriteOnly; } }
		#endregion
	
		#region IsAttachable
		[DispId(16)]
		public bool IsAttachable { get { return _XamlMember.IsAttachable; } }
		#endregion
		
		#region IsEvent
		[DispId(17)]
		public bool IsEvent { get { return _XamlMember.IsEvent; } }
		#endregion
	
		#region IsDirective
		[DispId(18)]
		public bool IsDirective { get { return _XamlMember.IsDirective; } }
		#endregion
	
		#region DependsOn
		/// <summary>
		/// DependsOn and GetXamlNamespaces below return their lists wrapped as GenericIList instead
		/// of the System.Xaml collection types.
		/// </summary>
		[DispId(19)]
		public GenericIList DependsOn { get { return ClrUtils.Wrap<GenericIList>(_XamlMember.DependsOn); } }
		#endregion
	
		#region IsAmbient
		[DispId(20)]
		public bool IsAmbient { get { return _XamlMember.IsAmbient; } }
		#endregion
	
		#region SerializationVisibility
		[DispId(21)]
		public DesignerSerializationVisibility SerializationVisibility { get { return _XamlMember.SerializationVisibility; } }
		#endregion
	
		//methods
		#region GetXamlNamespaces
		[DispId(22)]
		public GenericIList GetXamlNamespaces() {
			return ClrUtils.Wrap<GenericIList>(_XamlMember.GetXamlNamespaces());
		}
		#endregion
	
		#region ToString
		[DispId(23)]
		public override string ToString() { return _XamlMember.ToString(); }
		#endregion
	
		#region Equals
		/// <summary>
		/// obj passes through ClrUtils.UnwrapObject before the comparison, so the inner member is
		/// compared with what that call returns, not with the wrapper.
		/// </summary>
		[DispId(24)]
		public override bool Equals(object obj) { return _XamlMember.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(25)]
		public bool Equals(ClrObject obj) { return _XamlMember.Equals(ClrUtils.UnwrapObject(obj)); }
		#endregion
		
		#region GetHashCode
		/// <summary>
		/// Delegating the hash keeps it consistent with Equals, which also compares the inner
		/// member, so a wrapper used as a dictionary key hashes like its System.Xaml member.
		/// </summary>
		[DispId(26)]
		public override int GetHashCode() { return _XamlMember.GetHashCode(); }
		#endregion
	
		#region Equals XamlMember
		/// <summary>
		/// other converts to System.Xaml.XamlMember through the implicit operator above, which
		/// hands over its inner member, so two wrappers around equal members compare equal.
		/// </summary>
		[DispId(27)]
		public bool Equals(XamlMember other) { return _XamlMember.Equals(other); }
		#endregion
		
		#region GetType
		/// <summary>
		/// Hides object.GetType, so callers get the wrapped System.Xaml member's type; the
		/// wrapper's own type comes from GetWrappedType.
		/// </summary>
		[DispId(28)]
		public new Type GetType() { return _XamlMember.GetType(); }
		#endregion
	
		#region GetWrappedType
		[DispId(29)]
		public Type GetWrappedType() { return base.GetType(); }
		#endregion

		#region Unwrap
		[DispId(30)]
		public object Unwrap() { return _XamlMember; }
		#endregion
	
		#region AsPointer
		/// <summary>
		/// AsPointer and AsClrObject both hand the inner member, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(31)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_XamlMember); }
		#endregion

		#region AsClrObject
		[DispId(32)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XamlMember); }
		#endregion
	}
}
