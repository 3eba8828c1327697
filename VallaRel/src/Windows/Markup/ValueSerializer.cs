/*
 * Wraps a System.Windows.Markup.ValueSerializer, the base type that DateTimeValueSerializer's
 * narrowing constructor accepts and that IValueSerializerContext.GetValueSerializerFor returns.
 * Methods route values through ClrUtils.UnwrapObject and contexts through ClrUtils.UnWrap before
 * forwarding to the framework serializer. They return bool and string results directly and pass
 * object and sequence results back through ClrUtils. The implicit conversions with the framework
 * type and ClrObject let callers move between forms, and each one maps null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// The framework type is abstract, so this wrapper has no parameterless constructor and only
	/// holds an instance passed in. Ids run from 0 to 17 and put CanConvertToString first, so they
	/// differ from DateTimeValueSerializer's ids for the same operations.
	/// </summary>
	public class ValueSerializer : IClrObject
	{
		/// <summary>
		/// Can hold any framework subclass instance; GetType reports that subclass.
		/// </summary>
		private System.Windows.Markup.ValueSerializer _ValueSerializer;
		public ValueSerializer(System.Windows.Markup.ValueSerializer valueSerializer)
		{
			this._ValueSerializer = valueSerializer;
		}

		/// <summary>
		/// Each non-null conversion makes a new wrapper.
		/// IValueSerializerContext.GetValueSerializerFor relies on this operator through its cast.
		/// </summary>
		public static implicit operator ValueSerializer(System.Windows.Markup.ValueSerializer valueSerializer)
		{
			if (valueSerializer != null)
				return new ValueSerializer(valueSerializer);
			return null;
		}
		public static implicit operator System.Windows.Markup.ValueSerializer(ValueSerializer valueSerializer)
		{
			if (valueSerializer != null)
				return valueSerializer._ValueSerializer;
			return null;
		}
		/// <summary>
		/// Throws InvalidCastException when ClrUtils.UnwrapObject yields something that is not a
		/// framework ValueSerializer. A null result becomes a wrapper around null.
		/// </summary>
		public static implicit operator ValueSerializer(ClrObject rObject)
		{
			if (rObject != null)
				return new ValueSerializer((System.Windows.Markup.ValueSerializer) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	/// <summary>
	  	/// The as operator yields null when ClrUtils.AsClrObject returns something that is not a
	  	/// ClrObject.
	  	/// </summary>
	  	public static implicit operator ClrObject(ValueSerializer valueSerializer)
		{
			if (valueSerializer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(valueSerializer._ValueSerializer) as ClrObject;
				return null;
		}

		/// <summary>
		/// The object and ClrObject overloads share one path through ClrUtils.UnwrapObject. Their
		/// separate dispatch ids let a late-bound caller pick either one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public bool CanConvertToString(object value, IValueSerializerContext context)
		{
			return (bool)(_ValueSerializer.CanConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public bool CanConvertToString(ClrObject value, IValueSerializerContext context)
		{
			return (bool)(_ValueSerializer.CanConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// Only the context is converted; the string reaches the framework serializer unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public bool CanConvertFromString(string value, IValueSerializerContext context)
		{
			return (bool)(_ValueSerializer.CanConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]		
		public string ConvertToString(object value, IValueSerializerContext context)
		{
			return (string)(_ValueSerializer.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]		
		public string ConvertToString(ClrObject value, IValueSerializerContext context)
		{
			return (string)(_ValueSerializer.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// ConvertFromString_ at id 6 returns the same framework result passed through
		/// ClrUtils.AsClrObject. C# does not allow overloads that differ only in return type, hence
		/// the separate name.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]		
		public object ConvertFromString(string value, IValueSerializerContext context)
		{
			return (object)(_ValueSerializer.ConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]		
		public ClrObject ConvertFromString_(string value, IValueSerializerContext context)
		{
			return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ValueSerializer.ConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// The framework sequence is passed to ClrUtils.Wrap&lt;GenericIEnumerable&gt; before it is
		/// returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]		
		public GenericIEnumerable TypeReferences(object value, IValueSerializerContext context)
		{
			return (GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_ValueSerializer.TypeReferences(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]		
		public GenericIEnumerable TypeReferences(ClrObject value, IValueSerializerContext context)
		{
			return (GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_ValueSerializer.TypeReferences(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]		
		public override string ToString()
		{
			return (string)(_ValueSerializer.ToString());
		}

		/// <summary>
		/// Compares the framework serializer with the ClrUtils.UnwrapObject form of the argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override bool Equals(object obj)
		{
			return (bool)(_ValueSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool Equals(ClrObject obj)
		{
			return (bool)(_ValueSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		/// <summary>
		/// Forwarded, so wrappers sharing one framework serializer give the same hash code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override int GetHashCode()
		{
			return (int)(_ValueSerializer.GetHashCode());
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the held serializer, which may be a
		/// subclass. GetWrappedType reports this wrapper's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]		
		public Type GetType()
		{
			return _ValueSerializer.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held reference, so code given it works on the same framework serializer this
		/// wrapper forwards to.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]		
		public object Unwrap()
		{
			return _ValueSerializer;
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ValueSerializer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ValueSerializer);
		}
	}
}
