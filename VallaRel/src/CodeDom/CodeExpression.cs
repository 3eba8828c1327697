/*
 * Wraps a System.CodeDom.CodeExpression so it can be handled through this library's IClrObject
 * surface, holding one inner instance that every member reads. Implicit conversions move values
 * between the wrapper, the raw CodeDom type and ClrObject, mapping null to null in each direction.
 * The remaining members forward to the inner expression or hand it out through ClrUtils.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.IO.Ports;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeExpression : IClrObject
    {
        /// <summary>
        /// The wrapped expression that every member dereferences directly, so a wrapper built
        /// around null fails on its first member call.
        /// </summary>
        System.CodeDom.CodeExpression _CodeExpression;

        public CodeExpression (System.CodeDom.CodeExpression codeExpression)
        {
            _CodeExpression = codeExpression;
        }

        /// <summary>
        /// A fresh, empty System.CodeDom.CodeExpression becomes the inner instance, so the wrapper
        /// never starts out holding null on this path.
        /// </summary>
        public CodeExpression ():this(new System.CodeDom.CodeExpression() )
        {

        }
        /// <summary>
        /// ClrUtils.UnWrap extracts the CodeDom object from the CodeObject wrapper, and the result
        /// is stored through the primary constructor.
        /// </summary>
        public CodeExpression (VallaRel.CodeDom.CodeObject codeobject):this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeExpression>(codeobject))
        {

        }
        /// <summary>
        /// Null passes through as null instead of producing a wrapper around nothing; this is the
        /// conversion used when a raw CodeExpression is cast to this wrapper elsewhere.
        /// </summary>
        public static  implicit operator CodeExpression(System.CodeDom.CodeExpression codeExpression)
        {
            if (codeExpression != null)
                return new CodeExpression(codeExpression);
            else
                return null;
        }
        public static  implicit operator System.CodeDom.CodeExpression(CodeExpression codeExpression)
        {
            if (codeExpression != null)
                return codeExpression._CodeExpression;
            else
                return null;
        }
        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to System.CodeDom.CodeExpression, so the
        /// conversion fails if the ClrObject holds some other type.
        /// </summary>
        public static implicit operator CodeExpression (ClrObject rObject)
        {
            if (rObject != null)
                return new CodeExpression((System.CodeDom.CodeExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(CodeExpression codeExpression)
        {
            if (codeExpression != null)
                return VallaRel.Common.ClrUtils.AsClrObject(codeExpression._CodeExpression);
            else
                return null;
        }
        /// <summary>
        /// DispId numbers run from 0 in declaration order and must stay unique within the class,
        /// because late-bound callers select members by these numbers.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.IDictionary UserData
        {
        get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeExpression.UserData); }
        }
        [DispId(1)]
        public override string ToString()
        {
            return _CodeExpression.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the comparison is made
            // against its result and not against the wrapper object itself.
            return _CodeExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _CodeExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return _CodeExpression.GetHashCode();
        }
        [DispId(5)]
        public VallaRel.CodeDom.CodeObject AsCodeObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeObject>(_CodeExpression);
        }
        /// <summary>
        /// This method hides object.GetType and returns the inner expression's type; a call made
        /// through an object-typed reference still returns the wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_CodeExpression.GetType();
        }
        /// <summary>
        /// Calls base.GetType, so the result is the wrapper class itself and not the inner CodeDom
        /// type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _CodeExpression;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CodeExpression);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CodeExpression);
        }
    }
}
