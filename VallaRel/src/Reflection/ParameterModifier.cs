/*
 * Wraps the System.Reflection.ParameterModifier struct, which flags parameters passed by reference
 * for binder lookups, in a COM-visible class. The indexer, equality, hashing and ToString all
 * forward to the held value. Because the framework type is a struct, converting from it always
 * produces a wrapper, while converting back turns a null wrapper into default(ParameterModifier).
 * The conversions to and from ClrObject give null for null and otherwise go through ClrUtils.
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
using System.Runtime.Remoting;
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
    [TypeConverter(typeof(ClrObjectConverter))]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("e508da10-613e-4b63-81ae-80a167830cae"),  ProgId("VallaRel.Reflection.ParameterModifier")]
    public class ParameterModifier : IClrObject
    {

        // Member Private Variable
        private System.Reflection.ParameterModifier _ParameterModifier;

        // Constructor Specification
        public ParameterModifier(System.Reflection.ParameterModifier parameterModifier)
        {
            // The struct argument is copied by value into the field.
            _ParameterModifier = parameterModifier;
        }
        /// <summary>
        /// parameterCount fixes how many flags exist, and valid indexes run from 0 to
        /// parameterCount - 1. For example, new ParameterModifier(3) accepts indexes 0, 1 and 2.
        /// </summary>
        public ParameterModifier(int parameterCount)
        {
            _ParameterModifier = new System.Reflection.ParameterModifier(parameterCount);
        }

        // Members
        public static implicit  operator ParameterModifier(System.Reflection.ParameterModifier parameterModifier){ return new ParameterModifier(parameterModifier); }
        public static implicit  operator System.Reflection.ParameterModifier(ParameterModifier parameterModifier) { if (parameterModifier != null) { return parameterModifier._ParameterModifier; } else { return default(System.Reflection.ParameterModifier); } }
        /// <summary>
        /// Unless UnwrapObject yields a boxed ParameterModifier, the unboxing cast throws.
        /// </summary>
        public static implicit  operator ParameterModifier(ClrObject rObject) { if (rObject != null) { return new ParameterModifier((System.Reflection.ParameterModifier)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit  operator ClrObject(ParameterModifier parameterModifier) { if (parameterModifier != null) { return ClrUtils.AsClrObject(parameterModifier._ParameterModifier); } else { return null; } }
        /// <summary>
        /// Setting this[1] = true marks the second parameter as passed by reference. The write goes
        /// to the wrapped field.
        /// </summary>
        [DispId(0)]
        public bool this[int index] { get { return _ParameterModifier[index]; } set { _ParameterModifier[index] = value; } }
        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject and then compared using
        /// ValueType equality on the held struct, so an object of any other type compares false.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _ParameterModifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _ParameterModifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the struct, so values that compare equal above give equal hashes.
        /// </summary>
        [DispId(3)]
        public override int GetHashCode()
        {
            return _ParameterModifier.GetHashCode();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ParameterModifier.ToString();
        }

        /// <summary>
        /// Offers the held struct through the ValueType view that ClrUtils.Wrap builds.
        /// </summary>
        [DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ParameterModifier);
        }

        /// <summary>
        /// Hides object.GetType and reports the struct type, whereas GetWrappedType returns the
        /// wrapper class through base.GetType.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_ParameterModifier.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The struct is boxed on return, so the caller receives a copy of the field's value, not
        /// the field itself.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _ParameterModifier;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ParameterModifier);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ParameterModifier);
        }
    }
}
