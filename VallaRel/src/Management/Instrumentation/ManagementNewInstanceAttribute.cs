/*
 * Wraps one System.Management.Instrumentation.ManagementNewInstanceAttribute as an IClrObject and
 * forwards Name, TypeId and the Attribute methods to it, unwrapping arguments through ClrUtils.
 * Implicit operators convert among this wrapper, the framework attribute and ClrObject, keeping
 * null as null. It sits between two other wrappers: it narrows from ManagementMemberAttribute and
 * widens back through AsManagementMemberAttribute, while the create wrapper narrows from and
 * widens to this type. Without a parameterless constructor, it only wraps an object a caller
 * supplies.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementNewInstanceAttribute : IClrObject
    {
        /// <summary>
        /// Typed as the framework new-instance attribute, so it can hold a create attribute, and in
        /// that case GetType reports the create type.
        /// </summary>
        private System.Management.Instrumentation.ManagementNewInstanceAttribute _ManagementNewInstanceAttribute;

        public ManagementNewInstanceAttribute(System.Management.Instrumentation.ManagementNewInstanceAttribute managementNewInstanceAttribute)
        {
            _ManagementNewInstanceAttribute = managementNewInstanceAttribute;
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for a framework new-instance attribute out of the given member
        /// wrapper, so that wrapper has to hold a new-instance or derived attribute.
        /// </summary>
        public ManagementNewInstanceAttribute(ManagementMemberAttribute managementmemberattribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementNewInstanceAttribute>(managementmemberattribute))
        {
        }

        public static implicit operator ManagementNewInstanceAttribute(System.Management.Instrumentation.ManagementNewInstanceAttribute managementNewInstanceAttribute)
        {
            if (managementNewInstanceAttribute != null)
            {
                return new ManagementNewInstanceAttribute(managementNewInstanceAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the held reference, so edits to Name on the result are seen through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Management.Instrumentation.ManagementNewInstanceAttribute(ManagementNewInstanceAttribute managementNewInstanceAttribute)
        {
            if (managementNewInstanceAttribute != null)
            {
                return managementNewInstanceAttribute._ManagementNewInstanceAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException unless the unwrapped object is a new-instance
        /// attribute or derives from one.
        /// </summary>
        public static implicit operator ManagementNewInstanceAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementNewInstanceAttribute((System.Management.Instrumentation.ManagementNewInstanceAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementNewInstanceAttribute managementNewInstanceAttribute)
        {
            if (managementNewInstanceAttribute != null)
            {
                return ClrUtils.AsClrObject(managementNewInstanceAttribute._ManagementNewInstanceAttribute);
            }
            return null;
        }

        /// <summary>
        /// Name forwards both ways with no checks of its own; whatever value is set goes straight
        /// to the framework attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _ManagementNewInstanceAttribute.Name;
            }
            set
            {
                _ManagementNewInstanceAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ManagementNewInstanceAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementNewInstanceAttribute.TypeId);
            }
        }
        /// <summary>
        /// Unwraps before delegating, so a ClrObject argument is compared by its inner object. The
        /// ClrObject overload is picked when the argument's static type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ManagementNewInstanceAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementNewInstanceAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ManagementNewInstanceAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _ManagementNewInstanceAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ManagementNewInstanceAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ManagementNewInstanceAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ManagementNewInstanceAttribute.ToString();
        }
        /// <summary>
        /// Presents the held object through the ManagementMemberAttribute wrapper, the reverse of
        /// the constructor that takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ManagementMemberAttribute AsManagementMemberAttribute()
        {
            return ClrUtils.Wrap<ManagementMemberAttribute>(_ManagementNewInstanceAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementNewInstanceAttribute);
        }
        /// <summary>
        /// Because GetType is hidden with new, the inner type is reported only through this wrapper
        /// type. An object reference reaches object.GetType instead, and GetWrappedType returns
        /// that type explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _ManagementNewInstanceAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ManagementNewInstanceAttribute;
        }

        /// <summary>
        /// The pointer is taken for the inner framework attribute through ClrUtils.AsPointer, not
        /// for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementNewInstanceAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementNewInstanceAttribute);
        }
    }
}
