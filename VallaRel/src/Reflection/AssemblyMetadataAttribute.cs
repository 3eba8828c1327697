using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps a System.Reflection.AssemblyMetadataAttribute for COM and script clients; members
	/// forward to the wrapped instance.
	/// </summary>
	public class AssemblyMetadataAttribute : IClrObject
	{
		private System.Reflection.AssemblyMetadataAttribute _AssemblyMetadataAttribute;

		public AssemblyMetadataAttribute(System.Reflection.AssemblyMetadataAttribute assemblyMetadataAttribute)
		{
			_AssemblyMetadataAttribute = assemblyMetadataAttribute;
		}

		/// <summary>
		/// Creates a native key/value metadata attribute from the given pair.
		/// </summary>
		public AssemblyMetadataAttribute(string key, string value)
		{
			_AssemblyMetadataAttribute = new System.Reflection.AssemblyMetadataAttribute(key, value);
		}

		/// <summary>
		/// Unwraps the Attribute wrapper to the native metadata attribute before wrapping it.
		/// </summary>
		public AssemblyMetadataAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Reflection.AssemblyMetadataAttribute>(attribute))
		{
		}

		#region Implicit Casting Operators

		/// <summary>
		/// Null converts to null here and in the other operators.
		/// </summary>
		public static implicit operator AssemblyMetadataAttribute(System.Reflection.AssemblyMetadataAttribute assemblyMetadataAttribute)
		{
			if (assemblyMetadataAttribute != null)
			{
				return new AssemblyMetadataAttribute(assemblyMetadataAttribute);
			}

			return null;
		}

		public static implicit operator System.Reflection.AssemblyMetadataAttribute(AssemblyMetadataAttribute assemblyMetadataAttribute)
		{
			if (assemblyMetadataAttribute != null)
			{
				return assemblyMetadataAttribute._AssemblyMetadataAttribute;
			}

			return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the ClrObject holds a type other than a metadata
		/// attribute.
		/// </summary>
		public static implicit operator AssemblyMetadataAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AssemblyMetadataAttribute((System.Reflection.AssemblyMetadataAttribute)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AssemblyMetadataAttribute assemblyMetadataAttribute)
		{
			if (assemblyMetadataAttribute != null)
			{
				return ClrUtils.AsClrObject(assemblyMetadataAttribute._AssemblyMetadataAttribute);
			}

			return null;
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// With the extra Value property, every DispId here sits one higher than in the other
		/// attribute wrappers; Equals is 4, not 3.
		/// </summary>
		[DispId(0)]
		public string Key
		{
			get { return _AssemblyMetadataAttribute.Key; }
		}

		[DispId(1)]
		public string Value
		{
			get { return _AssemblyMetadataAttribute.Value; }
		}

		[DispId(2)]
		public object TypeId
		{
			get { return _AssemblyMetadataAttribute.TypeId; }
		}

		[DispId(3)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AssemblyMetadataAttribute.TypeId); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unwraps the argument before comparing, so the native attributes are what get compared.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _AssemblyMetadataAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyMetadataAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _AssemblyMetadataAttribute.GetHashCode();
		}

		[DispId(7)]
		public bool Match(object obj)
		{
			return _AssemblyMetadataAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _AssemblyMetadataAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool IsDefaultAttribute()
		{
			return _AssemblyMetadataAttribute.IsDefaultAttribute();
		}

		[DispId(10)]
		public override string ToString()
		{
			return _AssemblyMetadataAttribute.ToString();
		}
		
		#endregion

		#region Wrapper Methods

		[DispId(11)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AssemblyMetadataAttribute);
		}

		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{

			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssemblyMetadataAttribute);
		}

		/// <summary>
		/// Hides object.GetType to report the native attribute type; GetWrappedType returns the
		/// wrapper type.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return _AssemblyMetadataAttribute.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _AssemblyMetadataAttribute;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyMetadataAttribute);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyMetadataAttribute);
		}
		
		#endregion
	}
}
