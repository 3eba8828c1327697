/*
 * Wraps one System.Management.Instrumentation.ManagementCommitAttribute so it can be handled as an
 * IClrObject and reached through dispatch IDs. Each property and method forwards to that single
 * private instance, and object or ClrObject arguments are unwrapped through ClrUtils first. The
 * implicit operators convert among this wrapper, the framework attribute and ClrObject, and map
 * null to null. AsManagementMemberAttribute and the ManagementMemberAttribute constructor move
 * between this wrapper and the wrapper of its base class.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementCommitAttribute : IClrObject
    {
        private System.Management.Instrumentation.ManagementCommitAttribute _ManagementCommitAttribute;

        /// <summary>
        /// Stores the reference without a null check, so a null argument only shows up later as a
        /// NullReferenceException from the first forwarded member.
        /// </summary>
        public ManagementCommitAttribute(System.Management.Instrumentation.ManagementCommitAttribute managementCommitAttribute)
        {
            _ManagementCommitAttribute = managementCommitAttribute;
        }

        public ManagementCommitAttribute()
        {
            _ManagementCommitAttribute = new System.Management.Instrumentation.ManagementCommitAttribute();
        }

        /// <summary>
        /// Narrows a ManagementMemberAttribute wrapper to this type. ClrUtils.UnWrap extracts its
        /// framework object typed as a commit attribute, and the chained constructor stores it, so
        /// the base wrapper must hold a commit attribute underneath.
        /// </summary>
        public ManagementCommitAttribute(ManagementMemberAttribute managementmemberattribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementCommitAttribute>(managementmemberattribute))
        {
        }

        /// <summary>
        /// Null converts to null instead of to a wrapper around null. Each non-null conversion
        /// builds a new wrapper, so two conversions of one attribute give distinct wrappers over
        /// the same instance.
        /// </summary>
        public static implicit operator ManagementCommitAttribute(System.Management.Instrumentation.ManagementCommitAttribute managementCommitAttribute)
        {
            if (managementCommitAttribute != null)
            {
                return new ManagementCommitAttribute(managementCommitAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so changes made to Name through the result show up
        /// through this wrapper as well.
        /// </summary>
        public static implicit operator System.Management.Instrumentation.ManagementCommitAttribute(ManagementCommitAttribute managementCommitAttribute)
        {
            if (managementCommitAttribute != null)
            {
                return managementCommitAttribute._ManagementCommitAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when ClrUtils.UnwrapObject yields an object that is
        /// not a framework commit attribute.
        /// </summary>
        public static implicit operator ManagementCommitAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementCommitAttribute((System.Management.Instrumentation.ManagementCommitAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementCommitAttribute managementCommitAttribute)
        {
            if (managementCommitAttribute != null)
            {
                return ClrUtils.AsClrObject(managementCommitAttribute._ManagementCommitAttribute);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 in declaration order. Late-bound callers invoke members by these
        /// numbers, so inserting or renumbering a member changes what an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _ManagementCommitAttribute.Name;
            }
            set
            {
                _ManagementCommitAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ManagementCommitAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementCommitAttribute.TypeId);
            }
        }
        /// <summary>
        /// Unwraps the argument before delegating. GetHashCode below delegates to the same inner
        /// object, so equality and hashing rest on one object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ManagementCommitAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementCommitAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ManagementCommitAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _ManagementCommitAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ManagementCommitAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ManagementCommitAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ManagementCommitAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ManagementMemberAttribute AsManagementMemberAttribute()
        {
            return ClrUtils.Wrap<ManagementMemberAttribute>(_ManagementCommitAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementCommitAttribute);
        }
        /// <summary>
        /// Declared with new, not override. Through a variable of this wrapper type it returns the
        /// framework attribute's type, while a call through an object reference still returns the
        /// wrapper's own type, which GetWrappedType exposes explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _ManagementCommitAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ManagementCommitAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementCommitAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementCommitAttribute);
        }
    }
}
