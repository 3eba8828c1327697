/*
 * Wraps a framework System.Linq.Expressions.ElementInit, the Add-method call and argument
 * expressions of one list-initializer entry, so that COM callers can read and update it. The
 * implicit conversions to and from the framework type and ClrObject each map null to null, and a
 * ClrObject is unwrapped and cast on the way in. Members forward to the inner object, unwrapping
 * their arguments and re-wrapping their results in this library's wrapper types.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
	[ComVisible(true)]
	[Guid("E6D9EB69-8911-4098-A5CB-60DC38C9DC56")]
	public class ElementInit : IClrObject
	{
		private global::System.Linq.Expressions.ElementInit _ElementInit;

		public ElementInit(global::System.Linq.Expressions.ElementInit elementInit)
		{
			_ElementInit = elementInit;
		}

		public static implicit operator ElementInit(global::System.Linq.Expressions.ElementInit elementInit)
		{
			if (elementInit != null)
			{
				return new ElementInit(elementInit);
			}
			return null;
		}

		public static implicit operator global::System.Linq.Expressions.ElementInit(ElementInit elementInit)
		{
			if (elementInit != null)
			{
				return elementInit._ElementInit;
			}
			return null;
		}

		/// <summary>
		/// An inner object that is not a framework ElementInit makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ElementInit(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new ElementInit((global::System.Linq.Expressions.ElementInit)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ElementInit elementInit)
		{
			if (elementInit != null)
			{
				return ClrUtils.AsClrObject( elementInit._ElementInit);
			}
			return null;
		}

		[DispId(0)]
		public MethodInfo AddMethod
		{
			get
			{
				return (MethodInfo)_ElementInit.AddMethod;
			}
		}

		[DispId(1)]
		public GenericReadOnlyCollection Arguments
		{
			get
			{
				return ClrUtils.Wrap<GenericReadOnlyCollection>(_ElementInit.Arguments);
			}
		}

		[DispId(2)]
		public override string ToString()
		{
			return _ElementInit.ToString();
		}

		[DispId(3)]
		public ElementInit Update(GenericIEnumerable arguments)
		{
			// The argument sequence is unwrapped and cast to IEnumerable<Expression>, and the
			// framework result comes back through the implicit conversion, so each call returns a
			// new wrapper.
			return (ElementInit)_ElementInit.Update((IEnumerable<global::System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwrapping lets a wrapper compare equal to another wrapper over the same inner
			// object, or to that object itself.
			return _ElementInit.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ElementInit.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _ElementInit.GetHashCode();
		}

		[DispId(7)]
		public Type GetType()
		{
			return (Type)_ElementInit.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			// Calls object.GetType on this wrapper, so it reports the wrapper class, whereas
			// GetType reports the inner framework type.
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _ElementInit;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ElementInit);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ElementInit);
		}
	}
}
