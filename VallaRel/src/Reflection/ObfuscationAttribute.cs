using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Web.Services;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.EnterpriseServices;
using VallaRel.Security.Cryptography;
using VallaRel.ComponentModel.Design;
using VallaRel.Web.Util;
using VallaRel.Text;
using VallaRel.Security.Cryptography.X509Certificates;

#pragma warning disable 109 // <new> Method wrapper with "new" keyword
namespace VallaRel.Reflection
{
    [TypeConverter(typeof(ClrObfuscationAttributeConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("9a64d28d-8c63-4622-8234-c3039b852fd9"),  ProgId("VallaRel.Reflection.ObfuscationAttribute")]
    public class ObfuscationAttribute : IClrObject
    {

        // Member Private Variable
        private System.Reflection.ObfuscationAttribute _ObfuscationAttribute;

        // Constructor Specification
        public ObfuscationAttribute(System.Reflection.ObfuscationAttribute obfuscationAttribute)
        {
            // No null check; a null argument surfaces as a NullReferenceException from the
            // forwarding members.
            _ObfuscationAttribute = obfuscationAttribute;
        }
        public ObfuscationAttribute()
        {
            _ObfuscationAttribute = new System.Reflection.ObfuscationAttribute();
        }
        public ObfuscationAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Reflection.ObfuscationAttribute>(attribute))
        {

        }

        // Members
        public static implicit  operator ObfuscationAttribute(System.Reflection.ObfuscationAttribute obfuscationAttribute) { if (obfuscationAttribute != null) { return new ObfuscationAttribute(obfuscationAttribute); } else { return null; } }
        public static implicit  operator System.Reflection.ObfuscationAttribute(ObfuscationAttribute obfuscationAttribute) { if (obfuscationAttribute != null) { return obfuscationAttribute._ObfuscationAttribute; } else { return null; } }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds another
        /// type; a null ClrObject yields null.
        /// </summary>
        public static implicit  operator ObfuscationAttribute(ClrObject rObject) { if (rObject != null) { return new ObfuscationAttribute((System.Reflection.ObfuscationAttribute)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit  operator ClrObject(ObfuscationAttribute obfuscationAttribute) { if (obfuscationAttribute != null) { return ClrUtils.AsClrObject(obfuscationAttribute._ObfuscationAttribute); } else { return null; } }
        /// <summary>
        /// DispIds are what late-bound COM clients call members by; changing or reordering them
        /// redirects existing clients.
        /// </summary>
        [DispId(0)]
        public bool StripAfterObfuscation
        {
            get
            {
                return _ObfuscationAttribute.StripAfterObfuscation;
            }
            set
            {
                // Changes the shared framework instance, so any other wrapper or framework
                // reference to it sees the new value.
                _ObfuscationAttribute.StripAfterObfuscation = value;
            }
        }

        [DispId(1)]
        public bool Exclude
        {
            get
            {
                return _ObfuscationAttribute.Exclude;
            }
            set
            {
                _ObfuscationAttribute.Exclude = value;
            }
        }

        [DispId(2)]
        public bool ApplyToMembers
        {
            get
            {
                return _ObfuscationAttribute.ApplyToMembers;
            }
            set
            {
                // When true, the settings placed on a type carry over to that type's members.
                _ObfuscationAttribute.ApplyToMembers = value;
            }
        }

        [DispId(3)]
        public string Feature
        {
            get
            {
                // Free-form feature name; the framework default is "all".
                return _ObfuscationAttribute.Feature;
            }
            set
            {
                _ObfuscationAttribute.Feature = value;
            }
        }

        [DispId(4)]
        public object TypeId
        {
            get
            {
                // The attribute's type identity as a plain object; TypeId_ returns the same value
                // as a ClrObject.
                return (object)_ObfuscationAttribute.TypeId;
            }
        }

        [DispId(5)]
        public ClrObject TypeId_
        {
            get
            {
                // Wraps the same value that TypeId returns as a plain object; the underscore
                // exists because C# cannot overload a property by type.
                return ClrUtils.AsClrObject(_ObfuscationAttribute.TypeId);
            }
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Attribute.Equals compares runtime type and field values, so two attributes built
            // separately with the same settings compare equal after unwrapping.
            return _ObfuscationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ObfuscationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Forwarded like Equals, keeping hashes in line with equality.
            return _ObfuscationAttribute.GetHashCode();
        }

        [DispId(9)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching, so another wrapper of an equal attribute
            // matches.
            return _ObfuscationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            // Same unwrapping as Match(object), chosen when the argument is statically a
            // ClrObject.
            return _ObfuscationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            // True when the properties still hold their default values.
            return _ObfuscationAttribute.IsDefaultAttribute();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _ObfuscationAttribute.ToString();
        }

        [DispId(13)]
        public Attribute AsAttribute()
        {
            // Hands out the same instance under the general Attribute wrapper; the Attribute
            // constructor above narrows it back.
            return ClrUtils.Wrap<Attribute>(_ObfuscationAttribute);
        }

        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ObfuscationAttribute);
        }

        [DispId(15)]
        public Type GetType()
        {
            // Hides Object.GetType to report the wrapped attribute's type; through a reference
            // typed as object the call yields the wrapper's type instead.
            return (Type)_ObfuscationAttribute.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // Calling through base skips the hiding GetType above, so this reports the wrapper
            // class's runtime type.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _ObfuscationAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObfuscationAttribute);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObfuscationAttribute);
        }

    }
}
