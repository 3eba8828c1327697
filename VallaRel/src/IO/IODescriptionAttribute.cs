namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Class] [Guid("B05C72F3-ABDC-49CC-9B3C-CAFA340D413C")]
    public class IODescriptionAttribute : IClrObject
    {
        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.IO.IODescriptionAttribute _IODescriptionAttribute;

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public IODescriptionAttribute(System.IO.IODescriptionAttribute iODescriptionAttribute)
        {
            // A null attribute is stored as is, and member access on it later throws.
            this._IODescriptionAttribute = iODescriptionAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IODescriptionAttribute"/> class.
        /// </summary>
        /// <param name="description">The description text.</param>
        public IODescriptionAttribute(string description)
        {
            // The description text is kept exactly as given, including null.
            this._IODescriptionAttribute = new System.IO.IODescriptionAttribute(description);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public IODescriptionAttribute(VallaRel.ComponentModel.DescriptionAttribute descriptionattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.IODescriptionAttribute>(descriptionattribute))
        {
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator IODescriptionAttribute(System.IO.IODescriptionAttribute iODescriptionAttribute)
        {
            if (iODescriptionAttribute != null)
            {
                // A null input stays null instead of becoming an empty wrapper.
                return new IODescriptionAttribute(iODescriptionAttribute);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator System.IO.IODescriptionAttribute(IODescriptionAttribute iODescriptionAttribute)
        {
            if (iODescriptionAttribute != null)
            {
                // This returns the same attribute instance this wrapper holds.
                return iODescriptionAttribute._IODescriptionAttribute;
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator IODescriptionAttribute(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException if the ClrObject holds anything other than
                // an IODescriptionAttribute.
                return new IODescriptionAttribute((System.IO.IODescriptionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator ClrObject(IODescriptionAttribute iODescriptionAttribute)
        {
            if (iODescriptionAttribute != null)
            {
                // A null wrapper gives a null ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(iODescriptionAttribute._IODescriptionAttribute);
            }
            return null;
        }

        /// <summary>
        /// Gets the description stored in this attribute.
        /// </summary>
        /// <returns>
        /// The description stored in this attribute.
        /// </returns>
        [DispId(0)]
        public string Description
        {
            get
            {
                return this._IODescriptionAttribute.Description;
            }

        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute"/>.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object"/> that is a unique identifier for the attribute.
        /// </returns>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                // This is returned as a plain object. TypeId_ below returns the same value wrapped
                // as a ClrObject for clients that need one.
                return this._IODescriptionAttribute.TypeId;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                // This is a separate dispatch id so script clients get a wrapped object instead of
                // a raw variant.
                return VallaRel.Common.ClrUtils.AsClrObject(this._IODescriptionAttribute.TypeId);
            }

        }

        /// <summary>
        /// Determines whether this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/> equals the specified object.
        /// </summary>
        /// <param name="obj">An <see cref="T:System.Object"/> to compare to this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/>.</param>
        /// <returns>
        /// true if the specified object is equal to this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/>; otherwise, false.
        /// </returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares by the attribute it wraps.
            // Attribute equality compares the field values of the same attribute type.
            return this._IODescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, with the same value comparison.
            return this._IODescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code the current instance of <see cref="VallaRel.IO.IODescriptionAttribute"/>.
        /// </summary>
        /// <returns>
        /// Returns the hashcode for this instance.
        /// </returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            // The hash is built from field values, so equal descriptions give equal hashes.
            return this._IODescriptionAttribute.GetHashCode();
        }

        /// <summary>
        /// When overridden in a derived class, returns whether the value of this instance is the default value for the derived class.
        /// </summary>
        /// <returns>
        /// true if this instance is the default attribute for the class; otherwise, false.
        /// </returns>
        [DispId(6)]
        public bool IsDefaultAttribute()
        {
            // This calls the .NET attribute's own IsDefaultAttribute on the wrapped instance.
            return this._IODescriptionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Determines whether this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/> matches the specified <see cref="VallaRel.IO.IODescriptionAttribute"/>.
        /// </summary>
        /// <param name="obj">An <see cref="T:System.Object"/> to compare to this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/>.</param>
        /// <returns>
        /// true if the specified <see cref="VallaRel.IO.IODescriptionAttribute"/> matches this instance of <see cref="VallaRel.IO.IODescriptionAttribute"/>; otherwise, false.
        /// </returns>
        [DispId(7)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching, so passing a wrapper behaves like passing
            // the .NET attribute.
            return this._IODescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            // This is the ClrObject overload of Match, kept under its own dispatch id.
            return this._IODescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the text that explains the members of the file or directory.
        /// </summary>
        /// <returns>
        /// A string that represents this instance.
        /// </returns>
        [DispId(9)]
        public override string ToString()
        {
            // Attribute does not override ToString, so this yields the type name, not the
            // description.
            return this._IODescriptionAttribute.ToString();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(10)]
        public VallaRel.ComponentModel.DescriptionAttribute AsDescriptionAttribute()
        {
            // This is the same instance viewed through the DescriptionAttribute wrapper.
            return (VallaRel.ComponentModel.DescriptionAttribute)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.DescriptionAttribute>(this._IODescriptionAttribute);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // This is the _Attribute COM view of the same instance.
            return (VallaRel.Runtime.InteropServices._Attribute)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._IODescriptionAttribute);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            // This is the wrapped attribute's runtime type.
            return (Type)this._IODescriptionAttribute.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            // This is the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            // This returns the wrapped attribute itself.
            return this._IODescriptionAttribute;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(15)]
        public new VallaRel.IntPtr AsPointer()
        {
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(this._IODescriptionAttribute);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(16)]
        public new ClrObject AsClrObject()
        {
            // This is the same result as the implicit ClrObject conversion, without its null
            // check.
            return VallaRel.Common.ClrUtils.AsClrObject(this._IODescriptionAttribute);
        }

    }

}
