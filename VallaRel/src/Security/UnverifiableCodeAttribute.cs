/*
 * Wraps a System.Security.UnverifiableCodeAttribute as an IClrObject, keeping it in one private
 * field that the methods and properties read from. Values cross the boundary through ClrUtils:
 * arguments are unwrapped with UnwrapObject before they reach the held attribute, and results are
 * rewrapped with AsClrObject or Wrap. Implicit operators convert to and from the system attribute
 * and ClrObject, and pass null through as null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Security
{
	public class UnverifiableCodeAttribute : IClrObject
	{
		/// <summary>
		/// Shared by reference: Unwrap and the conversion to the system type return this same
		/// instance rather than a copy.
		/// </summary>
		private System.Security.UnverifiableCodeAttribute _UnverifiableCodeAttribute;
		public UnverifiableCodeAttribute(System.Security.UnverifiableCodeAttribute unverifiableCodeAttribute)
		{
			// Stored without a null check, so a null here makes every later forwarded member throw
			// NullReferenceException.
			_UnverifiableCodeAttribute = unverifiableCodeAttribute;
		}
		public UnverifiableCodeAttribute()
		{
			_UnverifiableCodeAttribute = new System.Security.UnverifiableCodeAttribute();
		}
		/// <summary>
		/// Accepts the library's Attribute wrapper and passes the system attribute obtained by
		/// ClrUtils.UnWrap to the first constructor.
		/// </summary>
		public UnverifiableCodeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Security.UnverifiableCodeAttribute>(attribute))
		{
		}
		public static implicit operator UnverifiableCodeAttribute(System.Security.UnverifiableCodeAttribute unverifiableCodeAttribute)
		{
			if ((unverifiableCodeAttribute != null))
			{
				return new UnverifiableCodeAttribute(unverifiableCodeAttribute);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Security.UnverifiableCodeAttribute(UnverifiableCodeAttribute unverifiableCodeAttribute)
		{
			if ((unverifiableCodeAttribute != null))
			{
				return unverifiableCodeAttribute._UnverifiableCodeAttribute;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator UnverifiableCodeAttribute(ClrObject rObject)
		{
			if ((rObject != null))
			{
				// UnwrapObject's result goes through an explicit cast. The cast throws
				// InvalidCastException for an object of another type, and lets null through into
				// the field.
				return new UnverifiableCodeAttribute(((System.Security.UnverifiableCodeAttribute)(ClrUtils.UnwrapObject(rObject))));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(UnverifiableCodeAttribute unverifiableCodeAttribute)
		{
			if ((unverifiableCodeAttribute != null))
			{
				// A null wrapper yields null without calling ClrUtils.AsClrObject.
				return ClrUtils.AsClrObject(unverifiableCodeAttribute._UnverifiableCodeAttribute);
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
				return _UnverifiableCodeAttribute.TypeId;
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
				return ClrUtils.AsClrObject(_UnverifiableCodeAttribute.TypeId);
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
			// Comparing unwraps the argument first, and Match below follows the same path.
			// GetHashCode forwards too, which keeps equality and hashing tied to the held
			// attribute.
			return _UnverifiableCodeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Equals(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _UnverifiableCodeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  int GetHashCode();
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _UnverifiableCodeAttribute.GetHashCode();
		}
		/// <summary>
		///  bool Match(
		///   object obj
		/// );
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
			return _UnverifiableCodeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Match(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _UnverifiableCodeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool IsDefaultAttribute();
		/// </summary>
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			// IsDefaultAttribute and ToString return the held attribute's answers unchanged.
			return _UnverifiableCodeAttribute.IsDefaultAttribute();
		}
		/// <summary>
		///  string ToString();
		/// </summary>
		[DispId(8)]
		public override string ToString()
		{
			return _UnverifiableCodeAttribute.ToString();
		}
		/// <summary>
		///  Attribute AsAttribute();
		/// </summary>
		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_UnverifiableCodeAttribute);
		}
		/// <summary>
		///  _Attribute AsIAttribute();
		/// </summary>
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UnverifiableCodeAttribute);
		}
		/// <summary>
		///  Type GetType();
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			// Because of the new modifier, this answers with the held attribute's type, while
			// GetWrappedType reports the wrapper's.
			return (Type)_UnverifiableCodeAttribute.GetType();
		}
		/// <summary>
		///  Type GetWrappedType();
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding GetType declared in this class, so this reports the
			// wrapper's own type.
			return (Type)(base.GetType());
		}
		/// <summary>
		///  object Unwrap();
		/// </summary>
		[DispId(13)]
		public object Unwrap()
		{
			return _UnverifiableCodeAttribute;
		}
		/// <summary>
		///  IntPtr AsPointer();
		/// </summary>
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_UnverifiableCodeAttribute);
		}
		/// <summary>
		///  ClrObject AsClrObject();
		/// </summary>
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_UnverifiableCodeAttribute);
		}
	}
}
