/*
 * Wraps a System.ComponentModel.LicenseProviderAttribute for COM clients, holding one framework
 * attribute and forwarding each property and method to it. Instances are built around an existing
 * attribute or through constructors that match the framework's three forms: no argument, a
 * provider type name, or a provider Type. Members that take object or ClrObject unwrap the
 * argument before the framework compares it. AsAttribute and AsIAttribute rewrap the same
 * framework attribute as other wrapper views.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("VallaRel.ComponentModel.ILicenseProviderAttribute\0")]
    [global::System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(IClrObject))]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class LicenseProviderAttribute
        : IClrObject
    {
        #region Private Variables

        /// <summary>
        /// Framework attribute behind every member. Only the constructors assign it.
        /// </summary>
        private System.ComponentModel.LicenseProviderAttribute _LicenseProviderAttribute;
        #endregion.

        #region ~ Constructors
        #region Copy Constructors
        /// <summary>
        /// Shares the given attribute with no null check. A null here makes each member throw
        /// NullReferenceException.
        /// </summary>
        public LicenseProviderAttribute(System.ComponentModel.LicenseProviderAttribute licenseProviderAttribute)
        {
            _LicenseProviderAttribute	= licenseProviderAttribute;
        }
        #endregion.

        #region Normal Constructors

        /// <summary>
        /// Builds a framework attribute without naming any provider.
        /// </summary>
        public LicenseProviderAttribute()
        {
            _LicenseProviderAttribute = new System.ComponentModel.LicenseProviderAttribute();
        }

        /// <summary>
        /// The name goes to the framework as a string. This wrapper does not resolve it to a Type
        /// itself.
        /// </summary>
        public LicenseProviderAttribute(string typeName)
        {
            _LicenseProviderAttribute = new System.ComponentModel.LicenseProviderAttribute(typeName);
        }

        public LicenseProviderAttribute(Type type)
        {
            _LicenseProviderAttribute = new System.ComponentModel.LicenseProviderAttribute(type);
        }

        #endregion.

        /// <summary>
        /// Takes an Attribute wrapper and chains to the copy constructor with the result of
        /// ClrUtils.UnWrap for LicenseProviderAttribute.
        /// </summary>
        public LicenseProviderAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.LicenseProviderAttribute>(attribute))
        {
        }

        #endregion.

        #region Type Conversions

        public static implicit operator LicenseProviderAttribute(System.ComponentModel.LicenseProviderAttribute licenseProviderAttribute)
        {
            if (licenseProviderAttribute != null)
            {
                return new LicenseProviderAttribute(licenseProviderAttribute);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.LicenseProviderAttribute(LicenseProviderAttribute licenseProviderAttribute)
        {
            if (licenseProviderAttribute != null)
            {
                return licenseProviderAttribute._LicenseProviderAttribute;
            }

            return null;
        }

        public static implicit operator LicenseProviderAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // LicenseProviderAttribute.
                return new LicenseProviderAttribute((System.ComponentModel.LicenseProviderAttribute)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(LicenseProviderAttribute licenseProviderAttribute)
        {
            if (licenseProviderAttribute != null)
            {
                return ClrUtils.AsClrObject(licenseProviderAttribute._LicenseProviderAttribute);
            }

            return null;
        }
        #endregion.

        #region _Attribute Wrapper Implementation
        [DispId(0)]
        public Type LicenseProvider
        {
            // Returns the provider Type as the framework attribute reports it.
            get { return _LicenseProviderAttribute.LicenseProvider; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _LicenseProviderAttribute.TypeId; }
        }
        [DispId(2)]
        public ClrObject TypeId_
        {
            // Same value as TypeId, but passed through ClrUtils.AsClrObject. It needs its own name
            // because the two getters differ only in return type.
            get { return ClrUtils.AsClrObject(_LicenseProviderAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool Equals(object value)
        {
            // The argument is unwrapped first, so a wrapper and the bare framework attribute over
            // the same value compare alike. GetHashCode delegates to match.
            return _LicenseProviderAttribute.Equals(ClrUtils.UnwrapObject(value));
        }
        [DispId(4)]
        public bool Equals(ClrObject value)
        {
            return _LicenseProviderAttribute.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _LicenseProviderAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            // Match unwraps its argument before the framework compares it, just as Equals does.
            return _LicenseProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _LicenseProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _LicenseProviderAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _LicenseProviderAttribute.ToString();
        }
        #endregion.

        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Wraps the same framework attribute through ClrUtils.Wrap as the general Attribute
            // wrapper. AsIAttribute does the same for the _Attribute interface view.
            return ClrUtils.Wrap<Attribute>(_LicenseProviderAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_LicenseProviderAttribute);
        }

        #region IClrObject Implementation
        /// <summary>
        /// Hides object.GetType and returns the framework attribute's type. GetWrappedType returns
        /// this wrapper class's type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _LicenseProviderAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _LicenseProviderAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LicenseProviderAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LicenseProviderAttribute);
        }

        #endregion.
    }
}
