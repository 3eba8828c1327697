/*
 * Exposes framework XAML markup objects (markup extensions, a property definition, two attributes
 * and a service-provider container) through wrapper classes. Each wrapper holds one framework
 * instance in a private field and forwards nearly every member to it. Values cross the boundary in
 * both directions. Implicit operators and ClrUtils convert between a wrapper, its framework object
 * and the generic ClrObject form, mapping null to null. Arguments are unwrapped before they reach
 * the framework, and results are rewrapped when a member returns a wrapper type. DispId attributes
 * number each class's members from zero for late-bound COM callers, and ClrObject overloads or
 * underscore-suffixed names give those callers a ClrObject-typed variant.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xaml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Holds one framework NullExtension. Every instance member below reads _NullExtension, so a
	/// wrapper built around a null framework object throws NullReferenceException on first use
	/// rather than at construction.
	/// </summary>
	public class NullExtension : IClrObject
	{
		private System.Windows.Markup.NullExtension _NullExtension;
		/// <summary>
		/// Stores the given reference without checking it, so this wrapper and the caller share one
		/// framework object.
		/// </summary>
		public NullExtension( System.Windows.Markup.NullExtension nullExtension )
		{
			_NullExtension = nullExtension;
		}
		public NullExtension()
		{
			_NullExtension = new System.Windows.Markup.NullExtension( );
		}
		/// <summary>
		/// Narrows a MarkupExtension wrapper to the framework NullExtension through
		/// ClrUtils.UnWrap, then reuses the wrapping constructor above. This is the reverse of
		/// AsMarkupExtension further down.
		/// </summary>
		public NullExtension(MarkupExtension markupextension):this(ClrUtils.UnWrap<System.Windows.Markup.NullExtension>(markupextension))
		{
		}
		/// <summary>
		/// This operator and the next three map null to null, so none of these conversion paths
		/// creates a wrapper around a null field.
		/// </summary>
		public static implicit operator NullExtension(System.Windows.Markup.NullExtension nullExtension)
		{
			if(nullExtension!=null)
				return new NullExtension(nullExtension);
			return null;
		}
		public static implicit operator System.Windows.Markup.NullExtension(NullExtension nullExtension)
		{
			if(nullExtension!=null)
				return nullExtension._NullExtension;
			return null;
		}
		/// <summary>
		/// The unwrapped object goes through an explicit cast, so a ClrObject holding any other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator NullExtension(ClrObject rObject)
		{
			if(rObject!=null)
				return new NullExtension((System.Windows.Markup.NullExtension)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(NullExtension nullExtension)
		{
			if(nullExtension!=null)
				return ClrUtils.AsClrObject(nullExtension._NullExtension);
			return null;
		}
		/// <summary>
		/// DispIds number this class's members 0 to 11 in declaration order. Late-bound callers
		/// dispatch by these numbers, so renumbering or inserting a member changes which method an
		/// existing caller reaches.
		/// </summary>
		[ DispId( 0 ) ]
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// The provider is converted to System.IServiceProvider by ClrUtils.UnWrap before the
			// framework call. The result comes back as a plain object.
			return _NullExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}
		[ DispId( 1 ) ]
		public ClrObject ProvideValue_(IServiceProvider serviceProvider)
		{
			// Makes the same framework call as ProvideValue but passes the result through
			// ClrUtils.AsClrObject. The trailing underscore keeps the name distinct for dispatch,
			// since return type alone can't overload.
			return ClrUtils.AsClrObject(_NullExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
		}
		[ DispId( 2 ) ]
		public override string ToString()
		{
			return _NullExtension.ToString();
		}
		[ DispId( 3 ) ]
		public override bool Equals(object obj)
		{
			// The argument first goes through ClrUtils.UnwrapObject, so the framework object's
			// Equals compares against what a wrapper unwraps to, not against the wrapper itself.
			return _NullExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 4 ) ]
		public  bool Equals(ClrObject obj)
		{
			// A separate overload with its own DispId, so a COM caller holding a ClrObject can
			// reach it. It unwraps the same way as Equals(object).
			return _NullExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 5 ) ]
		public override int GetHashCode()
		{
			// Delegates to the framework object so the hash stays consistent with the unwrapping
			// Equals above.
			return _NullExtension.GetHashCode();
		}
		[ DispId( 6 ) ]
		public MarkupExtension AsMarkupExtension()
		{
			// Returns the same framework instance seen through the MarkupExtension wrapper.
			return ClrUtils.Wrap<MarkupExtension>(_NullExtension);
		}
		[ DispId( 7 ) ]
		public Type GetType()
		{
			// Hides object.GetType instead of overriding it and reports the framework object's
			// type.
			return _NullExtension.GetType();
		}
		[ DispId( 8 ) ]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this wrapper, so the result is the wrapper
			// class's own type. GetType above returns the framework type instead.
			return base.GetType();
		}
		[ DispId( 9 ) ]
		public object Unwrap()
		{
			// Hands out the held framework instance itself, so changes made through it show up
			// through this wrapper too.
			return _NullExtension;
		}
		[ DispId( 10 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NullExtension);
		}
		[ DispId( 11 ) ]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the implicit ClrObject conversion, but reachable by
			// dispatch.
			return ClrUtils.AsClrObject(_NullExtension);
		}
	}

	/// <summary>
	/// Wraps a framework PropertyDefinition. Name, Type and Modifier read and write straight
	/// through, so setting them here changes the shared framework object.
	/// </summary>
	public class PropertyDefinition : IClrObject
	{
		private System.Windows.Markup.PropertyDefinition _PropertyDefinition;
		public PropertyDefinition( System.Windows.Markup.PropertyDefinition propertyDefinition )
		{
			_PropertyDefinition = propertyDefinition;
		}
		public PropertyDefinition()
		{
			_PropertyDefinition = new System.Windows.Markup.PropertyDefinition( );
		}
		/// <summary>
		/// Accepts the MemberDefinition wrapper and narrows it with ClrUtils.UnWrap, mirroring
		/// AsMemberDefinition below.
		/// </summary>
		public PropertyDefinition(MemberDefinition memberdefinition):this(ClrUtils.UnWrap<System.Windows.Markup.PropertyDefinition>(memberdefinition))
		{
		}
		public static implicit operator PropertyDefinition(System.Windows.Markup.PropertyDefinition propertyDefinition)
		{
			if(propertyDefinition!=null)
				return new PropertyDefinition(propertyDefinition);
			return null;
		}
		public static implicit operator System.Windows.Markup.PropertyDefinition(PropertyDefinition propertyDefinition)
		{
			if(propertyDefinition!=null)
				return propertyDefinition._PropertyDefinition;
			return null;
		}
		public static implicit operator PropertyDefinition(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new PropertyDefinition((System.Windows.Markup.PropertyDefinition)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(PropertyDefinition propertyDefinition)
		{
			if(propertyDefinition!=null)
				return ClrUtils.AsClrObject(propertyDefinition._PropertyDefinition);
			return null;
		}
		/// <summary>
		/// DispIds in this class run 0 to 13 in declaration order.
		/// </summary>
		[ DispId( 0 ) ]
		public string Name
		{
			 get
			 {
				 return _PropertyDefinition.Name;
			 }
			 set
			 {
				 _PropertyDefinition.Name = value;
			 }
		}
		[ DispId( 1 ) ]
		public XamlType Type
		{
			 get
			 {
				 // XamlType here is the VallaRel.Xaml wrapper, so the getter and setter rely on
				 // its implicit conversions to and from the framework XamlType.
				 return _PropertyDefinition.Type;
			 }
			 set
			 {
				 _PropertyDefinition.Type = value;
			 }
		}
		[ DispId( 2 ) ]
		public string Modifier
		{
			 get
			 {
				 return _PropertyDefinition.Modifier;
			 }
			 set
			 {
				 _PropertyDefinition.Modifier = value;
			 }
		}
		[ DispId( 3 ) ]
		public GenericIList Attributes
		{
			 get
			 {
				 // The framework list is wrapped as GenericIList on each get. There is no setter,
				 // so the list itself can't be replaced through this wrapper.
				 return ClrUtils.Wrap<GenericIList>(_PropertyDefinition.Attributes);
			 }
		}
		[ DispId( 4 ) ]
		public override string ToString()
		{
			return _PropertyDefinition.ToString();
		}
		[ DispId( 5 ) ]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, as in the other wrappers.
			return _PropertyDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 6 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _PropertyDefinition.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 7 ) ]
		public override int GetHashCode()
		{
			return _PropertyDefinition.GetHashCode();
		}
		[ DispId( 8 ) ]
		public MemberDefinition AsMemberDefinition()
		{
			// The same framework instance seen through the MemberDefinition wrapper, the reverse
			// of the MemberDefinition constructor.
			return ClrUtils.Wrap<MemberDefinition>(_PropertyDefinition);
		}
		[ DispId( 9 ) ]
		public Type GetType()
		{
			return _PropertyDefinition.GetType();
		}
		[ DispId( 10 ) ]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own type. GetType above returns the framework
			// PropertyDefinition type.
			return base.GetType();
		}
		[ DispId( 11 ) ]
		public object Unwrap()
		{
			return _PropertyDefinition;
		}
		[ DispId( 12 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PropertyDefinition);
		}
		[ DispId( 13 ) ]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PropertyDefinition);
		}
	}

	/// <summary>
	/// Wraps a framework Reference, whose Name selects the object that ProvideValue resolves.
	/// </summary>
	public class Reference : IClrObject
	{
		private System.Windows.Markup.Reference _Reference;
		public Reference( System.Windows.Markup.Reference reference )
		{
			_Reference = reference;
		}
		public Reference()
		{
			_Reference = new System.Windows.Markup.Reference( );
		}
		public Reference(string name)
		{
			// Sets Name at construction. The Name property below can still change it later on the
			// same framework object.
			_Reference = new System.Windows.Markup.Reference(name);
		}
		/// <summary>
		/// Narrows a MarkupExtension wrapper through ClrUtils.UnWrap, the reverse of
		/// AsMarkupExtension.
		/// </summary>
		public Reference(MarkupExtension markupextension):this(ClrUtils.UnWrap<System.Windows.Markup.Reference>(markupextension))
		{
		}
		public static implicit operator Reference(System.Windows.Markup.Reference reference)
		{
			if(reference!=null)
				return new Reference(reference);
			return null;
		}
		public static implicit operator System.Windows.Markup.Reference(Reference reference)
		{
			if(reference!=null)
				return reference._Reference;
			return null;
		}
		public static implicit operator Reference(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new Reference((System.Windows.Markup.Reference)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(Reference reference)
		{
			if(reference!=null)
				return ClrUtils.AsClrObject(reference._Reference);
			return null;
		}
		/// <summary>
		/// Name writes through to the framework Reference, so it has to be set before ProvideValue
		/// for the lookup to use it.
		/// </summary>
		[ DispId( 0 ) ]
		public string Name
		{
			 get
			 {
				 return _Reference.Name;
			 }
			 set
			 {
				 _Reference.Name = value;
			 }
		}
		[ DispId( 1 ) ]
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// The provider is unwrapped to System.IServiceProvider before the framework call. The
			// raw result is returned as object.
			return _Reference.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}
		[ DispId( 2 ) ]
		public ClrObject ProvideValue_(IServiceProvider serviceProvider)
		{
			// Same call as ProvideValue, with the result converted by ClrUtils.AsClrObject for COM
			// callers.
			return ClrUtils.AsClrObject(_Reference.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
		}
		[ DispId( 3 ) ]
		public override string ToString()
		{
			return _Reference.ToString();
		}
		[ DispId( 4 ) ]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the framework comparison.
			return _Reference.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 5 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _Reference.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 6 ) ]
		public override int GetHashCode()
		{
			return _Reference.GetHashCode();
		}
		[ DispId( 7 ) ]
		public MarkupExtension AsMarkupExtension()
		{
			return ClrUtils.Wrap<MarkupExtension>(_Reference);
		}
		[ DispId( 8 ) ]
		public Type GetType()
		{
			return _Reference.GetType();
		}
		[ DispId( 9 ) ]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type, not the framework Reference type that GetType reports.
			return base.GetType();
		}
		[ DispId( 10 ) ]
		public object Unwrap()
		{
			return _Reference;
		}
		[ DispId( 11 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Reference);
		}
		[ DispId( 12 ) ]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Reference);
		}
	}

	/// <summary>
	/// Wraps a framework RootNamespaceAttribute. There is no parameterless constructor and
	/// Namespace is read-only, so the namespace is fixed when the attribute is created.
	/// </summary>
	public class RootNamespaceAttribute : IClrObject
	{
		private System.Windows.Markup.RootNamespaceAttribute _RootNamespaceAttribute;
		public RootNamespaceAttribute( System.Windows.Markup.RootNamespaceAttribute rootNamespaceAttribute )
		{
			_RootNamespaceAttribute = rootNamespaceAttribute;
		}
		public RootNamespaceAttribute(string nameSpace)
		{
			_RootNamespaceAttribute = new System.Windows.Markup.RootNamespaceAttribute(nameSpace);
		}
		/// <summary>
		/// Narrows an Attribute wrapper with ClrUtils.UnWrap, the reverse of AsAttribute below.
		/// </summary>
		public RootNamespaceAttribute(Attribute attribute):this(ClrUtils.UnWrap<System.Windows.Markup.RootNamespaceAttribute>(attribute))
		{
		}
		public static implicit operator RootNamespaceAttribute(System.Windows.Markup.RootNamespaceAttribute rootNamespaceAttribute)
		{
			if(rootNamespaceAttribute!=null)
				return new RootNamespaceAttribute(rootNamespaceAttribute);
			return null;
		}
		public static implicit operator System.Windows.Markup.RootNamespaceAttribute(RootNamespaceAttribute rootNamespaceAttribute)
		{
			if(rootNamespaceAttribute!=null)
				return rootNamespaceAttribute._RootNamespaceAttribute;
			return null;
		}
		public static implicit operator RootNamespaceAttribute(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new RootNamespaceAttribute((System.Windows.Markup.RootNamespaceAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(RootNamespaceAttribute rootNamespaceAttribute)
		{
			if(rootNamespaceAttribute!=null)
				return ClrUtils.AsClrObject(rootNamespaceAttribute._RootNamespaceAttribute);
			return null;
		}
		/// <summary>
		/// DispIds in this class run 0 to 16 in declaration order.
		/// </summary>
		[ DispId( 0 ) ]
		public string Namespace
		{
			 get
			 {
				 return _RootNamespaceAttribute.Namespace;
			 }
		}
		[ DispId( 1 ) ]
		public object TypeId
		{
			 get
			 {
				 // Returns TypeId raw as object. TypeId_ below returns the same value converted by
				 // ClrUtils.AsClrObject.
				 return _RootNamespaceAttribute.TypeId;
			 }
		}
		[ DispId( 2 ) ]
		public ClrObject TypeId_
		{
			 get
			 {
				 return ClrUtils.AsClrObject(_RootNamespaceAttribute.TypeId);
			 }
		}
		[ DispId( 3 ) ]
		public override bool Equals(object obj)
		{
			return _RootNamespaceAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 4 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _RootNamespaceAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 5 ) ]
		public override int GetHashCode()
		{
			return _RootNamespaceAttribute.GetHashCode();
		}
		[ DispId( 6 ) ]
		public bool Match(object obj)
		{
			// Unwraps the argument before the framework Match, just as Equals does. The ClrObject
			// overload below has its own DispId.
			return _RootNamespaceAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 7 ) ]
		public bool Match(ClrObject obj)
		{
			return _RootNamespaceAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 8 ) ]
		public bool IsDefaultAttribute()
		{
			return _RootNamespaceAttribute.IsDefaultAttribute();
		}
		[ DispId( 9 ) ]
		public override string ToString()
		{
			return _RootNamespaceAttribute.ToString();
		}
		[ DispId( 10 ) ]
		public Attribute AsAttribute()
		{
			// AsAttribute and AsIAttribute return the same framework instance under two views: the
			// Attribute class wrapper and the _Attribute interface wrapper from
			// VallaRel.Runtime.InteropServices.
			return ClrUtils.Wrap<Attribute>(_RootNamespaceAttribute);
		}
		[ DispId( 11 ) ]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_RootNamespaceAttribute);
		}
		[ DispId( 12 ) ]
		public Type GetType()
		{
			return _RootNamespaceAttribute.GetType();
		}
		[ DispId( 13 ) ]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, unlike GetType, which reports the framework
			// attribute type.
			return base.GetType();
		}
		[ DispId( 14 ) ]
		public object Unwrap()
		{
			return _RootNamespaceAttribute;
		}
		[ DispId( 15 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RootNamespaceAttribute);
		}
		[ DispId( 16 ) ]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RootNamespaceAttribute);
		}
	}

	/// <summary>
	/// Follows the same pattern as RootNamespaceAttribute. The string given at construction is
	/// exposed read-only as Name, and the Attribute members unwrap their arguments before
	/// forwarding.
	/// </summary>
	public class RuntimeNamePropertyAttribute : IClrObject
	{
		private System.Windows.Markup.RuntimeNamePropertyAttribute _RuntimeNamePropertyAttribute;
		public RuntimeNamePropertyAttribute( System.Windows.Markup.RuntimeNamePropertyAttribute runtimeNamePropertyAttribute )
		{
			_RuntimeNamePropertyAttribute = runtimeNamePropertyAttribute;
		}
		public RuntimeNamePropertyAttribute(string name)
		{
			_RuntimeNamePropertyAttribute = new System.Windows.Markup.RuntimeNamePropertyAttribute(name);
		}
		/// <summary>
		/// Narrows an Attribute wrapper with ClrUtils.UnWrap, the reverse of AsAttribute.
		/// </summary>
		public RuntimeNamePropertyAttribute(Attribute attribute):this(ClrUtils.UnWrap<System.Windows.Markup.RuntimeNamePropertyAttribute>(attribute))
		{
		}
		public static implicit operator RuntimeNamePropertyAttribute(System.Windows.Markup.RuntimeNamePropertyAttribute runtimeNamePropertyAttribute)
		{
			if(runtimeNamePropertyAttribute!=null)
				return new RuntimeNamePropertyAttribute(runtimeNamePropertyAttribute);
			return null;
		}
		public static implicit operator System.Windows.Markup.RuntimeNamePropertyAttribute(RuntimeNamePropertyAttribute runtimeNamePropertyAttribute)
		{
			if(runtimeNamePropertyAttribute!=null)
				return runtimeNamePropertyAttribute._RuntimeNamePropertyAttribute;
			return null;
		}
		public static implicit operator RuntimeNamePropertyAttribute(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new RuntimeNamePropertyAttribute((System.Windows.Markup.RuntimeNamePropertyAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(RuntimeNamePropertyAttribute runtimeNamePropertyAttribute)
		{
			if(runtimeNamePropertyAttribute!=null)
				return ClrUtils.AsClrObject(runtimeNamePropertyAttribute._RuntimeNamePropertyAttribute);
			return null;
		}
		[ DispId( 0 ) ]
		public string Name
		{
			 get
			 {
				 // Read-only, so the name is fixed by the constructor.
				 return _RuntimeNamePropertyAttribute.Name;
			 }
		}
		[ DispId( 1 ) ]
		public object TypeId
		{
			 get
			 {
				 return _RuntimeNamePropertyAttribute.TypeId;
			 }
		}
		[ DispId( 2 ) ]
		public ClrObject TypeId_
		{
			 get
			 {
				 // The same value as TypeId, converted by ClrUtils.AsClrObject.
				 return ClrUtils.AsClrObject(_RuntimeNamePropertyAttribute.TypeId);
			 }
		}
		[ DispId( 3 ) ]
		public override bool Equals(object obj)
		{
			return _RuntimeNamePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 4 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _RuntimeNamePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 5 ) ]
		public override int GetHashCode()
		{
			return _RuntimeNamePropertyAttribute.GetHashCode();
		}
		[ DispId( 6 ) ]
		public bool Match(object obj)
		{
			// The argument is unwrapped first, so a wrapper is matched by what it unwraps to.
			return _RuntimeNamePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 7 ) ]
		public bool Match(ClrObject obj)
		{
			return _RuntimeNamePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 8 ) ]
		public bool IsDefaultAttribute()
		{
			return _RuntimeNamePropertyAttribute.IsDefaultAttribute();
		}
		[ DispId( 9 ) ]
		public override string ToString()
		{
			return _RuntimeNamePropertyAttribute.ToString();
		}
		[ DispId( 10 ) ]
		public Attribute AsAttribute()
		{
			// The same framework instance seen through the Attribute wrapper, the reverse of the
			// Attribute constructor.
			return ClrUtils.Wrap<Attribute>(_RuntimeNamePropertyAttribute);
		}
		[ DispId( 11 ) ]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_RuntimeNamePropertyAttribute);
		}
		[ DispId( 12 ) ]
		public Type GetType()
		{
			return _RuntimeNamePropertyAttribute.GetType();
		}
		[ DispId( 13 ) ]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type, not the framework attribute type.
			return base.GetType();
		}
		[ DispId( 14 ) ]
		public object Unwrap()
		{
			return _RuntimeNamePropertyAttribute;
		}
		[ DispId( 15 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RuntimeNamePropertyAttribute);
		}
		[ DispId( 16 ) ]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RuntimeNamePropertyAttribute);
		}
	}

	/// <summary>
	/// Wraps the framework ServiceProviders container. Services are registered with AddService and
	/// later looked up by type with GetService, both on the one shared framework instance.
	/// </summary>
	public class ServiceProviders : IClrObject
	{
		private System.Windows.Markup.ServiceProviders _ServiceProviders;
		public ServiceProviders( System.Windows.Markup.ServiceProviders serviceProviders )
		{
			_ServiceProviders = serviceProviders;
		}
		public ServiceProviders()
		{
			_ServiceProviders = new System.Windows.Markup.ServiceProviders( );
		}
		public static implicit operator ServiceProviders(System.Windows.Markup.ServiceProviders serviceProviders)
		{
			if(serviceProviders!=null)
				return new ServiceProviders(serviceProviders);
			return null;
		}
		public static implicit operator System.Windows.Markup.ServiceProviders(ServiceProviders serviceProviders)
		{
			if(serviceProviders!=null)
				return serviceProviders._ServiceProviders;
			return null;
		}
		public static implicit operator ServiceProviders(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new ServiceProviders((System.Windows.Markup.ServiceProviders)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(ServiceProviders serviceProviders)
		{
			if(serviceProviders!=null)
				return ClrUtils.AsClrObject(serviceProviders._ServiceProviders);
			return null;
		}
		[ DispId( 0 ) ]
		public object GetService(Type serviceType)
		{
			// serviceType is passed on unchanged. The result is whatever the framework container
			// returns for that type, as a plain object.
			return _ServiceProviders.GetService(serviceType);
		}
		[ DispId( 1 ) ]
		public ClrObject GetService_(Type serviceType)
		{
			// Same lookup as GetService, converted by ClrUtils.AsClrObject for COM callers.
			return ClrUtils.AsClrObject(_ServiceProviders.GetService(serviceType));
		}
		[ DispId( 2 ) ]
		public void AddService(Type serviceType, object service)
		{
			// The service is unwrapped before storing, so a wrapper passed in is registered as
			// what it unwraps to. GetService later returns that unwrapped form, not the wrapper.
			_ServiceProviders.AddService(serviceType, ClrUtils.UnwrapObject(service));
		}
		[ DispId( 3 ) ]
		public void AddService(Type serviceType, ClrObject service)
		{
			// ClrObject overload with its own DispId. It stores the unwrapped object the same way.
			_ServiceProviders.AddService(serviceType, ClrUtils.UnwrapObject(service));
		}
		[ DispId( 4 ) ]
		public override string ToString()
		{
			return _ServiceProviders.ToString();
		}
		[ DispId( 5 ) ]
		public override bool Equals(object obj)
		{
			return _ServiceProviders.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 6 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _ServiceProviders.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 7 ) ]
		public override int GetHashCode()
		{
			return _ServiceProviders.GetHashCode();
		}
		[ DispId( 8 ) ]
		public IServiceProvider AsIServiceProvider()
		{
			// Wraps the container as IServiceProvider, the type that the ProvideValue methods in
			// this file accept and unwrap again.
			return ClrUtils.Wrap<IServiceProvider>(_ServiceProviders);
		}
		[ DispId( 9 ) ]
		public Type GetType()
		{
			return _ServiceProviders.GetType();
		}
		[ DispId( 10 ) ]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type. GetType reports the framework container's type.
			return base.GetType();
		}
		[ DispId( 11 ) ]
		public object Unwrap()
		{
			return _ServiceProviders;
		}
		[ DispId( 12 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServiceProviders);
		}
		[ DispId( 13 ) ]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServiceProviders);
		}
	}

	/// <summary>
	/// Wraps a framework StaticExtension, which resolves the static member named by Member,
	/// optionally qualified by MemberType.
	/// </summary>
	public class StaticExtension : IClrObject
	{
		private System.Windows.Markup.StaticExtension _StaticExtension;
		public StaticExtension( System.Windows.Markup.StaticExtension staticExtension )
		{
			_StaticExtension = staticExtension;
		}
		public StaticExtension(string member)
		{
			// Sets Member at construction. The Member property can still change it afterwards.
			_StaticExtension = new System.Windows.Markup.StaticExtension(member);
		}
		public StaticExtension()
		{
			_StaticExtension = new System.Windows.Markup.StaticExtension( );
		}
		/// <summary>
		/// Narrows a MarkupExtension wrapper through ClrUtils.UnWrap, the reverse of
		/// AsMarkupExtension.
		/// </summary>
		public StaticExtension(MarkupExtension markupextension):this(ClrUtils.UnWrap<System.Windows.Markup.StaticExtension>(markupextension))
		{
		}
		public static implicit operator StaticExtension(System.Windows.Markup.StaticExtension staticExtension)
		{
			if(staticExtension!=null)
				return new StaticExtension(staticExtension);
			return null;
		}
		public static implicit operator System.Windows.Markup.StaticExtension(StaticExtension staticExtension)
		{
			if(staticExtension!=null)
				return staticExtension._StaticExtension;
			return null;
		}
		public static implicit operator StaticExtension(ClrObject rObject)
		{
			// An explicit cast, so a ClrObject holding another type throws InvalidCastException.
			if(rObject!=null)
				return new StaticExtension((System.Windows.Markup.StaticExtension)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(StaticExtension staticExtension)
		{
			if(staticExtension!=null)
				return ClrUtils.AsClrObject(staticExtension._StaticExtension);
			return null;
		}
		/// <summary>
		/// Member and MemberType both write through to the framework object, so set them before
		/// ProvideValue for the resolution to see them. DispIds here run 0 to 13.
		/// </summary>
		[ DispId( 0 ) ]
		public string Member
		{
			 get
			 {
				 return _StaticExtension.Member;
			 }
			 set
			 {
				 _StaticExtension.Member = value;
			 }
		}
		[ DispId( 1 ) ]
		public Type MemberType
		{
			 get
			 {
				 return _StaticExtension.MemberType;
			 }
			 set
			 {
				 _StaticExtension.MemberType = value;
			 }
		}
		[ DispId( 2 ) ]
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// The provider is unwrapped to System.IServiceProvider, for example from a
			// ServiceProviders wrapper's AsIServiceProvider, and the resolved value is returned
			// raw.
			return _StaticExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}
		[ DispId( 3 ) ]
		public ClrObject ProvideValue_(IServiceProvider serviceProvider)
		{
			// Same resolution as ProvideValue, with the result converted by ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_StaticExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
		}
		[ DispId( 4 ) ]
		public override string ToString()
		{
			return _StaticExtension.ToString();
		}
		[ DispId( 5 ) ]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the framework comparison.
			return _StaticExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 6 ) ]
		public  bool Equals(ClrObject obj)
		{
			return _StaticExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		[ DispId( 7 ) ]
		public override int GetHashCode()
		{
			return _StaticExtension.GetHashCode();
		}
		[ DispId( 8 ) ]
		public MarkupExtension AsMarkupExtension()
		{
			// The same framework instance seen through the MarkupExtension wrapper.
			return ClrUtils.Wrap<MarkupExtension>(_StaticExtension);
		}
		[ DispId( 9 ) ]
		public Type GetType()
		{
			return _StaticExtension.GetType();
		}
		[ DispId( 10 ) ]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, while GetType reports the framework StaticExtension
			// type.
			return base.GetType();
		}
		[ DispId( 11 ) ]
		public object Unwrap()
		{
			return _StaticExtension;
		}
		[ DispId( 12 ) ]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_StaticExtension);
		}
		[ DispId( 13 ) ]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the implicit ClrObject conversion, reachable by dispatch.
			return ClrUtils.AsClrObject(_StaticExtension);
		}
	}
}
