/*
 * Wraps a framework ManagementTaskAttribute so it can be handled as an IClrObject through the
 * VallaRel object model and by late-bound callers. One private field holds the framework
 * attribute. Constructors, implicit casts and the ClrUtils helpers all lead into or out of that
 * field, and every property and method forwards to it. The implicit casts let callers move between
 * the wrapper, the raw framework type and ClrObject without explicit conversion calls, and they
 * map null to null in each direction.
 */
using System;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementTaskAttribute : IClrObject
    {
        #region Instance Variables

        /// <summary>
        /// The wrapped framework instance. Nothing here checks it for null, so every member after
        /// construction assumes a non-null value was supplied.
        /// </summary>
        private System.Management.Instrumentation.ManagementTaskAttribute _ManagementTaskAttribute;

        #endregion

        #region Construction

        public ManagementTaskAttribute(System.Management.Instrumentation.ManagementTaskAttribute managementTaskAttribute)
        {
            _ManagementTaskAttribute = managementTaskAttribute;
        }

        public ManagementTaskAttribute()
        {
            _ManagementTaskAttribute = new System.Management.Instrumentation.ManagementTaskAttribute();
        }

        /// <summary>
        /// Recovers the framework attribute from a ManagementMemberAttribute wrapper with
        /// ClrUtils.UnWrap, then chains to the wrapping constructor. The new wrapper therefore
        /// holds the recovered instance instead of creating a fresh attribute.
        /// </summary>
        public ManagementTaskAttribute(ManagementMemberAttribute managementmemberattribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.ManagementTaskAttribute>(managementmemberattribute))
        {
        }

        #endregion

        #region Cast Operators

        public static implicit operator ManagementTaskAttribute(System.Management.Instrumentation.ManagementTaskAttribute managementTaskAttribute)
        {
            return managementTaskAttribute != null ? new ManagementTaskAttribute(managementTaskAttribute) : null;
        }

        public static implicit operator System.Management.Instrumentation.ManagementTaskAttribute(ManagementTaskAttribute managementTaskAttribute)
        {
            return managementTaskAttribute != null ? managementTaskAttribute._ManagementTaskAttribute : null;
        }

        /// <summary>
        /// Unwraps the ClrObject and applies a hard cast to the framework attribute type. An object
        /// of any other type raises InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator ManagementTaskAttribute(ClrObject rObject)
        {
            return rObject != null ? new ManagementTaskAttribute((System.Management.Instrumentation.ManagementTaskAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ManagementTaskAttribute managementTaskAttribute)
        {
            return managementTaskAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(managementTaskAttribute._ManagementTaskAttribute) : null;
        }

        #endregion

        #region Params

        /// <summary>
        /// DispId values number the members in declaration order, from 0 to 17. Late-bound COM
        /// callers bind by these IDs, so inserting or renumbering members changes what existing
        /// callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type Schema
        {
            // The framework property is System.Type. The casts in the getter and setter convert
            // between it and the Type used by this wrapper.
            get { return (Type)_ManagementTaskAttribute.Schema; }
            set { _ManagementTaskAttribute.Schema = (System.Type)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get { return _ManagementTaskAttribute.Name; }
            set { _ManagementTaskAttribute.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get { return _ManagementTaskAttribute.TypeId; }
        }

        /// <summary>
        /// Holds the same value as TypeId, passed through ClrUtils.AsClrObject for callers that
        /// work with ClrObject instead of a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ManagementTaskAttribute.TypeId); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The argument is unwrapped first, so comparing against another wrapper compares the two
        /// inner framework attributes. GetHashCode below also forwards, which keeps equal wrappers
        /// on equal hash codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(object obj)
        {
            return _ManagementTaskAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _ManagementTaskAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _ManagementTaskAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument the same way Equals does before handing it to the framework Match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(object obj)
        {
            return _ManagementTaskAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean Match(ClrObject obj)
        {
            return _ManagementTaskAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Boolean IsDefaultAttribute()
        {
            return _ManagementTaskAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override String ToString()
        {
            return _ManagementTaskAttribute.ToString();
        }

        /// <summary>
        /// Passes the inner instance to ClrUtils.Wrap to present it as a ManagementMemberAttribute
        /// wrapper. No new framework attribute is created here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ManagementMemberAttribute AsManagementMemberAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<ManagementMemberAttribute>(_ManagementTaskAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementTaskAttribute);
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Uses new to hide object.GetType, so it reports the inner framework attribute's type,
        /// while GetWrappedType reports this wrapper class's own runtime type. A call made through
        /// an object reference still reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return (Type)_ManagementTaskAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _ManagementTaskAttribute;
        }

        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ManagementTaskAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ManagementTaskAttribute);
        }

        #endregion
    }
}
