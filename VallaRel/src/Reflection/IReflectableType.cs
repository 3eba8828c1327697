/*
 * Lets COM and script clients reach a System.Reflection.IReflectableType through late-bound
 * dispatch. One private field holds the framework value, and most members forward to it or pass it
 * to ClrUtils; GetWrappedType alone reports on the wrapper itself. Both implicit operators turn a
 * null input into null instead of throwing.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Dynamic;
using VallaRel.IO;
using VallaRel.Web.Services;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.Resources;
using VallaRel.Globalization;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.EnterpriseServices;
using VallaRel.Security.Policy;
using VallaRel.Security.Cryptography;
using VallaRel.ComponentModel.Design;
using VallaRel.Web.Util;
using VallaRel.Text;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text.RegularExpressions;

#pragma warning disable 108 // <new> Keyword hiding base class in wrapped class
#pragma warning disable 109 // <new> Method wrapper with "new" keyword
namespace VallaRel.Reflection
{
    /// <summary>
    /// COM-visible wrapper around an IReflectableType. It has no conversion from the bare
    /// interface, only to and from ClrObject, and it exposes the raw value internally through
    /// AsObject.
    /// </summary>
    [TypeConverter(typeof(ClrReflectableTypeConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("3f39802b-b567-45be-8dec-f621dfce56ab"),  ProgId("VallaRel.Reflection.IReflectableType")]
    public class IReflectableType : IClrObject
    {

        // Member Private Variable
        private System.Reflection.IReflectableType _IReflectableType;

        // Constructor Specification
        public IReflectableType(System.Reflection.IReflectableType iReflectableType)
        {
            // The reference is kept as given with no null check, so a null argument is only
            // noticed when a member later forwards to it.
            _IReflectableType = iReflectableType;
        }

        // Members
        public static implicit  operator IReflectableType(ClrObject rObject) { if (rObject != null) { return new IReflectableType((System.Reflection.IReflectableType)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// A non-null wrapper hands its stored interface value to ClrUtils.AsClrObject, the same
        /// call the AsClrObject method makes.
        /// </summary>
        public static implicit  operator ClrObject(IReflectableType iReflectableType) { if (iReflectableType != null) { return ClrUtils.AsClrObject(iReflectableType._IReflectableType); } else { return null; } }
        internal System.Reflection.IReflectableType AsObject { get { return _IReflectableType; } }
        /// <summary>
        /// DispIds are the numbers late-bound COM clients call members by; changing or reordering
        /// them changes which member an existing client reaches.
        /// </summary>
        [DispId(0)]
        public TypeInfo GetTypeInfo()
        {
            return (TypeInfo)_IReflectableType.GetTypeInfo();
        }

        [DispId(1)]
        public Type GetType()
        {
            // This hides Object.GetType and reports the wrapped object's type; a call made through
            // a reference typed as object still runs Object.GetType and yields the wrapper's type.
            return (Type)_IReflectableType.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            // Calling through base skips the hiding GetType above, so this yields the wrapper's
            // own runtime type.
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IReflectableType;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IReflectableType);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IReflectableType);
        }

    }
}
