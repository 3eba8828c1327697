using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps a System.Reflection.AssemblyInformationalVersionAttribute for COM and script clients;
	/// members forward to the wrapped instance.
	/// </summary>
	public class AssemblyInformationalVersionAttribute : IClrObject
	{
		private System.Reflection.AssemblyInformationalVersionAttribute _AssemblyInformationalVersionAttribute;

		public AssemblyInformationalVersionAttribute(System.Reflection.AssemblyInformationalVersionAttribute assemblyInformationalVersionAttribute)
		{
			_AssemblyInformationalVersionAttribute = assemblyInformationalVersionAttribute;
		}

		/// <summary>
		/// Creates a fresh native attribute holding the given informational version string.
		/// </summary>
		public AssemblyInformationalVersionAttribute(string informationalVersion)
		{
			_AssemblyInformationalVersionAttribute = new System.Reflection.AssemblyInformationalVersionAttribute(informationalVersion);
		}

		/// <summary>
		/// Unwraps the Attribute wrapper to the native attribute, then wraps that result.
		/// </summary>
		public AssemblyInformationalVersionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyInformationalVersionAttribute>(attribute))
		{
		}
		
		#region Implicit Casting Operators

		/// <summary>
		/// Null converts to null here and in the other operators, so optional attributes survive
		/// round trips.
		/// </summary>
		public static implicit operator AssemblyInformationalVersionAttribute(System.Reflection.AssemblyInformationalVersionAttribute assemblyInformationalVersionAttribute)
		{
			if (assemblyInformationalVersionAttribute != null)
			{
				return new AssemblyInformationalVersionAttribute(assemblyInformationalVersionAttribute);
			}

			return null;
		}

		public static implicit operator System.Reflection.AssemblyInformationalVersionAttribute(AssemblyInformationalVersionAttribute assemblyInformationalVersionAttribute)
		{
			if (assemblyInformationalVersionAttribute != null)
			{
				return assemblyInformationalVersionAttribute._AssemblyInformationalVersionAttribute;
			}

			return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the ClrObject wraps something other than an
		/// informational version attribute.
		/// </summary>
		public static implicit operator AssemblyInformationalVersionAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyInformationalVersionAttribute((System.Reflection.AssemblyInformationalVersionAttribute)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AssemblyInformationalVersionAttribute assemblyInformationalVersionAttribute)
		{
			if (assemblyInformationalVersionAttribute != null)
			{
				return ClrUtils.AsClrObject(assemblyInformationalVersionAttribute._AssemblyInformationalVersionAttribute);
			}

			return null;
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// DispIds fix the late-bound member numbers; changing them changes which member script
		/// callers reach.
		/// </summary>
		[DispId(0)]
		public string InformationalVersion
		{
			get { return _AssemblyInformationalVersionAttribute.InformationalVersion; }
		}

		[DispId(1)]
		public object TypeId
		{
			get { return _AssemblyInformationalVersionAttribute.TypeId; }
		}

		/// <summary>
		/// TypeId wrapped as a ClrObject for clients that cannot handle a plain object.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AssemblyInformationalVersionAttribute.TypeId); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unwraps the argument so that two wrappers around equal native attributes compare equal.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _AssemblyInformationalVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyInformationalVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AssemblyInformationalVersionAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(object obj)
		{
			return _AssemblyInformationalVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _AssemblyInformationalVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _AssemblyInformationalVersionAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _AssemblyInformationalVersionAttribute.ToString();
		}
		
		#endregion

		#region Wrapper Methods

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AssemblyInformationalVersionAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssemblyInformationalVersionAttribute);
		}

		/// <summary>
		/// Returns the native attribute type, not this wrapper's type; GetWrappedType gives the
		/// wrapper type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _AssemblyInformationalVersionAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AssemblyInformationalVersionAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyInformationalVersionAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyInformationalVersionAttribute);
		}
		
		#endregion
	}
}
