/*
 * Wraps a System.Runtime.Remoting.ActivatedClientTypeEntry in a VallaRel object, and most members
 * simply forward to the one private field that holds it. An instance comes from one of three
 * sources: the framework constructors (type name, assembly name and URL, or a Type and URL), an
 * existing framework object, or a TypeEntry wrapper. Implicit operators convert among this
 * wrapper, the framework type and ClrObject, and each maps null to null. Members carry sequential
 * DispId values so they can be reached by dispatch id.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Contexts;
using System.Runtime.Remoting;


namespace VallaRel.Runtime.Remoting
{
	public class ActivatedClientTypeEntry : IClrObject
	{
		/// <summary>
		/// The wrapper's only state, assigned once in a constructor and never replaced, so the
		/// property setters change the framework object itself and anyone holding that reference
		/// sees it.
		/// </summary>
		private System.Runtime.Remoting.ActivatedClientTypeEntry _ActivatedClientTypeEntry;

		public ActivatedClientTypeEntry(System.Runtime.Remoting.ActivatedClientTypeEntry activatedClientTypeEntry)
		{
			_ActivatedClientTypeEntry = activatedClientTypeEntry;
		}

		public ActivatedClientTypeEntry(String typeName, String assemblyName, String appUrl)
		{
			_ActivatedClientTypeEntry = new System.Runtime.Remoting.ActivatedClientTypeEntry(typeName, assemblyName, appUrl);
		}

		public ActivatedClientTypeEntry(Type type, String appUrl)
		{
			_ActivatedClientTypeEntry = new System.Runtime.Remoting.ActivatedClientTypeEntry((System.Type)type, appUrl);
		}

		/// <summary>
		/// ClrUtils.UnWrap narrows the base-class wrapper to the framework subtype, then the result
		/// is handed to the wrapping constructor; the TypeEntry is expected to hold an activated
		/// client entry.
		/// </summary>
		public ActivatedClientTypeEntry(TypeEntry typeentry)
			: this(ClrUtils.UnWrap<System.Runtime.Remoting.ActivatedClientTypeEntry>(typeentry))
		{
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so null checks on either side
		/// keep working after conversion.
		/// </summary>
		public static implicit operator ActivatedClientTypeEntry(System.Runtime.Remoting.ActivatedClientTypeEntry activatedClientTypeEntry)
		{
			if (activatedClientTypeEntry != null)
			{
				return new ActivatedClientTypeEntry(activatedClientTypeEntry);
			}
			return null;
		}

		public static implicit operator System.Runtime.Remoting.ActivatedClientTypeEntry(ActivatedClientTypeEntry activatedClientTypeEntry)
		{
			if (activatedClientTypeEntry != null)
			{
				return activatedClientTypeEntry._ActivatedClientTypeEntry;
			}
			return null;
		}
		/// <summary>
		/// A non-null result of ClrUtils.UnwrapObject that is not an ActivatedClientTypeEntry makes
		/// this cast throw InvalidCastException.
		/// </summary>
		public static implicit operator ActivatedClientTypeEntry(VallaRel.ClrObject rObject)
		{
			if ((rObject != (ClrObject)null))
			{
				return new ActivatedClientTypeEntry((System.Runtime.Remoting.ActivatedClientTypeEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return (ActivatedClientTypeEntry)null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Remoting.ActivatedClientTypeEntry activatedClientTypeEntry)
		{
			if (activatedClientTypeEntry != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(activatedClientTypeEntry._ActivatedClientTypeEntry);
			}
			return (ClrObject)null;
		}
		/// <summary>
		/// DispIds run from 0 upward in declaration order; callers binding by id depend on these
		/// numbers, so reordering or renumbering changes which member they reach.
		/// </summary>
		[DispId(0)]
		public String ApplicationUrl
		{
			get
			{
				return _ActivatedClientTypeEntry.ApplicationUrl;
			}
		}
		[DispId(1)]
		public Type ObjectType
		{
			get
			{
				return (Type)_ActivatedClientTypeEntry.ObjectType;
			}
		}
		[DispId(2)]
		public VallaRel.Runtime.Remoting.Contexts.IContextAttributeArray ContextAttributes
		{
			get
			{
				return (VallaRel.Runtime.Remoting.Contexts.IContextAttributeArray)_ActivatedClientTypeEntry.ContextAttributes;
			}
			set
			{
				_ActivatedClientTypeEntry.ContextAttributes = (System.Runtime.Remoting.Contexts.IContextAttribute[])value;
			}
		}
		[DispId(3)]
		public String TypeName
		{
			get
			{
				return _ActivatedClientTypeEntry.TypeName;
			}
			set
			{
				_ActivatedClientTypeEntry.TypeName = value;
			}
		}
		[DispId(4)]
		public String AssemblyName
		{
			get
			{
				return _ActivatedClientTypeEntry.AssemblyName;
			}
			set
			{
				_ActivatedClientTypeEntry.AssemblyName = value;
			}
		}
		[DispId(5)]
		public override String ToString()
		{
			return _ActivatedClientTypeEntry.ToString();
		}
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the framework Equals compares
		/// against what that helper returns rather than against a VallaRel wrapper.
		/// </summary>
		[DispId(6)]
		public override Boolean Equals(Object obj)
		{
			return _ActivatedClientTypeEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public Boolean Equals(VallaRel.ClrObject obj)
		{
			return _ActivatedClientTypeEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwards the same way as Equals, so hash codes stay consistent with equality when
		/// wrappers are used as keys.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			return _ActivatedClientTypeEntry.GetHashCode();
		}
		/// <summary>
		/// Counterpart of the TypeEntry constructor: it exposes the inner object through the
		/// base-class wrapper via ClrUtils.Wrap.
		/// </summary>
		[DispId(9)]
		public VallaRel.Runtime.Remoting.TypeEntry AsTypeEntry()
		{
			return VallaRel.Common.ClrUtils.Wrap<TypeEntry>(_ActivatedClientTypeEntry);
		}
		/// <summary>
		/// Hides object.GetType with new and returns the wrapped framework object's runtime type;
		/// GetWrappedType calls base.GetType and so returns this wrapper class's type.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return (Type)_ActivatedClientTypeEntry.GetType();
		}
		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the inner reference itself, so changes made through it show up in this wrapper.
		/// </summary>
		[DispId(12)]
		public object Unwrap()
		{
			return _ActivatedClientTypeEntry;
		}
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ActivatedClientTypeEntry);
		}
		[DispId(14)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ActivatedClientTypeEntry);
		}
	}
}
