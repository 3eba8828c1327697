/*
 * Exposes the System.Reflection.Missing marker to late-bound COM clients. The wrapper holds one
 * framework reference; ToString, Equals and GetHashCode forward to it, and the conversion
 * operators, Unwrap and AsClrObject pass that reference between the wrapper, the framework type
 * and ClrObject, turning null into null.
 */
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
    /// COM-visible wrapper around the Missing singleton that marks an omitted optional argument.
    /// </summary>
    [TypeConverter(typeof(ClrMissingConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("e626fd54-2a30-4902-a198-d27bf15f7703"),  ProgId("VallaRel.Reflection.Missing")]
    public class Missing : IClrObject
    {

        // Member Private Variable
        private System.Reflection.Missing _Missing;

        // Constructor Specification
        public Missing(System.Reflection.Missing missing)
        {
            // Whatever instance is given is stored as is; the framework exposes the marker through
            // Missing.Value.
            _Missing = missing;
        }

        // Members
        public static implicit  operator Missing(System.Reflection.Missing missing) { if (missing != null) { return new Missing(missing); } else { return null; } }
        /// <summary>
        /// Returns the stored reference, so a wrapper built from Missing.Value converts back to
        /// that same singleton.
        /// </summary>
        public static implicit  operator System.Reflection.Missing(Missing missing) { if (missing != null) { return missing._Missing; } else { return null; } }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds something other than Missing.
        /// </summary>
        public static implicit  operator Missing(ClrObject rObject) { if (rObject != null) { return new Missing((System.Reflection.Missing)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit  operator ClrObject(Missing missing) { if (missing != null) { return ClrUtils.AsClrObject(missing._Missing); } else { return null; } }
        /// <summary>
        /// DispIds are what late-bound COM clients call members by; renumbering them changes which
        /// member an existing client reaches.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _Missing.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Since Missing is a singleton, this is true only when the unwrapped argument is that
            // same instance.
            return _Missing.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // Overload chosen for arguments typed as ClrObject; it unwraps and compares exactly as
            // Equals(object) does.
            return _Missing.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            // Two wrappers of the singleton forward to one object and so report the same hash, in
            // line with Equals.
            return _Missing.GetHashCode();
        }

        [DispId(4)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_Missing);
        }

        [DispId(5)]
        public Type GetType()
        {
            // Hides Object.GetType to report the wrapped marker's type; through a reference typed
            // as object the call yields the wrapper's type instead.
            return (Type)_Missing.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            // Gives back the framework marker, which a reflection call can receive where an
            // optional argument is left out.
            return _Missing;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Missing);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Missing);
        }

    }
}
