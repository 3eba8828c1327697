/*
 * Wraps a System.ComponentModel.AttributeProviderAttribute for late-bound callers. A constructor
 * either adopts an existing attribute or builds one from a type name, a type name plus a property
 * name, or a Type, and every member then forwards to that single inner attribute. Values that
 * leave as ClrObject go through ClrUtils.AsClrObject, and object arguments that arrive go through
 * ClrUtils.UnwrapObject. Implicit conversions link the wrapper, the framework attribute and
 * ClrObject, passing null through as null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{	
	public class AttributeProviderAttribute : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never replaced. A wrapper built from an existing attribute
		/// shares that instance with whoever supplied it.
		/// </summary>
		private System.ComponentModel.AttributeProviderAttribute _AttributeProviderAttribute;
				
		
		public AttributeProviderAttribute(System.ComponentModel.AttributeProviderAttribute attributeProviderAttribute) 
		{
			_AttributeProviderAttribute = attributeProviderAttribute;
		}
		
		
		public AttributeProviderAttribute(string typeName) 
		{
			_AttributeProviderAttribute =  new System.ComponentModel.AttributeProviderAttribute(typeName);
		}
		
		
		public AttributeProviderAttribute(string typeName,  string propertyName) 
		{
			_AttributeProviderAttribute =  new System.ComponentModel.AttributeProviderAttribute(typeName, propertyName);
		}
		
		
		/// <summary>
		/// The framework constructor records the type's assembly-qualified name as TypeName and
		/// leaves PropertyName null.
		/// </summary>
		public AttributeProviderAttribute(Type type) 
		{
			_AttributeProviderAttribute =  new System.ComponentModel.AttributeProviderAttribute(type);
		}
		
		
		/// <summary>
		/// Lets a wrapper seen only as an Attribute be viewed again as this type, the reverse of
		/// AsAttribute below.
		/// </summary>
		public AttributeProviderAttribute(Attribute attribute)
			:
			this(ClrUtils.UnWrap<System.ComponentModel.AttributeProviderAttribute>(attribute))
		{
		}
		
		
		public static implicit operator AttributeProviderAttribute(System.ComponentModel.AttributeProviderAttribute attributeProviderAttribute)
		{
			return attributeProviderAttribute == null ? null : new AttributeProviderAttribute(attributeProviderAttribute);			
		}
		
		public static implicit operator System.ComponentModel.AttributeProviderAttribute(AttributeProviderAttribute attributeProviderAttribute)
		{
			 return attributeProviderAttribute == null ? null : attributeProviderAttribute._AttributeProviderAttribute;			 
		}
		
		public static implicit operator AttributeProviderAttribute(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is not an
			// AttributeProviderAttribute.
			return rObject == null ? null : new AttributeProviderAttribute((System.ComponentModel.AttributeProviderAttribute)ClrUtils.UnwrapObject(rObject));	
		}
		
		public static implicit operator ClrObject(AttributeProviderAttribute attributeProviderAttribute)
		{
			return attributeProviderAttribute == null ? null : ClrUtils.AsClrObject(attributeProviderAttribute._AttributeProviderAttribute);	
		}
		
		[DispId(0)]
		public string TypeName 
		{ 
			get { return _AttributeProviderAttribute.TypeName; }    
		}
		[DispId(1)]
		public string PropertyName 
		{ 
			get { return _AttributeProviderAttribute.PropertyName; }    
		}
		/// <summary>
		/// Two getters expose the same TypeId: this one returns the raw object, and TypeId_ returns
		/// it wrapped as ClrObject for callers that need that form.
		/// </summary>
		[DispId(2)]
		public  new object TypeId 
		{ 
			get { return _AttributeProviderAttribute.TypeId; }                    
		}
		[DispId(3)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AttributeProviderAttribute.TypeId); }
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _AttributeProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _AttributeProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _AttributeProviderAttribute.GetHashCode();
		}
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the framework Match sees it,
		/// and the ClrObject overload below takes the same path.
		/// </summary>
		[DispId(7)]
		public  bool Match(object obj)
		{
			return _AttributeProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public  bool Match(ClrObject obj)
		{
			return _AttributeProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public  bool IsDefaultAttribute()
		{
			return _AttributeProviderAttribute.IsDefaultAttribute();
		}
		[DispId(10)]
		public override string ToString()
		{
			return _AttributeProviderAttribute.ToString();
		}
		/// <summary>
		/// AsAttribute and AsIAttribute hand out the same inner attribute viewed as a base type and
		/// as an interface, not copies.
		/// </summary>
		[DispId(11)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AttributeProviderAttribute);
		}
		[DispId(12)]
		public Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_AttributeProviderAttribute);
		}
		[DispId(13)]
		public new Type GetType()
		{
			return _AttributeProviderAttribute.GetType();
		}
		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(15)]
		public object Unwrap()
		{
			return _AttributeProviderAttribute;
		}
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AttributeProviderAttribute);
		}
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AttributeProviderAttribute);
		}
	}
}
