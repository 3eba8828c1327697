/*
 * Wraps a System.Diagnostics.MonitoringDescriptionAttribute so that callers on the other side of
 * the ClrObject bridge can use it. Every member forwards to the one private native instance.
 * Arguments pass through ClrUtils.UnwrapObject on the way in, and results go out through
 * ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit operators move between the wrapper, the native
 * attribute and a ClrObject, and in every direction they turn null into null rather than building
 * a wrapper around nothing. Each public member carries a fixed DispId, so renumbering them changes
 * the dispatch identifiers that late-bound callers rely on.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
using System;
using System.Diagnostics;
using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

namespace VallaRel.Diagnostics
{
    public class MonitoringDescriptionAttribute : IClrObject
    {
        /// <summary>
        /// The native attribute that every member reads. Only the constructors set it, so a wrapper
        /// always speaks for the same object.
        /// </summary>
        private System.Diagnostics.MonitoringDescriptionAttribute _MonitoringDescriptionAttribute;

        /// <summary>
        /// This constructor has no null check, so a wrapper built around null throws
        /// NullReferenceException on its first forwarded member; the implicit operators avoid that
        /// case by returning null instead.
        /// </summary>
        public MonitoringDescriptionAttribute(System.Diagnostics.MonitoringDescriptionAttribute monitoringDescriptionAttribute)
        {
            _MonitoringDescriptionAttribute = monitoringDescriptionAttribute;
        }

        public MonitoringDescriptionAttribute(string description)
        {
            _MonitoringDescriptionAttribute = new System.Diagnostics.MonitoringDescriptionAttribute(description);
        }

        /// <summary>
        /// Unwraps the DescriptionAttribute wrapper to the native MonitoringDescriptionAttribute
        /// and chains to the adopting constructor, so no new native attribute is created here.
        /// </summary>
        public MonitoringDescriptionAttribute(DescriptionAttribute descriptionattribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.MonitoringDescriptionAttribute>(descriptionattribute))
        {
        }

        public static implicit operator VallaRel.Diagnostics.MonitoringDescriptionAttribute(System.Diagnostics.MonitoringDescriptionAttribute monitoringDescriptionAttribute)
        {
            if (monitoringDescriptionAttribute != null)
            {
                return new MonitoringDescriptionAttribute(monitoringDescriptionAttribute);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.MonitoringDescriptionAttribute(VallaRel.Diagnostics.MonitoringDescriptionAttribute monitoringDescriptionAttribute)
        {
            if (monitoringDescriptionAttribute != null)
            {
                // Hands back the stored native reference itself, the same value that Unwrap
                // returns.
                return monitoringDescriptionAttribute._MonitoringDescriptionAttribute;
            }
            return null;
        }

        public static implicit operator VallaRel.Diagnostics.MonitoringDescriptionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast, so a ClrObject that holds anything other than a
                // MonitoringDescriptionAttribute throws InvalidCastException here.
                return new MonitoringDescriptionAttribute((System.Diagnostics.MonitoringDescriptionAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.Diagnostics.MonitoringDescriptionAttribute monitoringDescriptionAttribute)
        {
            if (monitoringDescriptionAttribute != null)
            {
                return ClrUtils.AsClrObject(monitoringDescriptionAttribute._MonitoringDescriptionAttribute);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Description
        {
            get
            {
                return _MonitoringDescriptionAttribute.Description;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _MonitoringDescriptionAttribute.TypeId;
            }
        }


        /// <summary>
        /// Gives the same value as TypeId but converted to a ClrObject; the trailing underscore
        /// gives it its own name, since the two would otherwise differ only in return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_MonitoringDescriptionAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the native Equals, so the
            // result is whatever the native attribute's equality gives for the unwrapped value.
            return _MonitoringDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MonitoringDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Forwarding the hash as well keeps hashing consistent with the forwarded Equals
            // above.
            return _MonitoringDescriptionAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _MonitoringDescriptionAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _MonitoringDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _MonitoringDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _MonitoringDescriptionAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public DescriptionAttribute AsDescriptionAttribute()
        {
            return ClrUtils.Wrap<DescriptionAttribute>(_MonitoringDescriptionAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_MonitoringDescriptionAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides the non-virtual object.GetType and reports the type of the wrapped native
            // attribute, whereas GetWrappedType below reports the wrapper class's own type through
            // base.GetType.
            return (Type)_MonitoringDescriptionAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _MonitoringDescriptionAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MonitoringDescriptionAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MonitoringDescriptionAttribute);
        }
    }
}
