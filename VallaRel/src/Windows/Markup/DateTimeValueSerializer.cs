/*
 * Wraps a System.Windows.Markup.DateTimeValueSerializer so it can be reached through the VallaRel
 * ClrObject layer and COM-style dispatch. The private field holds the framework instance. Each
 * serializer method hands its wrapper arguments to VallaRel.Common.ClrUtils, forwards the call to
 * that instance, and sends results that are not plain bool, string or int back through ClrUtils.
 * The implicit operators convert both ways between this wrapper, the framework type and ClrObject,
 * so callers can pass whichever form they hold. Serializer contexts arrive as the
 * IValueSerializerContext wrapper and are unwrapped before each call.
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
	/// Dispatch ids are fixed literals from 0 to 18, one per member and per overload. A late-bound
	/// caller that has stored an id keeps reaching the same member only while these attribute
	/// values stay as they are.
	/// </summary>
	public class DateTimeValueSerializer : IClrObject
	{
		/// <summary>
		/// The wrapped framework instance. Every forwarding member dereferences it, so a wrapper
		/// built around null throws NullReferenceException from those members.
		/// </summary>
		private System.Windows.Markup.DateTimeValueSerializer _DateTimeValueSerializer;
		/// <summary>
		/// Stores the framework instance as given, with no null check; the implicit operator below
		/// is the null-aware route.
		/// </summary>
		public DateTimeValueSerializer(System.Windows.Markup.DateTimeValueSerializer dateTimeValueSerializer)
		{
			this._DateTimeValueSerializer = dateTimeValueSerializer;
		}

		/// <summary>
		/// Creates a fresh framework serializer, so a wrapper made this way never holds null.
		/// </summary>
		public DateTimeValueSerializer()
		{
			this._DateTimeValueSerializer = new System.Windows.Markup.DateTimeValueSerializer();
		}

		/// <summary>
		/// Narrows a base-class ValueSerializer wrapper. ClrUtils.UnWrap extracts the framework
		/// object as the date-time type, and the raw-instance constructor stores it.
		/// AsValueSerializer goes the other way.
		/// </summary>
		public DateTimeValueSerializer(ValueSerializer valueserializer) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.DateTimeValueSerializer>(valueserializer))
		{
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around null. Each non-null conversion
		/// allocates a new wrapper, so converting one instance twice gives two distinct wrapper
		/// objects.
		/// </summary>
		public static implicit operator DateTimeValueSerializer(System.Windows.Markup.DateTimeValueSerializer dateTimeValueSerializer)
		{
			if (dateTimeValueSerializer != null)
				return new DateTimeValueSerializer(dateTimeValueSerializer);
			return null;
		}
		public static implicit operator System.Windows.Markup.DateTimeValueSerializer(DateTimeValueSerializer dateTimeValueSerializer)
		{
			if (dateTimeValueSerializer != null)
				return dateTimeValueSerializer._DateTimeValueSerializer;
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields an
		/// object of another type. A null result passes the cast and becomes a wrapper around null.
		/// </summary>
		public static implicit operator DateTimeValueSerializer(ClrObject rObject)
		{
			if (rObject != null)
				return new DateTimeValueSerializer((System.Windows.Markup.DateTimeValueSerializer) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	/// <summary>
	  	/// Because of the as operator, a ClrUtils.AsClrObject result that is not a ClrObject comes
	  	/// back as null instead of throwing.
	  	/// </summary>
	  	public static implicit operator ClrObject(DateTimeValueSerializer dateTimeValueSerializer)
		{
			if (dateTimeValueSerializer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dateTimeValueSerializer._DateTimeValueSerializer) as ClrObject;
				return null;
		}

		/// <summary>
		/// The string is forwarded unchanged; only the context is converted, by ClrUtils.UnWrap,
		/// before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public bool CanConvertFromString(string value, IValueSerializerContext context)
		{
			return (bool)(_DateTimeValueSerializer.CanConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// Both overloads take the same path through ClrUtils.UnwrapObject. The ClrObject overload
		/// has its own dispatch id, so a caller holding a ClrObject can select it directly.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public bool CanConvertToString(object value, IValueSerializerContext context)
		{
			return (bool)(_DateTimeValueSerializer.CanConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public bool CanConvertToString(ClrObject value, IValueSerializerContext context)
		{
			return (bool)(_DateTimeValueSerializer.CanConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// Returns the framework result as a plain object. ConvertFromString_ at id 4 returns the
		/// same result passed through ClrUtils.AsClrObject; it needs the trailing underscore
		/// because C# cannot overload methods that differ only in return type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]		
		public object ConvertFromString(string value, IValueSerializerContext context)
		{
			return (object)(_DateTimeValueSerializer.ConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]		
		public ClrObject ConvertFromString_(string value, IValueSerializerContext context)
		{
			return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_DateTimeValueSerializer.ConvertFromString(value, (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]		
		public string ConvertToString(object value, IValueSerializerContext context)
		{
			return (string)(_DateTimeValueSerializer.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]		
		public string ConvertToString(ClrObject value, IValueSerializerContext context)
		{
			return (string)(_DateTimeValueSerializer.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// The sequence from the framework TypeReferences goes through
		/// ClrUtils.Wrap&lt;GenericIEnumerable&gt; before it is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]		
		public GenericIEnumerable TypeReferences(object value, IValueSerializerContext context)
		{
			return (GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_DateTimeValueSerializer.TypeReferences(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]		
		public GenericIEnumerable TypeReferences(ClrObject value, IValueSerializerContext context)
		{
			return (GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_DateTimeValueSerializer.TypeReferences(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Windows.Markup.IValueSerializerContext) VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context)));
		}

		/// <summary>
		/// ToString, Equals and GetHashCode all forward to the framework instance, so two wrappers
		/// around the same instance give the same hash code. Equals compares that instance with the
		/// ClrUtils.UnwrapObject form of the argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]		
		public override string ToString()
		{
			return (string)(_DateTimeValueSerializer.ToString());
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public override bool Equals(object obj)
		{
			return (bool)(_DateTimeValueSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool Equals(ClrObject obj)
		{
			return (bool)(_DateTimeValueSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override int GetHashCode()
		{
			return (int)(_DateTimeValueSerializer.GetHashCode());
		}

		/// <summary>
		/// Passes the framework instance to ClrUtils.Wrap&lt;ValueSerializer&gt;, giving the
		/// base-class form that the ValueSerializer-taking constructor accepts.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]		
		public ValueSerializer AsValueSerializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<ValueSerializer>(_DateTimeValueSerializer);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the framework instance, while
		/// GetWrappedType reports this wrapper's own type through base.GetType(). For a wrapper
		/// made with the parameterless constructor, GetType gives
		/// System.Windows.Markup.DateTimeValueSerializer and GetWrappedType gives
		/// VallaRel.Windows.Markup.DateTimeValueSerializer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]		
		public Type GetType()
		{
			return _DateTimeValueSerializer.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held reference itself. AsPointer and AsClrObject hand that same field to
		/// ClrUtils.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]		
		public object Unwrap()
		{
			return _DateTimeValueSerializer;
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DateTimeValueSerializer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DateTimeValueSerializer);
		}
	}
}
