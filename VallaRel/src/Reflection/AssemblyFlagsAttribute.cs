using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps a System.Reflection.AssemblyFlagsAttribute so COM and script clients can reach it;
	/// every member forwards to the wrapped instance.
	/// </summary>
	public class AssemblyFlagsAttribute : IClrObject
	{
		private System.Reflection.AssemblyFlagsAttribute _AssemblyFlagsAttribute;

		public AssemblyFlagsAttribute(System.Reflection.AssemblyFlagsAttribute assemblyFlagsAttribute)
		{
			_AssemblyFlagsAttribute = assemblyFlagsAttribute;
		}

		/// <summary>
		/// Builds a new native attribute from the given flags rather than wrapping an existing one.
		/// </summary>
		public AssemblyFlagsAttribute(System.Reflection.AssemblyNameFlags assemblyFlags)
		{
			_AssemblyFlagsAttribute = new System.Reflection.AssemblyFlagsAttribute(assemblyFlags);
		}

		/// <summary>
		/// Unwraps the Attribute wrapper to the native flags attribute first, then chains to the
		/// wrapping constructor.
		/// </summary>
		public AssemblyFlagsAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Reflection.AssemblyFlagsAttribute>(attribute))
		{
		}
		
		#region Implicit Casting Operators

		/// <summary>
		/// A null native attribute maps to a null wrapper, so nulls pass through the conversion
		/// unchanged.
		/// </summary>
		public static implicit operator AssemblyFlagsAttribute(System.Reflection.AssemblyFlagsAttribute assemblyFlagsAttribute)
		{
			if (assemblyFlagsAttribute != null)
			{
				return new AssemblyFlagsAttribute(assemblyFlagsAttribute);
			}

			return null;
		}

		public static implicit operator System.Reflection.AssemblyFlagsAttribute(AssemblyFlagsAttribute assemblyFlagsAttribute)
		{
			if (assemblyFlagsAttribute != null)
			{
				return assemblyFlagsAttribute._AssemblyFlagsAttribute;
			}

			return null;
		}

		/// <summary>
		/// The cast on the unwrapped value throws InvalidCastException when the ClrObject holds
		/// some other type.
		/// </summary>
		public static implicit operator AssemblyFlagsAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyFlagsAttribute((System.Reflection.AssemblyFlagsAttribute)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AssemblyFlagsAttribute assemblyFlagsAttribute)
		{
			if (assemblyFlagsAttribute != null)
			{
				return ClrUtils.AsClrObject(assemblyFlagsAttribute._AssemblyFlagsAttribute);
			}

			return null;
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// DispIds are the late-bound member numbers that script clients use; renumbering them
		/// changes which member a call reaches.
		/// </summary>
		[DispId(0)]
		public int AssemblyFlags
		{
			get { return _AssemblyFlagsAttribute.AssemblyFlags; }
		}

		[DispId(1)]
		public object TypeId
		{
			get { return _AssemblyFlagsAttribute.TypeId; }
		}

		/// <summary>
		/// Same value as TypeId, wrapped as a ClrObject for callers that cannot take a raw object.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AssemblyFlagsAttribute.TypeId); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// The argument is unwrapped first, so comparing against another wrapper compares the
		/// native attributes.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _AssemblyFlagsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyFlagsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AssemblyFlagsAttribute.GetHashCode();
		}

		[DispId(6)]
		public bool Match(object obj)
		{
			return _AssemblyFlagsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _AssemblyFlagsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _AssemblyFlagsAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _AssemblyFlagsAttribute.ToString();
		}
		
		#endregion

		#region Wrapper Methods

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AssemblyFlagsAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssemblyFlagsAttribute);
		}

		/// <summary>
		/// Hides object.GetType and reports the native attribute type; GetWrappedType returns this
		/// wrapper's own type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _AssemblyFlagsAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AssemblyFlagsAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyFlagsAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyFlagsAttribute);
		}
		
		#endregion
	}
}
