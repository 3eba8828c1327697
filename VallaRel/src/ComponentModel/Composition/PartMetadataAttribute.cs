/*
 * Wraps a MEF PartMetadataAttribute, which holds a name and value pair, for COM callers and
 * forwards each member to the single inner attribute. The name/value constructors create a new
 * inner attribute, and the ClrObject overload unwraps its value first. The other constructors take
 * an existing attribute directly or via UnWrap from an Attribute. Implicit operators convert
 * between the wrapper, the inner attribute and ClrObject, and they return null for null.
 * Properties that return object have underscore-suffixed twins that return the same value
 * converted by ClrUtils.AsClrObject.
 */
using System;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
     global::System.Runtime.InteropServices.ComVisible(true)]
    public class PartMetadataAttribute : IClrObject
    {
        /// <summary>
        /// This inner attribute holds the name and value, and every property and method reads it,
        /// so a null here makes them throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.Composition.PartMetadataAttribute _PartMetadataAttribute;

        #region Public constructors

        public PartMetadataAttribute(System.ComponentModel.Composition.PartMetadataAttribute partMetadataAttribute)
        {
            this._PartMetadataAttribute = partMetadataAttribute;
        }

        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.Composition.PartMetadataAttribute
        //     class.
        //
        // Parameters:
        //   name:
        //     The name of the metadata item.
        //
        //   value:
        //     The value of the metadata item.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The value of name is null.
        public PartMetadataAttribute(string name, object value)
        {
            // The value is stored as given, without UnwrapObject, unlike in the ClrObject overload
            // below.
            this._PartMetadataAttribute = new System.ComponentModel.Composition.PartMetadataAttribute(name, value);
        }

        //* ClrObject
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.Composition.PartMetadataAttribute
        //     class.
        //
        // Parameters:
        //   name:
        //     The name of the metadata item.
        //
        //   value:
        //     The value of the metadata item.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The value of name is null.
        public PartMetadataAttribute(string name, ClrObject value)
        {
            // The value is unwrapped before it is stored, so the inner attribute keeps the object
            // UnwrapObject yields rather than the ClrObject itself, and Value later returns that
            // unwrapped object.
            this._PartMetadataAttribute = new System.ComponentModel.Composition.PartMetadataAttribute(name, value.UnwrapObject());
        }

        /// <summary>
        /// Funnels an Attribute through UnWrap into the wrapping constructor.
        /// </summary>
        public PartMetadataAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.Composition.PartMetadataAttribute>()) { }

        #endregion

        #region Implicit oerators

        public static implicit operator PartMetadataAttribute(System.ComponentModel.Composition.PartMetadataAttribute partMetadataAttribute)
        {
            if (partMetadataAttribute != null)
                return new PartMetadataAttribute(partMetadataAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.PartMetadataAttribute(PartMetadataAttribute partMetadataAttribute)
        {
            if (partMetadataAttribute != null)
                return partMetadataAttribute._PartMetadataAttribute;
            return null;
        }

        //* ClrObject
        public static implicit operator PartMetadataAttribute(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is a non-null object of
            // another type.
            if (rObject != null)
                return new PartMetadataAttribute((System.ComponentModel.Composition.PartMetadataAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator VallaRel.ClrObject(PartMetadataAttribute partMetadataAttribute)
        {
            if (partMetadataAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(partMetadataAttribute._PartMetadataAttribute);
            return null;
        }

        #endregion

        #region Public properties

        [DispId(0)]
        public string Name
        {
            get { return _PartMetadataAttribute.Name; }
        }

        [DispId(1)]
        public object Value
        {
            // Returns the stored value as object; Value_ below returns the same value through
            // ClrUtils.AsClrObject.
            get { return _PartMetadataAttribute.Value; }
        }

        [DispId(2)]
        public ClrObject Value_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_PartMetadataAttribute.Value); }
        }

        [DispId(3)]
        public object TypeId
        {
            get { return _PartMetadataAttribute.TypeId; }
        }

        [DispId(4)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_PartMetadataAttribute.TypeId); }
        }

        #endregion

        #region Public methods

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality is the inner attribute's Equals applied to the unwrapped argument, and
            // GetHashCode below forwards to the same instance, so the two stay consistent.
            return _PartMetadataAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _PartMetadataAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _PartMetadataAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            return _PartMetadataAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _PartMetadataAttribute.Match(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _PartMetadataAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _PartMetadataAttribute.ToString();
        }

        #endregion

        #region Interface: IClrObject

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return this._PartMetadataAttribute.Wrap<Attribute>();
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PartMetadataAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(14)]
        public new Type GetType()
        {
            // Reports the inner attribute's runtime type, while GetWrappedType below reports this
            // wrapper's own class through base.GetType.
            return (Type)_PartMetadataAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            // Returns the inner attribute itself, the same reference the conversion operators hand
            // out.
            return _PartMetadataAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            // Both the pointer form and the ClrObject form below are derived from the inner
            // attribute, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._PartMetadataAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PartMetadataAttribute);
        }
        #endregion
    }
}
