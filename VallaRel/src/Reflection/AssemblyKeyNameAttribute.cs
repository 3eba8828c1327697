using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps a System.Reflection.AssemblyKeyNameAttribute for COM and script clients; members
	/// forward to the wrapped instance.
	/// </summary>
	public class AssemblyKeyNameAttribute : IClrObject
	{
		private System.Reflection.AssemblyKeyNameAttribute _AssemblyKeyNameAttribute;

		public AssemblyKeyNameAttribute(System.Reflection.AssemblyKeyNameAttribute assemblyKeyNameAttribute)
		{
			_AssemblyKeyNameAttribute = assemblyKeyNameAttribute;
		}

		/// <summary>
		/// Builds a new native attribute holding the given key container name.
		/// </summary>
		public AssemblyKeyNameAttribute(string keyName)
		{
			_AssemblyKeyNameAttribute = new System.Reflection.AssemblyKeyNameAttribute(keyName);
		}

		/// <summary>
		/// Unwraps the Attribute wrapper to the native key name attribute, then wraps that result.
		/// </summary>
		public AssemblyKeyNameAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyKeyNameAttribute>(attribute))
		{
		}

		#region Implicit Casting Operators

		/// <summary>
		/// Null maps to null in every conversion operator, so missing attributes stay missing.
		/// </summary>
		public static implicit operator AssemblyKeyNameAttribute(System.Reflection.AssemblyKeyNameAttribute assemblyKeyNameAttribute)
		{
			if (assemblyKeyNameAttribute != null)
			{
				return new AssemblyKeyNameAttribute(assemblyKeyNameAttribute);
			}

			return null;
		}

		public static implicit operator System.Reflection.AssemblyKeyNameAttribute(AssemblyKeyNameAttribute assemblyKeyNameAttribute)
		{
			if (assemblyKeyNameAttribute != null)
			{
				return assemblyKeyNameAttribute._AssemblyKeyNameAttribute;
			}

			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the ClrObject wraps something other than a key name
		/// attribute.
		/// </summary>
		public static implicit operator AssemblyKeyNameAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyKeyNameAttribute((System.Reflection.AssemblyKeyNameAttribute)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AssemblyKeyNameAttribute assemblyKeyNameAttribute)
		{
			if (assemblyKeyNameAttribute != null)
			{
				return ClrUtils.AsClrObject(assemblyKeyNameAttribute._AssemblyKeyNameAttribute);
			}

			return null;
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// DispIds fix the late-bound member numbers; renumbering breaks existing script callers.
		/// </summary>
		[DispId(0)]
		public string KeyName
		{
			get { return _AssemblyKeyNameAttribute.KeyName; }
		}

		[DispId(1)]
		public object TypeId
		{
			get { return _AssemblyKeyNameAttribute.TypeId; }
		}

		[DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AssemblyKeyNameAttribute.TypeId); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unwraps the argument so a wrapper compares equal to the native attribute it holds.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _AssemblyKeyNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyKeyNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AssemblyKeyNameAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(object obj)
		{
			return _AssemblyKeyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _AssemblyKeyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _AssemblyKeyNameAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _AssemblyKeyNameAttribute.ToString();
		}
		
		#endregion

		#region Wrapper Methods

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AssemblyKeyNameAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssemblyKeyNameAttribute);
		}

		/// <summary>
		/// Reports the native attribute type; use GetWrappedType for this wrapper's type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _AssemblyKeyNameAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AssemblyKeyNameAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyKeyNameAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyKeyNameAttribute);
		}
		
		#endregion
	}
}
