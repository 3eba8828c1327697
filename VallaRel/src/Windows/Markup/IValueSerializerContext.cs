/*
 * Wraps a framework IValueSerializerContext, the context that the serializer wrappers in this
 * namespace receive and unwrap with ClrUtils.UnWrap before calling the framework. Its own methods
 * look up serializers by type or by property descriptor and turn each framework result into the
 * ValueSerializer wrapper. Because it wraps an interface, it relies on its constructor, the
 * ClrObject conversions and the internal AsObject property rather than implicit conversions with
 * the framework type.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	public class IValueSerializerContext : IClrObject
	{
		private System.Windows.Markup.IValueSerializerContext _IValueSerializerContext;
		public IValueSerializerContext(System.Windows.Markup.IValueSerializerContext iValueSerializerContext)
		{
			this._IValueSerializerContext = iValueSerializerContext;
		}

		public static implicit operator IValueSerializerContext(ClrObject rObject)
		{
			if (rObject != null)
				return new IValueSerializerContext((System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	public static implicit operator ClrObject(IValueSerializerContext iValueSerializerContext)
		{
			if (iValueSerializerContext != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iValueSerializerContext._IValueSerializerContext) as ClrObject;
				return null;
		}

		internal System.Windows.Markup.IValueSerializerContext AsObject { get { return _IValueSerializerContext; } }

		/// <summary>
		/// The cast invokes ValueSerializer's implicit conversion from the framework type, which
		/// maps a null result to null and otherwise allocates a new wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public ValueSerializer GetValueSerializerFor(Type type)
		{
			return (ValueSerializer)_IValueSerializerContext.GetValueSerializerFor(type);
		}

		/// <summary>
		/// Wraps the result the same way as the Type overload; the descriptor is passed on without
		/// conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public ValueSerializer GetValueSerializerFor(PropertyDescriptor descriptor)
		{
			return (ValueSerializer)_IValueSerializerContext.GetValueSerializerFor(descriptor);
		}

		/// <summary>
		/// Both views are built by ClrUtils.Wrap from the same framework context.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public ITypeDescriptorContext AsITypeDescriptorContext()
		{
			return VallaRel.Common.ClrUtils.Wrap<ITypeDescriptorContext>(_IValueSerializerContext);
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]		
		public IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_IValueSerializerContext);
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]		
		public Type GetType()
		{
			return _IValueSerializerContext.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]		
		public object Unwrap()
		{
			return _IValueSerializerContext;
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IValueSerializerContext);
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IValueSerializerContext);
		}
	}
}
