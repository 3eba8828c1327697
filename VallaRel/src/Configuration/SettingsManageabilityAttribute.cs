/*
 * Wraps a System.Configuration.SettingsManageabilityAttribute as an IClrObject for callers that
 * reach the framework only through dispatch ids and ClrObject. The private field is the single
 * piece of state: the constructors set it, and the members read it, unwrapping arguments with
 * UnwrapObject and wrapping results with Wrap or AsClrObject. A new attribute can be built from a
 * SettingsManageability value, or an existing one can be adopted. The implicit operators convert
 * among the wrapper, the framework attribute and ClrObject, and pass null through as null.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class SettingsManageabilityAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute; the constructors assign it once, and the conversion to
        /// the framework type hands out this same instance.
        /// </summary>
        private System.Configuration.SettingsManageabilityAttribute _SettingsManageabilityAttribute;

        /// <summary>
        /// No null check is made here; a wrapper around null throws NullReferenceException from
        /// members such as Manageability and ToString.
        /// </summary>
        public SettingsManageabilityAttribute(System.Configuration.SettingsManageabilityAttribute settingsManageabilityAttribute) : base()
        {
            _SettingsManageabilityAttribute = settingsManageabilityAttribute;
        }

        /// <summary>
        /// The enum value goes unchanged to the framework constructor, and Manageability later
        /// returns it.
        /// </summary>
        public SettingsManageabilityAttribute(System.Configuration.SettingsManageability manageability) : base()
        {
			_SettingsManageabilityAttribute = new System.Configuration.SettingsManageabilityAttribute(manageability);
        }

        /// <summary>
        /// Unwraps the general Attribute value to SettingsManageabilityAttribute, then reuses the
        /// storing constructor.
        /// </summary>
        public SettingsManageabilityAttribute(Attribute attribute) : this(attribute.UnWrap<System.Configuration.SettingsManageabilityAttribute>()) {}

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so wrapper reference identity says
        /// nothing about whether two wrappers share an attribute.
        /// </summary>
        public static implicit operator SettingsManageabilityAttribute(System.Configuration.SettingsManageabilityAttribute settingsManageabilityAttribute)
        {
            if (settingsManageabilityAttribute != null)
            {
                return new SettingsManageabilityAttribute(settingsManageabilityAttribute);
            }
            return null;
        }

        public static implicit operator System.Configuration.SettingsManageabilityAttribute(SettingsManageabilityAttribute settingsManageabilityAttribute)
        {
            if (settingsManageabilityAttribute != null)
            {
                return settingsManageabilityAttribute._SettingsManageabilityAttribute;
            }
            return null;
        }

        /// <summary>
        /// If the ClrObject holds anything other than a SettingsManageabilityAttribute, the cast
        /// throws instead of returning null; a null ClrObject, found by its equality operator,
        /// gives null.
        /// </summary>
        public static implicit operator SettingsManageabilityAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new SettingsManageabilityAttribute((System.Configuration.SettingsManageabilityAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsManageabilityAttribute settingsManageabilityAttribute)
        {
            if (settingsManageabilityAttribute != null)
            {
                return settingsManageabilityAttribute._SettingsManageabilityAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The dispatch ids run from 0 to 16 in member order; a late-bound caller binds to these
        /// numbers, not to the names.
        /// </summary>
        [DispId(0)]
        public System.Configuration.SettingsManageability Manageability
        {
            get
            {
                return _SettingsManageabilityAttribute.Manageability;
            }
        }

        /// <summary>
        /// By default an attribute's TypeId is its Type, so all manageability attributes share one
        /// TypeId regardless of their Manageability value.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _SettingsManageabilityAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Same TypeId, but converted with AsClrObject for ClrObject-only callers.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _SettingsManageabilityAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The argument is unwrapped first, then compared by Attribute.Equals, which compares type
        /// and field values, so equal Manageability values compare equal.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SettingsManageabilityAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsManageabilityAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _SettingsManageabilityAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the framework type overrides it, so this
        /// usually agrees with Equals.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _SettingsManageabilityAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _SettingsManageabilityAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _SettingsManageabilityAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SettingsManageabilityAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _SettingsManageabilityAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _SettingsManageabilityAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Replaces object.GetType for callers of the wrapper and returns the type of the wrapped
        /// framework attribute.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _SettingsManageabilityAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through object.GetType, not the wrapped attribute's type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives back the stored framework attribute as object, with no wrapping.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _SettingsManageabilityAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _SettingsManageabilityAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _SettingsManageabilityAttribute.AsClrObject();
        }
    }
}
