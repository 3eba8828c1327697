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
    /// <summary>
    /// The Guid and ProgId give the class its COM identity; clients registered against them stop
    /// resolving if either changes.
    /// </summary>
    [TypeConverter(typeof(ClrObfuscateAssemblyAttributeConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("e5618e72-203e-416b-9e1f-fe90f06fae73"),  ProgId("VallaRel.Reflection.ObfuscateAssemblyAttribute")]
    public class ObfuscateAssemblyAttribute : IClrObject
    {

        // Member Private Variable
        private System.Reflection.ObfuscateAssemblyAttribute _ObfuscateAssemblyAttribute;

        // Constructor Specification
        public ObfuscateAssemblyAttribute(System.Reflection.ObfuscateAssemblyAttribute obfuscateAssemblyAttribute)
        {
            _ObfuscateAssemblyAttribute = obfuscateAssemblyAttribute;
        }
        public ObfuscateAssemblyAttribute(bool assemblyIsPrivate)
        {
            _ObfuscateAssemblyAttribute = new System.Reflection.ObfuscateAssemblyAttribute(assemblyIsPrivate);
        }
        /// <summary>
        /// Unwraps a generic Attribute wrapper to the concrete attribute type.
        /// </summary>
        public ObfuscateAssemblyAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Reflection.ObfuscateAssemblyAttribute>(attribute))
        {

        }

        // Members
        public static implicit  operator ObfuscateAssemblyAttribute(System.Reflection.ObfuscateAssemblyAttribute obfuscateAssemblyAttribute) { if (obfuscateAssemblyAttribute != null) { return new ObfuscateAssemblyAttribute(obfuscateAssemblyAttribute); } else { return null; } }
        public static implicit  operator System.Reflection.ObfuscateAssemblyAttribute(ObfuscateAssemblyAttribute obfuscateAssemblyAttribute) { if (obfuscateAssemblyAttribute != null) { return obfuscateAssemblyAttribute._ObfuscateAssemblyAttribute; } else { return null; } }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds another
        /// type; a null ClrObject yields null.
        /// </summary>
        public static implicit  operator ObfuscateAssemblyAttribute(ClrObject rObject) { if (rObject != null) { return new ObfuscateAssemblyAttribute((System.Reflection.ObfuscateAssemblyAttribute)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit  operator ClrObject(ObfuscateAssemblyAttribute obfuscateAssemblyAttribute) { if (obfuscateAssemblyAttribute != null) { return ClrUtils.AsClrObject(obfuscateAssemblyAttribute._ObfuscateAssemblyAttribute); } else { return null; } }
        /// <summary>
        /// DispIds are the numbers late-bound COM clients call members by; reordering or
        /// renumbering them changes what existing clients reach.
        /// </summary>
        [DispId(0)]
        public bool AssemblyIsPrivate
        {
            get
            {
                // Fixed at construction; there is no setter because the framework property is
                // read-only.
                return _ObfuscateAssemblyAttribute.AssemblyIsPrivate;
            }
        }

        [DispId(1)]
        public bool StripAfterObfuscation
        {
            get
            {
                return _ObfuscateAssemblyAttribute.StripAfterObfuscation;
            }
            set
            {
                // Writes straight into the stored framework attribute, so every wrapper and
                // framework reference to that instance sees the new value.
                _ObfuscateAssemblyAttribute.StripAfterObfuscation = value;
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                // Attribute.TypeId returns the attribute's Type unless overridden, so all
                // instances of this attribute class share one TypeId.
                return (object)_ObfuscateAssemblyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, but returned as a ClrObject for clients that need the wrapped
        /// form.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            // The trailing underscore is needed because C# cannot declare two properties with one
            // name that differ only in type.
            get
            {
                return ClrUtils.AsClrObject(_ObfuscateAssemblyAttribute.TypeId);
            }
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Attribute.Equals compares the runtime type and field values, so two separately built
            // attributes with the same flags compare equal once the argument is unwrapped.
            return _ObfuscateAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ObfuscateAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded like Equals, so equal attributes give equal hashes and wrappers can serve
            // as hash keys.
            return _ObfuscateAssemblyAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            // Unwraps the argument so that matching compares the framework attributes rather than
            // wrapper instances.
            return _ObfuscateAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            // Overload chosen for arguments typed as ClrObject; it unwraps and matches the same
            // way as Match(object).
            return _ObfuscateAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _ObfuscateAssemblyAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ObfuscateAssemblyAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            // Gives the same framework instance under the general Attribute wrapper; passing that
            // result to this class's Attribute constructor narrows it back.
            return ClrUtils.Wrap<Attribute>(_ObfuscateAssemblyAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ObfuscateAssemblyAttribute);
        }

        [DispId(13)]
        public Type GetType()
        {
            // Reports the attribute's type, not this wrapper's type.
            return (Type)_ObfuscateAssemblyAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // Calling through base skips the hiding GetType above, so this reports the wrapper
            // class's runtime type.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Same reference the conversion to the framework type returns.
            return _ObfuscateAssemblyAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObfuscateAssemblyAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObfuscateAssemblyAttribute);
        }

    }
}
