/*
 * Wraps a framework WmiConfigurationAttribute as an IClrObject, forwarding every property and
 * method to one held instance. Callers can build it from a scope string, from an existing
 * framework attribute, or from a generic Attribute wrapper that ClrUtils unwraps. Implicit casts
 * convert to and from the raw framework type and ClrObject, mapping null to null. The Wrap-based
 * As methods present the same inner object under base-type wrappers without creating a new
 * attribute.
 */
using System;

namespace VallaRel.Management.Instrumentation
{
    public class WmiConfigurationAttribute : IClrObject
    {
        #region Instance Variables

        /// <summary>
        /// The single framework instance that all members read and write. It is never null-checked,
        /// so it must be non-null for any member call to succeed.
        /// </summary>
        private System.Management.Instrumentation.WmiConfigurationAttribute _WmiConfigurationAttribute;

        #endregion

        #region Construction

        public WmiConfigurationAttribute(System.Management.Instrumentation.WmiConfigurationAttribute wmiConfigurationAttribute)
        {
            _WmiConfigurationAttribute = wmiConfigurationAttribute;
        }

        /// <summary>
        /// The scope string is the only constructor argument handed to the framework attribute.
        /// Scope is exposed below with a getter only, so this wrapper can fix the scope only at
        /// construction.
        /// </summary>
        public WmiConfigurationAttribute(System.String scope)
        {
            _WmiConfigurationAttribute = new System.Management.Instrumentation.WmiConfigurationAttribute(scope);
        }

        /// <summary>
        /// Expects the Attribute wrapper to hold a framework WmiConfigurationAttribute.
        /// ClrUtils.UnWrap extracts it, and then the wrapping constructor stores it.
        /// </summary>
        public WmiConfigurationAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.WmiConfigurationAttribute>(attribute))
        {
        }

        #endregion

        #region Cast Operators

        public static implicit operator WmiConfigurationAttribute(System.Management.Instrumentation.WmiConfigurationAttribute wmiConfigurationAttribute)
        {
            return wmiConfigurationAttribute != null ? new WmiConfigurationAttribute(wmiConfigurationAttribute) : null;
        }

        public static implicit operator System.Management.Instrumentation.WmiConfigurationAttribute(WmiConfigurationAttribute wmiConfigurationAttribute)
        {
            return wmiConfigurationAttribute != null ? wmiConfigurationAttribute._WmiConfigurationAttribute : null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and hard-cast, so a ClrObject holding any other type fails
        /// with InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator WmiConfigurationAttribute(ClrObject rObject)
        {
            return rObject != null ? new WmiConfigurationAttribute((System.Management.Instrumentation.WmiConfigurationAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(WmiConfigurationAttribute wmiConfigurationAttribute)
        {
            return wmiConfigurationAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(wmiConfigurationAttribute._WmiConfigurationAttribute) : null;
        }

        #endregion

        #region Params

        /// <summary>
        /// DispIds run from 0 to 21 in declaration order and are the IDs late-bound callers bind
        /// to. Keep them stable when editing members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String SecurityRestriction
        {
            get { return _WmiConfigurationAttribute.SecurityRestriction; }
            set { _WmiConfigurationAttribute.SecurityRestriction = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public String NamespaceSecurity
        {
            get { return _WmiConfigurationAttribute.NamespaceSecurity; }
            set { _WmiConfigurationAttribute.NamespaceSecurity = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IdentifyLevel
        {
            get { return _WmiConfigurationAttribute.IdentifyLevel; }
            set { _WmiConfigurationAttribute.IdentifyLevel = value; }
        }

        /// <summary>
        /// Uses the framework enum type directly rather than a wrapper, so values pass through
        /// unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Management.Instrumentation.ManagementHostingModel HostingModel
        {
            get { return _WmiConfigurationAttribute.HostingModel; }
            set { _WmiConfigurationAttribute.HostingModel = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String HostingGroup
        {
            get { return _WmiConfigurationAttribute.HostingGroup; }
            set { _WmiConfigurationAttribute.HostingGroup = value; }
        }

        /// <summary>
        /// Read-only here because the value comes from the constructor argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public String Scope
        {
            get { return _WmiConfigurationAttribute.Scope; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object TypeId
        {
            get { return _WmiConfigurationAttribute.TypeId; }
        }

        /// <summary>
        /// Holds the same object as TypeId, converted with ClrUtils.AsClrObject for ClrObject-based
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_WmiConfigurationAttribute.TypeId); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unwraps the argument before comparing, so two wrappers around equal framework attributes
        /// compare equal. GetHashCode forwards too, keeping hashing consistent with this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override Boolean Equals(object obj)
        {
            return _WmiConfigurationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return _WmiConfigurationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _WmiConfigurationAttribute.GetHashCode();
        }

        /// <summary>
        /// Both Match overloads unwrap the argument first, exactly like Equals, and leave the
        /// decision to the framework attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Boolean Match(object obj)
        {
            return _WmiConfigurationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Match(ClrObject obj)
        {
            return _WmiConfigurationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Boolean IsDefaultAttribute()
        {
            return _WmiConfigurationAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override String ToString()
        {
            return _WmiConfigurationAttribute.ToString();
        }

        /// <summary>
        /// Hands the same inner attribute to ClrUtils.Wrap to view it as the generic Attribute
        /// wrapper. This is the reverse of the Attribute-based constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_WmiConfigurationAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_WmiConfigurationAttribute);
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Uses new to hide object.GetType and return the inner framework attribute's type.
        /// GetWrappedType returns the wrapper class's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return (Type)_WmiConfigurationAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _WmiConfigurationAttribute;
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Both IClrObject members pass the inner framework attribute, not this wrapper, to
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WmiConfigurationAttribute);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WmiConfigurationAttribute);
        }

        #endregion
    }
}
