namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps System.ComponentModel.DataErrorsChangedEventArgs for COM-visible scripts.
	/// </summary>
	public class DataErrorsChangedEventArgs : VallaRel.IClrObject
	{
		#region Ctor (s)

		/// <summary>
		/// Native event args that every member reads from; they are never replaced after
		/// construction.
		/// </summary>
		private System.ComponentModel.DataErrorsChangedEventArgs
			_DataErrorsChangedEventArgs;

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataErrorsChangedEventArgs
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public DataErrorsChangedEventArgs(System.ComponentModel.DataErrorsChangedEventArgs dataErrorsChangedEventArgs)
		{
			_DataErrorsChangedEventArgs = dataErrorsChangedEventArgs;
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataErrorsChangedEventArgs
		/// class.
		/// </summary>
		/// <param name="propertyName">The name of the property that has an error.</param>
		/// <remarks>Auto generated.</remarks>
		public DataErrorsChangedEventArgs(string propertyName)
		{
			// Creates new native args; the property name is passed through unchanged, including
			// null.
			_DataErrorsChangedEventArgs = new System.ComponentModel.DataErrorsChangedEventArgs(propertyName);
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.DataErrorsChangedEventArgs
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public DataErrorsChangedEventArgs(VallaRel.EventArgs eventargs)
			: this(Common.ClrUtils.UnWrap<System.ComponentModel.DataErrorsChangedEventArgs>(eventargs))
		{; }

		#endregion

		#region Opertors

		/// <summary>
		/// Implicit convert to VallaRel.ComponentModel.DataErrorsChangedEventArgs.
		/// </summary>
		/// <param name="dataErrorsChangedEventArgs">The System.ComponentModel.DataErrorsChangedEventArgs
		/// object to convert.</param>
		/// <returns>The VallaRel.ComponentModel.DataErrorsChangedEventArgs result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator VallaRel.ComponentModel.DataErrorsChangedEventArgs(System.ComponentModel.DataErrorsChangedEventArgs dataErrorsChangedEventArgs)
		{
			if (dataErrorsChangedEventArgs != null)
			{
				// Null stays null so that handlers can test for missing args.
				return new VallaRel.ComponentModel.DataErrorsChangedEventArgs(dataErrorsChangedEventArgs);
			}
			return null;
		}

		/// <summary>
		/// Implicit convert to System.ComponentModel.DataErrorsChangedEventArgs.
		/// </summary>
		/// <param name="dataErrorsChangedEventArgs">The VallaRel.ComponentModel.DataErrorsChangedEventArgs
		/// object to convert.</param>
		/// <returns>The System.ComponentModel.DataErrorsChangedEventArgs result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator System.ComponentModel.DataErrorsChangedEventArgs(VallaRel.ComponentModel.DataErrorsChangedEventArgs dataErrorsChangedEventArgs)
		{
			if (dataErrorsChangedEventArgs != null)
			{
				return dataErrorsChangedEventArgs._DataErrorsChangedEventArgs;
			}
			return null;
		}

		public static implicit operator VallaRel.ComponentModel.DataErrorsChangedEventArgs(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// Cast throws InvalidCastException when the ClrObject holds some other EventArgs
				// type.
				return new VallaRel.ComponentModel.DataErrorsChangedEventArgs((System.ComponentModel.DataErrorsChangedEventArgs)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.DataErrorsChangedEventArgs dataErrorsChangedEventArgs)
		{
			if (dataErrorsChangedEventArgs != null)
			{
				return Common.ClrUtils.AsClrObject(dataErrorsChangedEventArgs._DataErrorsChangedEventArgs);
			}
			return null;
		}

		#endregion

		#region

		/// <summary>
		/// Get the name of the property that has an error change.
		/// </summary>
		/// <returns>The name of the property that has an error change.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public string PropertyName
		{
			get
			{
				// Returns the name given when the native args were created.
				return _DataErrorsChangedEventArgs.PropertyName;
			}
		}

		#endregion

		#region System.EventArgs members

		/// <summary>
		/// Converts the <see cref="System.ComponentModel.DataErrorsChangedEventArgs"/> to a string
		/// for debugging purposes.
		/// </summary>
		/// <returns>A string that represents the <see cref="System.ComponentModel.DataErrorsChangedEventArgs"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _DataErrorsChangedEventArgs.ToString();
		}

		#endregion

		#region object members

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the
		/// current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current
		/// <see cref="T:System.Object"/>.</param>
		/// <returns>true if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			// Compares against the unwrapped argument so that a wrapper and its native args
			// compare equal.
			return _DataErrorsChangedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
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
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _DataErrorsChangedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			// Hash comes from the native args, matching Equals.
			return _DataErrorsChangedEventArgs.GetHashCode();
		}

		#endregion

		/// <summary>
		/// Returns VallaRel.EventArgs. To make the source .NET object type (VallaRel.ComponentModel.DataErrorsChangedEventArgs)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.EventArgs AsEventArgs()
		{
			// Exposes the same native args as a base EventArgs wrapper for code that takes the
			// general type.
			return Common.ClrUtils.Wrap<EventArgs>(_DataErrorsChangedEventArgs);
		}


		#region IClrObject members

		/// <summary>
		/// Gets the VallaRel.Type of the current instance.
		/// </summary>
		/// <returns>The type of the instance.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the native args type.
			return _DataErrorsChangedEventArgs.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			// Returns this wrapper's type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying System.Object.
		/// </summary>
		/// <returns>The underlying System.Object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _DataErrorsChangedEventArgs;
		}

		/// <summary>
		/// Gets a pointer to the underlying object.
		/// </summary>
		/// <returns>The underlying object pointer.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_DataErrorsChangedEventArgs);
		}

		/// <summary>
		/// Gets a Common.ClrObject. To make the source .NET object type (VallaRel.ComponentModel.DataErrorsChangedEventArgs)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_DataErrorsChangedEventArgs);
		}

		#endregion
	}
}
