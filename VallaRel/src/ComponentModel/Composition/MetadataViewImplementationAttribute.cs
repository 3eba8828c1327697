/*
 * Exposes a MEF MetadataViewImplementationAttribute to COM clients by holding one inner instance
 * and forwarding every property and method to it. A wrapper comes from an existing attribute, from
 * a new attribute built around an implementation type, or from a generic Attribute passed through
 * UnWrap. Implicit conversions move values between the wrapper, the inner attribute and ClrObject.
 * Arguments from COM pass through UnwrapObject before they reach the inner attribute, and outgoing
 * values are converted with ClrUtils helpers. The inner reference is the only state.
 */
using System;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition
{
    /// <summary>
    /// AutoDual generates a class interface that COM clients can bind to early or late, and the
    /// fixed DispId values below are the numbers late-bound callers dispatch by, so renumbering or
    /// reordering public members changes what existing COM callers reach.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
     global::System.Runtime.InteropServices.ComVisible(true)]
    public class MetadataViewImplementationAttribute : IClrObject
    {
        /// <summary>
        /// This is the single wrapped attribute, and every member reads from or forwards to it. The
        /// wrapping constructor stores its argument without a null check, so a wrapper built around
        /// null throws NullReferenceException from any member that dereferences this field.
        /// </summary>
        private System.ComponentModel.Composition.MetadataViewImplementationAttribute _MetadataViewImplementationAttribute;

        #region Public constructors

        public MetadataViewImplementationAttribute(System.ComponentModel.Composition.MetadataViewImplementationAttribute metadataViewImplementationAttribute)
        {
            this._MetadataViewImplementationAttribute = metadataViewImplementationAttribute;
        }

        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.Composition.MetadataViewImplementationAttribute
        //     class.
        //
        // Parameters:
        //   implementationType:
        //     The type of implementation use to construct the metadata view.
        public MetadataViewImplementationAttribute(Type implementationType)
        {
            this._MetadataViewImplementationAttribute = new System.ComponentModel.Composition.MetadataViewImplementationAttribute(implementationType);
        }


        /// <summary>
        /// Chains to the wrapping constructor with the result of UnWrap, so construction from an
        /// Attribute shares one assignment path with direct wrapping.
        /// </summary>
        public MetadataViewImplementationAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.Composition.MetadataViewImplementationAttribute>()) { }

        #endregion

        #region Implicit oerators

        /// <summary>
        /// Null maps to null instead of to a wrapper around null. Otherwise a new wrapper is
        /// created on each conversion, so converting the same attribute twice gives two distinct
        /// wrapper objects over one inner instance.
        /// </summary>
        public static implicit operator MetadataViewImplementationAttribute(System.ComponentModel.Composition.MetadataViewImplementationAttribute metadataViewImplementationAttribute)
        {
            if (metadataViewImplementationAttribute != null)
                return new MetadataViewImplementationAttribute(metadataViewImplementationAttribute);
            return null;
        }

        /// <summary>
        /// Returns the stored inner reference itself rather than a new attribute, so a round trip
        /// ends at the very instance that was wrapped.
        /// </summary>
        public static implicit operator System.ComponentModel.Composition.MetadataViewImplementationAttribute(MetadataViewImplementationAttribute metadataViewImplementationAttribute)
        {
            if (metadataViewImplementationAttribute != null)
                return metadataViewImplementationAttribute._MetadataViewImplementationAttribute;
            return null;
        }

        //* ClrObject
        public static implicit operator MetadataViewImplementationAttribute(VallaRel.ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when UnwrapObject yields a non-null
            // object of another type. A null ClrObject reference yields null.
            if (rObject != null)
                return new MetadataViewImplementationAttribute((System.ComponentModel.Composition.MetadataViewImplementationAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator VallaRel.ClrObject(MetadataViewImplementationAttribute metadataViewImplementationAttribute)
        {
            if (metadataViewImplementationAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(metadataViewImplementationAttribute._MetadataViewImplementationAttribute);
            return null;
        }

        #endregion

        #region Public properties

        [DispId(0)]
        public Type ImplementationType
        {
            get { return (Type)_MetadataViewImplementationAttribute.ImplementationType; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _MetadataViewImplementationAttribute.TypeId; }
        }

        /// <summary>
        /// Gives the same TypeId as the property above, returned through ClrUtils.AsClrObject for
        /// callers that work with ClrObject rather than object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_MetadataViewImplementationAttribute.TypeId); }
        }

        #endregion

        #region Public methods

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the inner attribute with what UnwrapObject yields for the argument, not
            // with the argument itself. Because GetHashCode forwards to the same inner instance,
            // equality and hashing both follow the wrapped attribute.
            return _MetadataViewImplementationAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MetadataViewImplementationAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _MetadataViewImplementationAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _MetadataViewImplementationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _MetadataViewImplementationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _MetadataViewImplementationAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MetadataViewImplementationAttribute.ToString();
        }

        #endregion

        #region Interface: IClrObject

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return this._MetadataViewImplementationAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _MetadataViewImplementationAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new and reports the inner attribute's runtime type.
        /// GetWrappedType below instead reports this wrapper's own class through base.GetType.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return (Type)_MetadataViewImplementationAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _MetadataViewImplementationAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MetadataViewImplementationAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MetadataViewImplementationAttribute);
        }
        #endregion
    }
}
