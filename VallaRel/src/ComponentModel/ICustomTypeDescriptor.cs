/*
 * Wraps a framework System.ComponentModel.ICustomTypeDescriptor so it can be called through
 * numbered dispatch members. Each descriptor query is forwarded unchanged to the held instance.
 * Where the declared return type is this library's type rather than the framework's, the result is
 * changed by an implicit conversion. Conversion operators move between this wrapper and the
 * generic ClrObject handle, and a null on either side comes back as null. The two members that
 * return a plain object each have a twin with a trailing underscore that hands the same result
 * back as a ClrObject instead.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Generic interface adapter: ICustomTypeDescriptor
	/// <para>System.ComponentModel.ICustomTypeDescriptor</para>
	/// </summary>
	public class ICustomTypeDescriptor : IClrObject
	{
		/// <summary>
		/// The one wrapped descriptor; only the constructor assigns it, and every forwarding member
		/// reads it.
		/// </summary>
		private System.ComponentModel.ICustomTypeDescriptor _ICustomTypeDescriptor;
		
		/// <summary>
		/// Stores the descriptor without checking it, so a null here makes the forwarding calls
		/// throw NullReferenceException.
		/// </summary>
		public ICustomTypeDescriptor(System.ComponentModel.ICustomTypeDescriptor iCustomTypeDescriptor)
		{
			_ICustomTypeDescriptor = iCustomTypeDescriptor;
		}
		
		internal System.ComponentModel.ICustomTypeDescriptor AsObject
		{
			get { return _ICustomTypeDescriptor; }
			
		}

		public static implicit operator ICustomTypeDescriptor(ClrObject rObject)
		{
			// A handle comparing equal to null gives a null wrapper; otherwise the unwrapped
			// object must implement the framework interface, or the cast throws
			// InvalidCastException.
			if (!(rObject == null))
				return new ICustomTypeDescriptor((System.ComponentModel.ICustomTypeDescriptor)rObject.UnwrapObject());
			return null;
		}
		
		public static implicit operator ClrObject(ICustomTypeDescriptor iCustomTypeDescriptor)
		{
			// Returns the handle of the inner descriptor, not of this wrapper.
			if (iCustomTypeDescriptor != null) 
			    return iCustomTypeDescriptor._ICustomTypeDescriptor.AsClrObject();
			return null;
		}
		
		//---- Normal methods
		
		[DispId(0)]
		public AttributeCollection GetAttributes()
		{
			return _ICustomTypeDescriptor.GetAttributes();
		}
		
		
        /// <summary>
        /// Specialized .Net method: GetClassName
        /// </summary>
		[DispId(1)]
		public string GetClassName()
		{
			return _ICustomTypeDescriptor.GetClassName();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetComponentName
        /// </summary>
		[DispId(2)]
		public string GetComponentName()
		{
			return _ICustomTypeDescriptor.GetComponentName();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetConverter
        /// </summary>
		[DispId(3)]
		public TypeConverter GetConverter()
		{
			// TypeConverter here resolves to this library's type, so the framework converter is
			// converted implicitly on return.
			return _ICustomTypeDescriptor.GetConverter();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetDefaultEvent
        /// </summary>
		[DispId(4)]
		public EventDescriptor GetDefaultEvent()
		{
			return _ICustomTypeDescriptor.GetDefaultEvent();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetDefaultProperty
        /// </summary>
		[DispId(5)]
		public PropertyDescriptor GetDefaultProperty()
		{
			return _ICustomTypeDescriptor.GetDefaultProperty();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetEditor
        /// </summary>
		[DispId(6)]
		public object GetEditor(Type editorBaseType)
		{
			return _ICustomTypeDescriptor.GetEditor(editorBaseType);
		}
		
		/// <summary>
		/// Same call as GetEditor, but the editor comes back as a ClrObject handle for callers that
		/// want a wrapped value rather than a raw object.
		/// </summary>
		[DispId(7)]
		public ClrObject GetEditor_(Type editorBaseType)
		{
			return _ICustomTypeDescriptor.GetEditor(editorBaseType).AsClrObject();
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetEvents
        /// </summary>
		[DispId(8)]
		public EventDescriptorCollection GetEvents()
		{
			return _ICustomTypeDescriptor.GetEvents();
		}
		
		/// <summary>
		/// The attribute array is converted to the framework argument type before the call; the
		/// framework then filters the events by those attributes.
		/// </summary>
		[DispId(9)]
		public EventDescriptorCollection GetEvents(AttributeArray attributes)
		{
			return _ICustomTypeDescriptor.GetEvents(attributes);
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetProperties
        /// </summary>
		[DispId(10)]
		public PropertyDescriptorCollection GetProperties()
		{
			return _ICustomTypeDescriptor.GetProperties();
		}
		
		[DispId(11)]
		public PropertyDescriptorCollection GetProperties(AttributeArray attributes)
		{
			return _ICustomTypeDescriptor.GetProperties(attributes);
		}
        
        
        /// <summary>
        /// Specialized .Net method: GetPropertyOwner
        /// </summary>
		[DispId(12)]
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return _ICustomTypeDescriptor.GetPropertyOwner(pd);
		}
		
		/// <summary>
		/// Same call as GetPropertyOwner, with the owner returned as a ClrObject handle.
		/// </summary>
		[DispId(13)]
		public ClrObject GetPropertyOwner_(PropertyDescriptor pd)
		{
			return _ICustomTypeDescriptor.GetPropertyOwner(pd).AsClrObject();
		}
		
		
    	/// <summary>
    	/// Reports the type of the wrapped descriptor, so callers typed as this class do not get
    	/// the wrapper's own type here.
    	/// </summary>
    	[DispId(14)]
    	public Type GetType()
    	{
    		return _ICustomTypeDescriptor.GetType();
    	}
    	
    	/// <summary>
    	/// Reports this wrapper's own runtime type through the base object implementation, the
    	/// counterpart of GetType above.
    	/// </summary>
    	[DispId(15)]
    	public Type GetWrappedType()
    	{
    		return base.GetType();
    	}
    	
    	/// <summary>
    	/// Hands back the framework descriptor itself, the same reference the constructor stored.
    	/// </summary>
    	[DispId(16)]
    	public object Unwrap()
    	{
    		return _ICustomTypeDescriptor;
    	}
    	
    	/// <summary>
    	/// Gets the POINTER to the object (use functions in the "Memory" service).
    	/// </summary>
    	[DispId(17)]
    	public IntPtr AsPointer()
    	{
    		return _ICustomTypeDescriptor.AsPointer();
    	}
    	
    	[DispId(18)]
    	public ClrObject AsClrObject()
    	{
    		return _ICustomTypeDescriptor.AsClrObject();
    	}
	}
}
