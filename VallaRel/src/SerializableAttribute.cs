/*
 * Wraps a System.SerializableAttribute so it can be passed across the ClrObject boundary, and each
 * member forwards to the held attribute. Arguments that arrive as wrappers go through
 * ClrUtils.UnwrapObject first, so comparisons act on the underlying attributes rather than on
 * wrapper instances. The implicit conversions map null to null and otherwise move between the
 * wrapper, the raw attribute and ClrObject.
 */
namespace VallaRel
{
	public class SerializableAttribute : IClrObject
	{
		private System.SerializableAttribute _SerializableAttribute;

		public SerializableAttribute(System.SerializableAttribute serializableAttribute)
		{
			_SerializableAttribute = serializableAttribute;
		}

		public SerializableAttribute()
		{
			// Creates a fresh attribute, so the parameterless form never holds null.
			_SerializableAttribute = new System.SerializableAttribute();
		}

		/// <summary>
		/// Extracts the raw attribute from the general Attribute wrapper with ClrUtils.UnWrap, then
		/// stores it as the first constructor does.
		/// </summary>
		public SerializableAttribute(Attribute attribute): this(VallaRel.Common.ClrUtils.UnWrap<System.SerializableAttribute>(attribute))
		{
		}

		public static implicit operator SerializableAttribute(System.SerializableAttribute serializableAttribute)
		{
			if (serializableAttribute != null)
			{
				return new VallaRel.SerializableAttribute(serializableAttribute);
			}
			return null;
		}

		public static implicit operator System.SerializableAttribute(SerializableAttribute serializableAttribute)
		{
			if (serializableAttribute != null)
			{
				return serializableAttribute._SerializableAttribute;
			}
			return null;
		}

		public static implicit operator SerializableAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the ClrObject holds anything other
				// than a System.SerializableAttribute.
				return new VallaRel.SerializableAttribute((System.SerializableAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SerializableAttribute serializableAttribute)
		{
			if (serializableAttribute != null)
			{
				// Passes the inner attribute, not this wrapper, to ClrUtils.AsClrObject.
				return VallaRel.Common.ClrUtils.AsClrObject(serializableAttribute._SerializableAttribute);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public object TypeId
		{
			get
			{
				// For System.SerializableAttribute, TypeId is the attribute's Type.
				return _SerializableAttribute.TypeId;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_SerializableAttribute.TypeId);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets two wrappers around equal attributes compare equal.
			// GetHashCode also delegates to the inner attribute, so the two stay consistent.
			return _SerializableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _SerializableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _SerializableAttribute.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Match(object obj)
		{
			return _SerializableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _SerializableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _SerializableAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _SerializableAttribute.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Attribute AsAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SerializableAttribute);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SerializableAttribute);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType()
		{
			return (Type)_SerializableAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, which gives this wrapper's own class rather than
			// the attribute's.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _SerializableAttribute;
		}

		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SerializableAttribute);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SerializableAttribute);
		}
	}
}
