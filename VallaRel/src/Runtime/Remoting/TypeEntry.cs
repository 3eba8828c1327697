/*
 * Wraps a System.Runtime.Remoting.TypeEntry so the remoting base entry can be handled as a
 * VallaRel IClrObject. TypeName, AssemblyName, ToString, Equals and GetHashCode are forwarded to
 * the private inner instance. Implicit operators convert to and from the framework type and
 * ClrObject, keeping null as null. ActivatedClientTypeEntry produces and consumes this wrapper to
 * switch between the subtype and base-type views.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Runtime.Remoting
{
	public class TypeEntry : IClrObject
	{
		/// <summary>
		/// Set only by the constructor and never replaced, so the setters below write straight
		/// through to the framework object.
		/// </summary>
		private System.Runtime.Remoting.TypeEntry _TypeEntry;

		public TypeEntry(System.Runtime.Remoting.TypeEntry typeEntry)
		{
			_TypeEntry = typeEntry;
		}
		public static implicit operator TypeEntry(System.Runtime.Remoting.TypeEntry typeEntry)
		{
			if (typeEntry != null)
			{
				return new TypeEntry(typeEntry);
			}
			return null;
		}

		public static implicit operator System.Runtime.Remoting.TypeEntry(TypeEntry typeEntry)
		{
			if (typeEntry != null)
			{
				return typeEntry._TypeEntry;
			}
			return null;
		}
		/// <summary>
		/// Any framework subtype such as ActivatedClientTypeEntry passes this cast because it
		/// derives from TypeEntry; other non-null results throw InvalidCastException.
		/// </summary>
		public static implicit operator TypeEntry(VallaRel.ClrObject rObject)
		{
			if ((rObject != (ClrObject)null))
			{
				return new TypeEntry((System.Runtime.Remoting.TypeEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return (TypeEntry)null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Remoting.TypeEntry typeEntry)
		{
			if (typeEntry != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(typeEntry._TypeEntry);
			}
			return (ClrObject)null;
		}
		[DispId(0)]
		public String TypeName
		{
			get
			{
				return _TypeEntry.TypeName;
			}
			set
			{
				_TypeEntry.TypeName = value;
			}
		}
		[DispId(1)]
		public String AssemblyName
		{
			get
			{
				return _TypeEntry.AssemblyName;
			}
			set
			{
				_TypeEntry.AssemblyName = value;
			}
		}
		[DispId(2)]
		public override String ToString()
		{
			return _TypeEntry.ToString();
		}
		/// <summary>
		/// The argument is unwrapped before comparison, so equality is decided at the framework
		/// level; GetHashCode forwards the same way to stay consistent.
		/// </summary>
		[DispId(3)]
		public override Boolean Equals(Object obj)
		{
			return _TypeEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public Boolean Equals(VallaRel.ClrObject obj)
		{
			return _TypeEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return _TypeEntry.GetHashCode();
		}
		/// <summary>
		/// Returns the runtime type of the wrapped object, which may be a subtype such as
		/// ActivatedClientTypeEntry; GetWrappedType returns this wrapper's own type instead.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return (Type)_TypeEntry.GetType();
		}
		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(8)]
		public object Unwrap()
		{
			return _TypeEntry;
		}
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TypeEntry);
		}
		[DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TypeEntry);
		}
	}
}
