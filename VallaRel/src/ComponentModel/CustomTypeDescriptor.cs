namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps a System.ComponentModel.CustomTypeDescriptor so COM-visible scripts can call it; every
	/// member forwards to the wrapped instance and converts results to VallaRel wrapper types.
	/// </summary>
	public class CustomTypeDescriptor : VallaRel.IClrObject
	{
		#region Ctor (s)

		/// <summary>
		/// Set once by the constructor and never reassigned; a null here makes every forwarding
		/// member throw NullReferenceException on first use.
		/// </summary>
		private System.ComponentModel.CustomTypeDescriptor
			_CustomTypeDescriptor;

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.CustomTypeDescriptor class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public CustomTypeDescriptor(System.ComponentModel.CustomTypeDescriptor customTypeDescriptor)
		{
			// No null check, so a wrapper over null can be built directly even though the implicit
			// operators never produce one.
			_CustomTypeDescriptor = customTypeDescriptor;
		}

		#endregion

		#region Opertors

		/// <summary>
		/// Implicit convert to VallaRel.ComponentModel.CustomTypeDescriptor.
		/// </summary>
		/// <param name="customTypeDescriptor">The System.ComponentModel.CustomTypeDescriptor object to convert.</param>
		/// <returns>The VallaRel.ComponentModel.CustomTypeDescriptor result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator VallaRel.ComponentModel.CustomTypeDescriptor(System.ComponentModel.CustomTypeDescriptor customTypeDescriptor)
		{
			// Null maps to null rather than to a wrapper around null, so scripts can still test
			// the result for null.
			if (customTypeDescriptor != null)
			{
				return new VallaRel.ComponentModel.CustomTypeDescriptor(customTypeDescriptor);
			}
			return null;
		}

		/// <summary>
		/// Implicit convert to System.ComponentModel.CustomTypeDescriptor.
		/// </summary>
		/// <param name="customTypeDescriptor">The VallaRel.ComponentModel.CustomTypeDescriptor object to convert.</param>
		/// <returns>The System.ComponentModel.CustomTypeDescriptor result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator System.ComponentModel.CustomTypeDescriptor(VallaRel.ComponentModel.CustomTypeDescriptor customTypeDescriptor)
		{
			if (customTypeDescriptor != null)
			{
				// Returns the same wrapped instance, not a copy, so changes made through either
				// side are visible to the other.
				return customTypeDescriptor._CustomTypeDescriptor;
			}
			return null;
		}

		/// <summary>
		/// Lets a generic ClrObject handed in from script be used where this wrapper is expected;
		/// the cast throws InvalidCastException if the unwrapped value is not a
		/// CustomTypeDescriptor.
		/// </summary>
		public static implicit operator VallaRel.ComponentModel.CustomTypeDescriptor(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new VallaRel.ComponentModel.CustomTypeDescriptor((System.ComponentModel.CustomTypeDescriptor)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts via the wrapped object, not this wrapper, so the ClrObject refers to the native
		/// descriptor.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.CustomTypeDescriptor customTypeDescriptor)
		{
			if (customTypeDescriptor != null)
			{
				return Common.ClrUtils.AsClrObject(customTypeDescriptor._CustomTypeDescriptor);
			}
			return null;
		}

		#endregion

		#region CustomTypeDescriptor Members

		/// <summary>
		/// Gets a collection of type <see cref="T:System.Attribute"/> that provides the attributes
		/// for this object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.AttributeCollection GetAttributes()
		{
			// The native result is converted to the wrapper type by that type's implicit operator.
			return _CustomTypeDescriptor.GetAttributes();
		}

		/// <summary>
		/// Gets the fully qualified name of the class, which is the type name qualified by
		/// its namespace.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public string GetClassName()
		{
			return _CustomTypeDescriptor.GetClassName();
		}

		/// <summary>
		/// Gets the name of this instance of the type, or null if default.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public string GetComponentName()
		{
			return _CustomTypeDescriptor.GetComponentName();
		}

		/// <summary>
		/// Gets the converter for this object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.TypeConverter GetConverter()
		{
			return _CustomTypeDescriptor.GetConverter();
		}

		/// <summary>
		/// Gets the event that is the default event for this object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ComponentModel.EventDescriptor GetDefaultEvent()
		{
			return _CustomTypeDescriptor.GetDefaultEvent();
		}

		/// <summary>
		/// Gets the property that is the default property for this object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ComponentModel.PropertyDescriptor GetDefaultProperty()
		{
			return _CustomTypeDescriptor.GetDefaultProperty();
		}

		/// <summary>
		/// Retrieves an editor of the requested type for this object.
		/// </summary>
		/// <param name="editorBaseType">A VallaRel.Type that represents the editor for this
		/// object.</param>
		/// <returns>The System.Object object of the specified type that is the editor for
		/// this object, or null if the editor cannot be found.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public object GetEditor(VallaRel.Type editorBaseType)
		{
			// Returns the raw editor object; GetEditor_ below returns the same editor as a
			// ClrObject for callers that need the wrapper form.
			return _CustomTypeDescriptor.GetEditor(editorBaseType);
		}

		/// <summary>
		/// Retrieves an editor of the requested type for this object.
		/// </summary>
		/// <param name="editorBaseType">A VallaRel.Type that represents the editor for this
		/// object.</param>
		/// <returns>The VallaRel.Common.ClrObject object of the specified type that is the editor for
		/// this object, or null if the editor cannot be found.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ClrObject GetEditor_(VallaRel.Type editorBaseType)
		{
			// The trailing underscore marks the ClrObject-returning twin of GetEditor, since C#
			// cannot overload on return type alone.
			return Common.ClrUtils.AsClrObject(_CustomTypeDescriptor.GetEditor(editorBaseType));
		}

		/// <summary>
		/// Gets the events for this instance of a component.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.ComponentModel.EventDescriptorCollection GetEvents()
		{
			return _CustomTypeDescriptor.GetEvents();
		}

		/// <summary>
		/// Gets the events for this instance of a component using the attribute array as
		/// a filter.
		/// </summary>
		/// <param name="attributes">An array of type System.Attribute that is used as a filter.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.ComponentModel.EventDescriptorCollection GetEvents(VallaRel.AttributeArray attributes)
		{
			// The wrapper array is converted to a native Attribute array by its implicit operator
			// before the call.
			return _CustomTypeDescriptor.GetEvents(attributes);
		}

		/// <summary>
		/// Gets the properties for this instance of a component.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties()
		{
			return _CustomTypeDescriptor.GetProperties();
		}

		/// <summary>
		/// Gets the properties for this instance of a component.
		/// </summary>
		/// <param name="attributes">An array of type System.Attribute that is used as a filter.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.AttributeArray attributes)
		{
			return _CustomTypeDescriptor.GetProperties(attributes);
		}

		/// <summary>
		/// Gets an object that represents the owner of the specified property.
		/// </summary>
		/// <param name="pd">A VallaRel.ComponentModel.PropertyDescriptor that represents
		/// the property whose owner is to be found.</param>
		/// <returns>A System.Object that represents the owner of the specified property.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(12)]
		public object GetPropertyOwner(VallaRel.ComponentModel.PropertyDescriptor pd)
		{
			return _CustomTypeDescriptor.GetPropertyOwner(pd);
		}

		/// <summary>
		/// Gets an object that represents the owner of the specified property.
		/// </summary>
		/// <param name="pd">A VallaRel.ComponentModel.PropertyDescriptor that represents
		/// the property whose owner is to be found.</param>
		/// <returns>A VallaRel.Common.ClrObject that represents the owner of the specified property.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject GetPropertyOwner_(VallaRel.ComponentModel.PropertyDescriptor pd)
		{
			// ClrObject-returning twin of GetPropertyOwner, named with a trailing underscore
			// because the parameters match.
			return Common.ClrUtils.AsClrObject(_CustomTypeDescriptor.GetPropertyOwner(pd));
		}

		/// <summary>
		/// Converts the <see cref="System.ComponentModel.CustomTypeDescriptor"/> to a string for
		/// display purposes.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the <see cref="System.ComponentModel.CustomTypeDescriptor"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _CustomTypeDescriptor.ToString();
		}

		#endregion

		#region System.Object Members

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current
		/// <see cref="T:System.Object"/>.</param>
		/// <returns>true if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that a wrapper and its native object compare as
			// equal to the wrapped descriptor.
			return _CustomTypeDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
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
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _CustomTypeDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so that the hash agrees with Equals, which also compares
			// the wrapped object.
			return _CustomTypeDescriptor.GetHashCode();
		}


		#endregion

		/// <summary>
		/// Returns VallaRel.ComponentModel.ICustomTypeDescriptor. To make the source .NET object type (VallaRel.ComponentModel.CustomTypeDescriptor)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor()
		{
			// Exposes the same native object through a different COM interface, since scripts
			// cannot cast between interfaces themselves.
			return Common.ClrUtils.Wrap<ICustomTypeDescriptor>(_CustomTypeDescriptor);
		}


		#region IClrObject Members

		/// <summary>
		/// Gets the VallaRel.Type of the current instance.
		/// </summary>
		/// <returns>The type of the instance.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType, so script callers see the native type, not the wrapper type.
			return _CustomTypeDescriptor.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType() returns this wrapper's own type; the name GetWrappedType is kept as
			// it stands.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying System.Object.
		/// </summary>
		/// <returns>The underlying System.Object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _CustomTypeDescriptor;
		}

		/// <summary>
		/// Gets a pointer to the underlying object.
		/// </summary>
		/// <returns>The underlying object pointer.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_CustomTypeDescriptor);
		}

		/// <summary>
		/// Gets a Common.ClrObject. To make the source .NET object type (VallaRel.ComponentModel.CustomTypeDescriptor)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_CustomTypeDescriptor);
		}

		#endregion
	}
}
