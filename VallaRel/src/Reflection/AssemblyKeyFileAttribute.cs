using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps a System.Reflection.AssemblyKeyFileAttribute for COM and script clients; members
	/// forward to the wrapped instance.
	/// </summary>
	public class AssemblyKeyFileAttribute : IClrObject
	{
		private System.Reflection.AssemblyKeyFileAttribute _AssemblyKeyFileAttribute;

		public AssemblyKeyFileAttribute(System.Reflection.AssemblyKeyFileAttribute assemblyKeyFileAttribute)
		{
			_AssemblyKeyFileAttribute = assemblyKeyFileAttribute;
		}

		/// <summary>
		/// Builds a new native attribute naming the given key file.
		/// </summary>
		public AssemblyKeyFileAttribute(string keyFile)
		{
			_AssemblyKeyFileAttribute = new System.Reflection.AssemblyKeyFileAttribute(keyFile);
		}

		/// <summary>
		/// Unwraps the Attribute wrapper into the native key file attribute before wrapping it.
		/// </summary>
		public AssemblyKeyFileAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyKeyFileAttribute>(attribute))
		{
		}

		#region Implicit Casting Operators

		/// <summary>
		/// A null input gives null, and the other conversion operators follow the same rule.
		/// </summary>
		public static implicit operator AssemblyKeyFileAttribute(System.Reflection.AssemblyKeyFileAttribute assemblyKeyFileAttribute)
		{
			if (assemblyKeyFileAttribute != null)
			{
				return new AssemblyKeyFileAttribute(assemblyKeyFileAttribute);
			}

			return null;
		}

		public static implicit operator System.Reflection.AssemblyKeyFileAttribute(AssemblyKeyFileAttribute assemblyKeyFileAttribute)
		{
			if (assemblyKeyFileAttribute != null)
			{
				return assemblyKeyFileAttribute._AssemblyKeyFileAttribute;
			}

			return null;
		}

		/// <summary>
		/// Casting the unwrapped object throws InvalidCastException if the ClrObject holds another
		/// type.
		/// </summary>
		public static implicit operator AssemblyKeyFileAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyKeyFileAttribute((System.Reflection.AssemblyKeyFileAttribute)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AssemblyKeyFileAttribute assemblyKeyFileAttribute)
		{
			if (assemblyKeyFileAttribute != null)
			{
				return ClrUtils.AsClrObject(assemblyKeyFileAttribute._AssemblyKeyFileAttribute);
			}

			return null;
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// DispIds are what late-bound callers bind to; keep them stable.
		/// </summary>
		[DispId(0)]
		public string KeyFile
		{
			get { return _AssemblyKeyFileAttribute.KeyFile; }
		}

		[DispId(1)]
		public object TypeId
		{
			get { return _AssemblyKeyFileAttribute.TypeId; }
		}

		[DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AssemblyKeyFileAttribute.TypeId); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unwraps the argument, so this compares native attributes rather than wrapper identity.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _AssemblyKeyFileAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyKeyFileAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AssemblyKeyFileAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(object obj)
		{
			return _AssemblyKeyFileAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _AssemblyKeyFileAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _AssemblyKeyFileAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _AssemblyKeyFileAttribute.ToString();
		}
		
		#endregion

		#region Wrapper Methods

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AssemblyKeyFileAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssemblyKeyFileAttribute);
		}

		/// <summary>
		/// Hides object.GetType to report the native attribute type; GetWrappedType still returns
		/// the wrapper type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _AssemblyKeyFileAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AssemblyKeyFileAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyKeyFileAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyKeyFileAttribute);
		}
		
		#endregion
	}
}
