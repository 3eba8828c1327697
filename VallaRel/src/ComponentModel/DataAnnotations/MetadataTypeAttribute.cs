/*
 * Wraps a framework MetadataTypeAttribute in an IClrObject so its members can be reached through
 * numbered dispatch slots. The private field holds the one wrapped instance, which a constructor
 * or an implicit conversion sets. The properties and methods forward to that instance, and
 * ClrObject or object arguments first pass through ClrUtils.UnwrapObject. The conversion operators
 * turn null into null in each direction, so the wrapper, the framework attribute and a ClrObject
 * can stand in for one another.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using __System = global::System;
using __DataAnnotations = global::System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class MetadataTypeAttribute :
		IClrObject
	{
		/// <summary>
		/// Nothing here rejects null, so a wrapper built around a null attribute throws
		/// NullReferenceException on its first member access.
		/// </summary>
		private __DataAnnotations.MetadataTypeAttribute _MetadataTypeAttribute = null;
		#region - Constructors -
		public MetadataTypeAttribute(__DataAnnotations.MetadataTypeAttribute metadataTypeAttribute) 
            => this._MetadataTypeAttribute = metadataTypeAttribute;
		public MetadataTypeAttribute(Type metadataClassType) 
            => this._MetadataTypeAttribute = new __DataAnnotations.MetadataTypeAttribute(metadataClassType);
        #endregion

		#region - Cast Extentions -
		/// <summary>
		/// Takes the general Attribute wrapper and passes the framework attribute that UnWrap
		/// extracts to the wrapping constructor.
		/// </summary>
		public MetadataTypeAttribute(Attribute attribute) : 
            this(attribute.UnWrap <__DataAnnotations.MetadataTypeAttribute>()) { }
		public static implicit operator MetadataTypeAttribute(__DataAnnotations.MetadataTypeAttribute metadataTypeAttribute)
			=> metadataTypeAttribute != null ?
				new MetadataTypeAttribute(metadataTypeAttribute) : null;

		public static implicit operator __DataAnnotations.MetadataTypeAttribute(MetadataTypeAttribute metadataTypeAttribute)
			=> metadataTypeAttribute?._MetadataTypeAttribute;

		/// <summary>
		/// When the object behind rObject is non-null but is not a framework MetadataTypeAttribute,
		/// the explicit cast throws InvalidCastException.
		/// </summary>
		public static implicit operator MetadataTypeAttribute(ClrObject rObject)
			=> rObject != null ? 
				new MetadataTypeAttribute((__DataAnnotations.MetadataTypeAttribute)ClrUtils.UnwrapObject(rObject)) : null;

		public static implicit operator ClrObject(MetadataTypeAttribute metadataTypeAttribute)
			=> metadataTypeAttribute?._MetadataTypeAttribute.AsClrObject();
		#endregion

		#region - Properties -
		/// <summary>
		/// The framework getter throws InvalidOperationException when the attribute was built with
		/// a null type.
		/// </summary>
		[DispId(0)]
		public Type MetadataClassType
			=> (Type)_MetadataTypeAttribute.MetadataClassType;

		[DispId(1)]
		public object TypeId
			=> _MetadataTypeAttribute.TypeId;

		/// <summary>
		/// Holds the same value as TypeId, which for an attribute defaults to its own type, handed
		/// back in ClrObject form.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_
			=> ClrUtils.AsClrObject(_MetadataTypeAttribute.TypeId);
		#endregion

		#region - Methods -
		/// <summary>
		/// The argument is unwrapped first, so the framework Equals compares against the underlying
		/// value and not a wrapper.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
			=> _MetadataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(4)]
		public bool Equals(ClrObject obj)
			=> _MetadataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(5)]
		public override int GetHashCode()
			=> _MetadataTypeAttribute.GetHashCode();

		[DispId(6)]
		public bool Match(object obj)
			=> _MetadataTypeAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(7)]
		public bool Match(ClrObject obj)
			=> _MetadataTypeAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(8)]
		public bool IsDefaultAttribute()
			=> _MetadataTypeAttribute.IsDefaultAttribute();

		[DispId(9)]
		public override string ToString()
			=> _MetadataTypeAttribute.ToString();

		[DispId(10)]
		public Attribute AsAttribute()
			=> ClrUtils.Wrap<Attribute>(_MetadataTypeAttribute);

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			=> ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MetadataTypeAttribute);

		[DispId(12)]
		public new Type GetType()
			=> (Type)_MetadataTypeAttribute.GetType();

		/// <summary>
		/// Returns the runtime type of this wrapper itself, whereas GetType reports the type of the
		/// wrapped framework attribute.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
			=> (Type)base.GetType();

		[DispId(14)]
		public object Unwrap()
			=> _MetadataTypeAttribute;

		[DispId(15)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_MetadataTypeAttribute);

		[DispId(16)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_MetadataTypeAttribute);
		#endregion
	}
}
