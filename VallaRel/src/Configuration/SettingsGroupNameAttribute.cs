/*
 * Lets a System.Configuration.SettingsGroupNameAttribute be held as an IClrObject and called
 * through numbered dispatch members. One private field holds the framework attribute, and nearly
 * every member forwards to it, converting arguments with UnwrapObject and results with Wrap or
 * AsClrObject. A wrapper either adopts an existing attribute or builds a new one from a group
 * name. Implicit operators let the wrapper, the framework attribute and ClrObject stand in for one
 * another, each turning null into null.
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
    public class SettingsGroupNameAttribute : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned, so a wrapper keeps pointing at the
        /// one attribute it was built around.
        /// </summary>
        private System.Configuration.SettingsGroupNameAttribute _SettingsGroupNameAttribute;

        /// <summary>
        /// Stores the argument without a null check, so a wrapper built from null holds null, and
        /// members that call through the field then throw NullReferenceException.
        /// </summary>
        public SettingsGroupNameAttribute(System.Configuration.SettingsGroupNameAttribute settingsGroupNameAttribute) : base()
        {
            _SettingsGroupNameAttribute = settingsGroupNameAttribute;
        }

        public SettingsGroupNameAttribute(string groupName) : base()
        {
			_SettingsGroupNameAttribute = new System.Configuration.SettingsGroupNameAttribute(groupName);
        }

        /// <summary>
        /// Unwraps the general Attribute value to the framework type and chains to the storing
        /// constructor above.
        /// </summary>
        public SettingsGroupNameAttribute(Attribute attribute) : this(attribute.UnWrap<System.Configuration.SettingsGroupNameAttribute>()) {}

        /// <summary>
        /// A non-null attribute gets a fresh wrapper each time, so converting one attribute twice
        /// gives two distinct wrapper objects around the same instance.
        /// </summary>
        public static implicit operator SettingsGroupNameAttribute(System.Configuration.SettingsGroupNameAttribute settingsGroupNameAttribute)
        {
            if (settingsGroupNameAttribute != null)
            {
                return new SettingsGroupNameAttribute(settingsGroupNameAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored instance itself, the same object Unwrap returns.
        /// </summary>
        public static implicit operator System.Configuration.SettingsGroupNameAttribute(SettingsGroupNameAttribute settingsGroupNameAttribute)
        {
            if (settingsGroupNameAttribute != null)
            {
                return settingsGroupNameAttribute._SettingsGroupNameAttribute;
            }
            return null;
        }

        /// <summary>
        /// The null test goes through ClrObject's equality operator; if the unwrapped value is not
        /// a SettingsGroupNameAttribute, the cast throws rather than yielding null.
        /// </summary>
        public static implicit operator SettingsGroupNameAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new SettingsGroupNameAttribute((System.Configuration.SettingsGroupNameAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsGroupNameAttribute settingsGroupNameAttribute)
        {
            if (settingsGroupNameAttribute != null)
            {
                return settingsGroupNameAttribute._SettingsGroupNameAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// DispId values 0 to 16 fix each member's dispatch id, so renumbering changes which member
        /// an existing late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public string GroupName
        {
            get
            {
                return _SettingsGroupNameAttribute.GroupName;
            }
        }

        /// <summary>
        /// Attribute.TypeId defaults to the attribute's Type, so every group-name attribute reports
        /// the same TypeId whatever its group.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _SettingsGroupNameAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Gives the same value as TypeId, passed through AsClrObject for callers that handle only
        /// ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _SettingsGroupNameAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// Attribute.Equals compares type and field values, so two attributes naming the same group
        /// compare equal once the argument is unwrapped.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SettingsGroupNameAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsGroupNameAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _SettingsGroupNameAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _SettingsGroupNameAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _SettingsGroupNameAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _SettingsGroupNameAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SettingsGroupNameAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _SettingsGroupNameAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _SettingsGroupNameAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped framework attribute,
        /// not this wrapper's type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _SettingsGroupNameAttribute.GetType();
        }

        /// <summary>
        /// Uses object.GetType, so it returns this wrapper's own type, the opposite of GetType
        /// above.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _SettingsGroupNameAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _SettingsGroupNameAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _SettingsGroupNameAttribute.AsClrObject();
        }
    }
}
