/*
 * Wraps a System.Security.SuppressUnmanagedCodeSecurityAttribute behind IClrObject so the rest of
 * the library can hold it as one of its own objects. A single private field keeps the underlying
 * instance. Members forward to it, unwrapping arguments with ClrUtils.UnwrapObject and wrapping
 * results with ClrUtils.AsClrObject or ClrUtils.Wrap. Four implicit operators convert between this
 * wrapper, the system attribute and ClrObject, and each one turns null into null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Security
{
	public class SuppressUnmanagedCodeSecurityAttribute : IClrObject
	{
		/// <summary>
		/// Members use this field without a null check, so a wrapper built around null throws
		/// NullReferenceException on its first forwarded call.
		/// </summary>
		private System.Security.SuppressUnmanagedCodeSecurityAttribute _SuppressUnmanagedCodeSecurityAttribute;
		public SuppressUnmanagedCodeSecurityAttribute(System.Security.SuppressUnmanagedCodeSecurityAttribute suppressUnmanagedCodeSecurityAttribute)
		{
			_SuppressUnmanagedCodeSecurityAttribute = suppressUnmanagedCodeSecurityAttribute;
		}
		public SuppressUnmanagedCodeSecurityAttribute()
		{
			// Builds a fresh system attribute, so this wrapper starts out as its only holder.
			_SuppressUnmanagedCodeSecurityAttribute = new System.Security.SuppressUnmanagedCodeSecurityAttribute();
		}
		/// <summary>
		/// Chains to the first constructor with whatever ClrUtils.UnWrap yields for the system type
		/// from the given Attribute wrapper.
		/// </summary>
		public SuppressUnmanagedCodeSecurityAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Security.SuppressUnmanagedCodeSecurityAttribute>(attribute))
		{
		}
		public static implicit operator SuppressUnmanagedCodeSecurityAttribute(System.Security.SuppressUnmanagedCodeSecurityAttribute suppressUnmanagedCodeSecurityAttribute)
		{
			// Null maps to null rather than to a wrapper around null, so callers' null checks
			// still work after the conversion.
			if ((suppressUnmanagedCodeSecurityAttribute != null))
			{
				return new SuppressUnmanagedCodeSecurityAttribute(suppressUnmanagedCodeSecurityAttribute);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Security.SuppressUnmanagedCodeSecurityAttribute(SuppressUnmanagedCodeSecurityAttribute suppressUnmanagedCodeSecurityAttribute)
		{
			if ((suppressUnmanagedCodeSecurityAttribute != null))
			{
				// Hands back the held reference itself, so a round trip returns the very same
				// attribute object.
				return suppressUnmanagedCodeSecurityAttribute._SuppressUnmanagedCodeSecurityAttribute;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator SuppressUnmanagedCodeSecurityAttribute(ClrObject rObject)
		{
			if ((rObject != null))
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is of
				// some other type. A null result passes the cast and leaves the new wrapper's
				// field null.
				return new SuppressUnmanagedCodeSecurityAttribute(((System.Security.SuppressUnmanagedCodeSecurityAttribute)(ClrUtils.UnwrapObject(rObject))));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(SuppressUnmanagedCodeSecurityAttribute suppressUnmanagedCodeSecurityAttribute)
		{
			if ((suppressUnmanagedCodeSecurityAttribute != null))
			{
				return ClrUtils.AsClrObject(suppressUnmanagedCodeSecurityAttribute._SuppressUnmanagedCodeSecurityAttribute);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		///  optional Object TypeID { get; }
		/// </summary>
		[DispId(0)]
		public object TypeId
		{
			get
			{
				// TypeId gives the underlying value as it is. TypeId_ below gives the same value
				// passed through ClrUtils.AsClrObject, under its own DispId.
				return _SuppressUnmanagedCodeSecurityAttribute.TypeId;
			}
		}
		/// <summary>
		///  optional ClrObject TypeID { get; }
		/// </summary>
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_SuppressUnmanagedCodeSecurityAttribute.TypeId);
			}
		}
		/// <summary>
		///  bool Equals(
		///   object obj
		/// );
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, and GetHashCode also forwards to the
			// held instance. Both therefore reflect the underlying attribute rather than the
			// wrapper's identity.
			return _SuppressUnmanagedCodeSecurityAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Equals(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _SuppressUnmanagedCodeSecurityAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  int GetHashCode();
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _SuppressUnmanagedCodeSecurityAttribute.GetHashCode();
		}
		/// <summary>
		///  bool Match(
		///   object obj
		/// );
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
			return _SuppressUnmanagedCodeSecurityAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Match(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _SuppressUnmanagedCodeSecurityAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool IsDefaultAttribute();
		/// </summary>
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _SuppressUnmanagedCodeSecurityAttribute.IsDefaultAttribute();
		}
		/// <summary>
		///  string ToString();
		/// </summary>
		[DispId(8)]
		public override string ToString()
		{
			return _SuppressUnmanagedCodeSecurityAttribute.ToString();
		}
		/// <summary>
		///  Attribute AsAttribute();
		/// </summary>
		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_SuppressUnmanagedCodeSecurityAttribute);
		}
		/// <summary>
		///  _Attribute AsIAttribute();
		/// </summary>
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SuppressUnmanagedCodeSecurityAttribute);
		}
		/// <summary>
		///  Type GetType();
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			// Hides object.GetType so callers see the held attribute's runtime type.
			// GetWrappedType reports this wrapper's own type through base.GetType.
			return (Type)_SuppressUnmanagedCodeSecurityAttribute.GetType();
		}
		/// <summary>
		///  Type GetWrappedType();
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}
		/// <summary>
		///  object Unwrap();
		/// </summary>
		[DispId(13)]
		public object Unwrap()
		{
			return _SuppressUnmanagedCodeSecurityAttribute;
		}
		/// <summary>
		///  IntPtr AsPointer();
		/// </summary>
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SuppressUnmanagedCodeSecurityAttribute);
		}
		/// <summary>
		///  ClrObject AsClrObject();
		/// </summary>
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SuppressUnmanagedCodeSecurityAttribute);
		}
	}
}
