namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps System.ComponentModel.DataObjectAttribute for COM-visible scripts.
	/// </summary>
	public class DataObjectAttribute : VallaRel.IClrObject
	{
		#region Ctor (s)

		/// <summary>
		/// Native attribute instance that all members delegate to.
		/// </summary>
		private System.ComponentModel.DataObjectAttribute
			_DataObjectAttribute;

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataObjectAttribute
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public DataObjectAttribute(System.ComponentModel.DataObjectAttribute dataObjectAttribute)
		{
			_DataObjectAttribute = dataObjectAttribute;
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataObjectAttribute
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public DataObjectAttribute()
		{
			// Creates the native attribute with its parameterless constructor; its IsDataObject
			// value is whatever that constructor sets.
			_DataObjectAttribute = new System.ComponentModel.DataObjectAttribute();
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataObjectAttribute
		/// class.
		/// </summary>
		/// <param name="isDataObject">True if the type is a data object; false if the type is not a data object.</param>
		/// <remarks>Auto generated.</remarks>
		public DataObjectAttribute(bool isDataObject)
		{
			// The flag is passed as given and is read back through IsDataObject.
			_DataObjectAttribute = new System.ComponentModel.DataObjectAttribute(isDataObject);
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataObjectAttribute
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public DataObjectAttribute(VallaRel.Attribute attribute)
			: this(Common.ClrUtils.UnWrap<System.ComponentModel.DataObjectAttribute>(attribute))
		{; }

		#endregion

		#region Operators

		/// <summary>
		/// Implicit convert to VallaRel.ComponentModel.DataObjectAttribute.
		/// </summary>
		/// <param name="dataObjectAttribute">The System.ComponentModel.DataObjectAttribute
		/// object to convert.</param>
		/// <returns>The VallaRel.ComponentModel.DataObjectAttribute result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator VallaRel.ComponentModel.DataObjectAttribute(System.ComponentModel.DataObjectAttribute dataObjectAttribute)
		{
			if (dataObjectAttribute != null)
			{
				// Null maps to null rather than to an empty wrapper.
				return new VallaRel.ComponentModel.DataObjectAttribute(dataObjectAttribute);
			}
			return null;
		}

		/// <summary>
		/// Implicit convert to System.ComponentModel.DataObjectAttribute.
		/// </summary>
		/// <param name="dataObjectAttribute">The VallaRel.ComponentModel.DataObjectAttribute
		/// object to convert.</param>
		/// <returns>The System.ComponentModel.DataObjectAttribute result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator System.ComponentModel.DataObjectAttribute(VallaRel.ComponentModel.DataObjectAttribute dataObjectAttribute)
		{
			if (dataObjectAttribute != null)
			{
				return dataObjectAttribute._DataObjectAttribute;
			}
			return null;
		}

		public static implicit operator VallaRel.ComponentModel.DataObjectAttribute(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// Cast throws InvalidCastException if the ClrObject holds a different attribute
				// type.
				return new VallaRel.ComponentModel.DataObjectAttribute((System.ComponentModel.DataObjectAttribute)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.DataObjectAttribute dataObjectAttribute)
		{
			if (dataObjectAttribute != null)
			{
				return Common.ClrUtils.AsClrObject(dataObjectAttribute._DataObjectAttribute);
			}
			return null;
		}

		#endregion

		#region DataObjectAttribute Members

		/// <summary>
		/// Gets a value indicating whether the type is a data object.
		/// </summary>
		/// <returns>True if the type is a data object; false if the type is not a data
		/// object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsDataObject
		{
			get
			{
				return _DataObjectAttribute.IsDataObject;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique ID for this <see cref="T:VallaRel.ComponentModel.DataObjectAttribute"/>.
		/// </summary>
		/// <returns>A unique ID for this attribute type.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public object TypeId
		{
			get
			{
				// Returns the raw id object; TypeId_ gives the same value as a ClrObject.
				return _DataObjectAttribute.TypeId;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique ID for this <see cref="T:VallaRel.ComponentModel.DataObjectAttribute"/>.
		/// </summary>
		/// <returns>A unique ID for this attribute type.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ClrObject TypeId_
		{
			get
			{
				// ClrObject form of TypeId, marked with a trailing underscore because the property
				// name is already taken.
				return Common.ClrUtils.AsClrObject(_DataObjectAttribute.TypeId);
			}
		}

		#endregion

		#region System.Attribute Members

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current
		/// <see cref="T:System.Object"/>.</param>
		/// <returns>true if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so Equals compares the native attributes.
			return _DataObjectAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="VallaRel.Common.ClrObject"/> to compare with the current
		/// object.</param>
		/// <returns>true if the specified <see cref="VallaRel.Common.ClrObject"/> is equal to the current
		/// object; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _DataObjectAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _DataObjectAttribute.GetHashCode();
		}


		/// <summary>
		/// When overridden in a derived class, returns whether the value of this instance
		/// is the default value for the derived class.
		/// </summary>
		/// <returns>true if this instance is the default attribute for the class; otherwise,
		/// false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public bool IsDefaultAttribute()
		{
			// Forwards to the native attribute, which decides what counts as its default value.
			return _DataObjectAttribute.IsDefaultAttribute();
		}


		/// <summary>
		/// Gets a value indicating whether this instance matches the specified object.
		/// </summary>
		/// <param name="obj">This <see cref="T:System.Object"/> needs to be converted to an <see cref="T:System.Attribute"/> before it is passed in.</param>
		/// <returns>true if this instance matches the specified object; otherwise,
		/// false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(object obj)
		{
			// The argument is unwrapped so that the native Match sees the attribute itself, not
			// its wrapper.
			return _DataObjectAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Gets a value indicating whether this instance matches the specified object.
		/// </summary>
		/// <param name="obj">This <see cref="T:VallaRel.Common.ClrObject"/> needs to be converted to an <see cref="T:System.Attribute"/> before it is passed in.</param>
		/// <returns>true if this instance matches the specified object; otherwise,
		/// false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(VallaRel.ClrObject obj)
		{
			return _DataObjectAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Converts the <see cref="T:System.ComponentModel.DataObjectAttribute"/> to a string for debugging
		/// purposes.
		/// </summary>
		/// <returns>A string that represents the <see cref="T:System.ComponentModel.DataObjectAttribute"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _DataObjectAttribute.ToString();
		}

		#endregion

		/// <summary>
		/// Returns VallaRel.ComponentModel.Attribute. To make the source .NET object
		/// type (VallaRel.ComponentModel.DataObjectAttribute) compatible with the other
		/// COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Attribute AsAttribute()
		{
			// The same native attribute seen through the general Attribute wrapper.
			return Common.ClrUtils.Wrap<Attribute>(_DataObjectAttribute);
		}

		/// <summary>
		/// Returns VallaRel.Runtime.InteropServices._Attribute. To make the source
		/// .NET object type (VallaRel.ComponentModel.DataObjectAttribute) compatible
		/// with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			// The same native attribute exposed through the COM _Attribute interface wrapper.
			return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataObjectAttribute);
		}

		#region IClrObject Members

		/// <summary>
		/// Gets the VallaRel.Type of the current instance.
		/// </summary>
		/// <returns>The type of the instance.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and returns the native attribute's type.
			return _DataObjectAttribute.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Type GetWrappedType()
		{
			// Returns this wrapper's own type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying System.Object.
		/// </summary>
		/// <returns>The underlying System.Object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _DataObjectAttribute;
		}

		/// <summary>
		/// Gets a pointer to the underlying object.
		/// </summary>
		/// <returns>The underlying object pointer.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_DataObjectAttribute);
		}

		/// <summary>
		/// Gets a Common.ClrObject. To make the source .NET object type (VallaRel.ComponentModel.DataObjectAttribute)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_DataObjectAttribute);
		}

		#endregion
	}
}
