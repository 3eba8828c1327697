/*
 * Wraps a System.Runtime.InteropServices.TypeIdentifierAttribute so it can be reached through
 * IClrObject and COM dispatch. Each instance holds one inner attribute, set by whichever
 * constructor ran, and every property and method forwards to it. Object and ClrObject arguments
 * pass through UnwrapObject first, so the inner attribute sees plain CLR values rather than
 * wrappers. Implicit operators convert between the wrapper, the System attribute and ClrObject in
 * both directions, and map null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	public class TypeIdentifierAttribute : IClrObject
	{
		#region Constructors

		/// <summary>
		/// The one wrapped attribute that every forwarding member reads; being readonly, it cannot
		/// be swapped after construction.
		/// </summary>
		private readonly System.Runtime.InteropServices.TypeIdentifierAttribute _TypeIdentifierAttribute = null;

		public TypeIdentifierAttribute(System.Runtime.InteropServices.TypeIdentifierAttribute typeIdentifierAttribute)
		{
			_TypeIdentifierAttribute = typeIdentifierAttribute;
		}

		public TypeIdentifierAttribute()
		{
			_TypeIdentifierAttribute = new System.Runtime.InteropServices.TypeIdentifierAttribute();
		}

		/// <summary>
		/// Both strings go unchanged to the System constructor and come back through Scope and
		/// Identifier.
		/// </summary>
		public TypeIdentifierAttribute(System.String scope, System.String identifier)
		{
			_TypeIdentifierAttribute = new System.Runtime.InteropServices.TypeIdentifierAttribute(scope, identifier);
		}

		#endregion

		#region Attribute

		/// <summary>
		/// Builds the typed wrapper from a generic Attribute wrapper by unwrapping it to the System
		/// attribute type and chaining to the first constructor.
		/// </summary>
		public TypeIdentifierAttribute(Attribute attribute): this(attribute.UnWrap<System.Runtime.InteropServices.TypeIdentifierAttribute>()){}

		#endregion

		#region Implicit Operators

		public static implicit operator TypeIdentifierAttribute(System.Runtime.InteropServices.TypeIdentifierAttribute typeIdentifierAttribute)
		{
			return typeIdentifierAttribute == null? null : new TypeIdentifierAttribute(typeIdentifierAttribute);
		}

		public static implicit operator System.Runtime.InteropServices.TypeIdentifierAttribute(TypeIdentifierAttribute typeIdentifierAttribute)
		{
			return typeIdentifierAttribute == null? null : typeIdentifierAttribute._TypeIdentifierAttribute;
		}

		public static implicit operator TypeIdentifierAttribute(ClrObject rObject)
		{
			// The unwrapped object is cast to the System attribute type, so any other runtime type
			// makes this conversion throw InvalidCastException.
			return rObject == null ? null : new TypeIdentifierAttribute((System.Runtime.InteropServices.TypeIdentifierAttribute)(rObject.UnwrapObject()));
		}

		public static implicit operator ClrObject(TypeIdentifierAttribute typeIdentifierAttribute)
		{
			return typeIdentifierAttribute == null ? null : typeIdentifierAttribute._TypeIdentifierAttribute.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// DispId gives each member a fixed dispatch id for late-bound COM callers, so renumbering
		/// changes which member those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.String Scope
		{
			get
			{
				return _TypeIdentifierAttribute.Scope;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.String Identifier
		{
			get
			{
				return _TypeIdentifierAttribute.Identifier;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public System.Object TypeId
		{
			get
			{
				return _TypeIdentifierAttribute.TypeId;
			}
		}

		/// <summary>
		/// Same value as TypeId, but returned as a ClrObject; the trailing underscore is needed
		/// because C# overloads cannot differ by return type alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_
		{
			get
			{
				return _TypeIdentifierAttribute.TypeId.AsClrObject();
			}
		}

		#endregion

		#region Methods

		[System.Runtime.InteropServices.DispId(4)]
		public override System.Boolean Equals(System.Object obj)
		{
			// Unwrapping obj first means a wrapper argument is compared by its inner attribute,
			// not by the wrapper reference.
			return _TypeIdentifierAttribute.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(5)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeIdentifierAttribute.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override System.Int32 GetHashCode()
		{
			// Delegating to the inner attribute keeps hash codes consistent with the Equals
			// overloads above.
			return _TypeIdentifierAttribute.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public System.Boolean Match(System.Object obj)
		{
			return _TypeIdentifierAttribute.Match(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Boolean Match(ClrObject obj)
		{
			return _TypeIdentifierAttribute.Match(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(9)]
		public System.Boolean IsDefaultAttribute()
		{
			return _TypeIdentifierAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override System.String ToString()
		{
			return _TypeIdentifierAttribute.ToString();
		}

		#endregion

		#region Wrappers

		#region Type Casting

		[System.Runtime.InteropServices.DispId(11)]
		public Attribute AsAttribute()
		{
			return _TypeIdentifierAttribute.Wrap<Attribute>();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public _Attribute AsIAttribute()
		{
			return _TypeIdentifierAttribute.Wrap<_Attribute>();
		}

		#endregion

		#region For convenience

		/// <summary>
		/// Hides object.GetType and returns the inner System attribute's type, whereas
		/// GetWrappedType returns this wrapper class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			return _TypeIdentifierAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public System.Object Unwrap()
		{
			// Returns the inner instance itself, the same object the System-typed implicit
			// operator yields.
			return _TypeIdentifierAttribute;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return _TypeIdentifierAttribute.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return _TypeIdentifierAttribute.AsClrObject();
		}

		#endregion

		#endregion
	}
}
