using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data.Mapping
{
	/// <summary>
	/// Wraps the framework EntityViewGenerationAttribute for a scripting host, and can also create
	/// a new one from a view type.
	/// </summary>
	public class EntityViewGenerationAttribute : IClrObject
	{
		/// <summary>
		/// Type of the generated view.
		/// </summary>
		
		[DispId(0)]
		public Type ViewGenerationType => _EntityViewGenerationAttribute.ViewGenerationType;

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see cref="EntityViewGenerationAttribute"/> instance.
		/// </summary>
		/// <returns>An identifier, which is an object that equals the class object for this instance.</returns>
		
		[DispId(1)]
		public object TypeId => _EntityViewGenerationAttribute.TypeId;

		#region "Attribute"
		/// <summary>
		/// TypeId as a ClrObject, so hosts that cannot consume a raw object still get a usable
		/// wrapper; the trailing underscore keeps the name apart from TypeId.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_ => _EntityViewGenerationAttribute.TypeId.AsClrObject();

		///	<summary>
		///	Determines whether the specified System.Object is equal to the current System.Object.
		///	</summary>
		///	<param name="obj">The System.Object to compare with the current System.Object.</param>
		///	<returns>
		///	true if the specified System.Object is equal to the current System.Object;
		///	otherwise, false.
		///	</returns>
		
		[DispId(3)]
		public override bool Equals(object obj) => _EntityViewGenerationAttribute.Equals(obj.UnwrapObject());

		///	<summary>
		///	Determines whether the specified <see cref="EntityViewGenerationAttribute"/> is equal to the current <see cref="EntityViewGenerationAttribute"/>.
		///	</summary>
		///	<param name="obj">The <see cref="EntityViewGenerationAttribute"/> to compare with the current <see cref="EntityViewGenerationAttribute"/>.</param>
		///	<returns>
		///	true if the specified <see cref="EntityViewGenerationAttribute"/> is equal to the current <see cref="EntityViewGenerationAttribute"/>;
		///	otherwise, false.
		///	</returns>
		 
		[DispId(4)]
		public bool Equals(ClrObject obj) => _EntityViewGenerationAttribute.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		
		[DispId(5)]
		public override int GetHashCode() => _EntityViewGenerationAttribute.GetHashCode();

		/// <summary>
		/// Each derived Attribute class defines its own concept of equivalence. The Match method
		/// is used to test for the equivalence of two attributes.
		/// </summary>
		/// <returns>True if they match. Otherwise false;</returns>
		
		[DispId(6)]
		public bool Match(object obj) => _EntityViewGenerationAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// Each derived Attribute class defines its own concept of equivalence. The Match method
		/// is used to test for the equivalence of two attributes.
		/// </summary>
		/// <returns>True if they match. Otherwise false;</returns>
		
		[DispId(7)]
		public bool Match(ClrObject obj) => _EntityViewGenerationAttribute.Match(obj.UnwrapObject());

		/// <summary>
		/// Indicates whether this attribute instance is the default instance for its class.
		/// </summary>
		///<returns>
		///	true if this attribute instance is the attribute class's default instance;
		///	otherwise, false.
		///</returns>
		
		[DispId(8)]
		public bool IsDefaultAttribute() => _EntityViewGenerationAttribute.IsDefaultAttribute();

		///	<summary>
		///	Converts the type of attribute to a string
		///	</summary>
		///	<returns>
		///	A string representation of the attribute instance.
		///	</returns>
		
		[DispId(9)]
		public override string ToString() => _EntityViewGenerationAttribute.ToString();

		/// <summary>
		/// Returns attribute
		/// </summary>
		
		[DispId(10)]
		public Attribute AsAttribute() => _EntityViewGenerationAttribute.Wrap<Attribute>();

		/// <summary>
		/// Returns attribute
		/// </summary>
		
		[DispId(11)]
		public _Attribute AsIAttribute() => _EntityViewGenerationAttribute.Wrap<_Attribute>();
		#endregion
		#region "IClrObject"

		
		/// <summary>
		/// Hides object.GetType so the host sees the wrapped framework attribute type.
		/// </summary>
		[DispId(12)]
		public new VallaRel.Type GetType()
		{
			return _EntityViewGenerationAttribute.GetType();
		}

		
		/// <summary>
		/// Reports this wrapper's own type through base.GetType, which the new GetType above hides.
		/// </summary>
		[DispId(13)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}

		
		[DispId(14)]
		public object Unwrap()
		{
			return _EntityViewGenerationAttribute;
		}

		
		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return _EntityViewGenerationAttribute.AsPointer();
		}

		
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _EntityViewGenerationAttribute.AsClrObject();
		}
		#endregion
		#region "Implict Operators"
		/// <summary>
		/// Null maps to null in each conversion, so an absent attribute stays null on both sides.
		/// </summary>
		public static implicit operator EntityViewGenerationAttribute(System.Data.Mapping.EntityViewGenerationAttribute entityViewGenerationAttribute)
		{
			if (entityViewGenerationAttribute != null)
				return new EntityViewGenerationAttribute(entityViewGenerationAttribute);
			else
				return null;
		}

		public static implicit operator System.Data.Mapping.EntityViewGenerationAttribute(EntityViewGenerationAttribute entityViewGenerationAttribute)
		{
			if (entityViewGenerationAttribute != null)
				return entityViewGenerationAttribute._EntityViewGenerationAttribute;
			else
				return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework attribute type, so a ClrObject holding
		/// another type throws InvalidCastException.
		/// </summary>
		public static implicit operator EntityViewGenerationAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new EntityViewGenerationAttribute((System.Data.Mapping.EntityViewGenerationAttribute)rObject.UnwrapObject());
			else
				return null;
		}

		public static implicit operator ClrObject(EntityViewGenerationAttribute entityViewGenerationAttribute)
		{
			if (entityViewGenerationAttribute != null)
				return entityViewGenerationAttribute._EntityViewGenerationAttribute.AsClrObject();
			else
				return null;
		}
		#endregion

		#region "Constructor"

		/// <summary>
		/// Set only by the constructors; every member forwards to this reference.
		/// </summary>
		private System.Data.Mapping.EntityViewGenerationAttribute _EntityViewGenerationAttribute;
		public EntityViewGenerationAttribute(System.Data.Mapping.EntityViewGenerationAttribute entityViewGenerationAttribute)
		{
			_EntityViewGenerationAttribute = entityViewGenerationAttribute;
		}

		/// <summary>
		/// Creates a new framework attribute instead of wrapping an existing one; the view type is
		/// passed to the framework constructor unchanged.
		/// </summary>
		public EntityViewGenerationAttribute(Type viewGenerationType)
		{
			_EntityViewGenerationAttribute = new System.Data.Mapping.EntityViewGenerationAttribute(viewGenerationType);
		}

		/// <summary>
		/// Rewraps a general Attribute wrapper that holds an EntityViewGenerationAttribute, so both
		/// wrappers share the same framework attribute.
		/// </summary>
		public EntityViewGenerationAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Mapping.EntityViewGenerationAttribute>())
		{ }
		#endregion
	}
}
