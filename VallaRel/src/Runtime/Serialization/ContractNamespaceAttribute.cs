/*
 * Wraps one .NET ContractNamespaceAttribute so COM late-bound callers can read and change it, with
 * every member delegating to the single held attribute. Unlike the other attribute wrappers here
 * it has no parameterless constructor: a fresh instance needs the contract namespace string, and
 * that value can afterwards only be read, while ClrNamespace stays settable. Conversions to and
 * from the raw attribute and ClrObject share the held reference rather than copying it, and map
 * null to null.
 */
using System;
using System.Runtime.InteropServices;

using Collections        = VallaRel.Collections;
using Common             = VallaRel.Common;
using Diagnostics        = VallaRel.Diagnostics;
using Management         = VallaRel.Management;
using Reflection         = VallaRel.Reflection;
using TRW                = VallaRel.Runtime.Serialization;

using Generic            = System.Collections.Generic;
using RTSC               = System.Runtime.Serialization;
using RTS                = System.Runtime.Serialization;


namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Wraps a System.Runtime.Serialization.ContractNamespaceAttribute object.
    /// </summary>
    public class ContractNamespaceAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped object.
        /// </summary>
        private RTSC.ContractNamespaceAttribute _ContractNamespaceAttribute;

    /// <summary>
    /// Initialize a new instance of the ContractNamespaceAttribute class for
    /// the contractNamespaceAttribute provided.
    /// </summary>
    /// 
    /// <param name="contractNamespaceAttribute">
    /// Provide a valid contractNamespaceAttribute object.
    /// </param>
        public ContractNamespaceAttribute(RTSC.ContractNamespaceAttribute contractNamespaceAttribute)
        {
// No null check or copy happens here; since each member dereferences this field, a null argument
// fails only at first use.
_ContractNamespaceAttribute = contractNamespaceAttribute;
        }

    /// <summary>
    /// Initialize a new instance of the ContractNamespaceAttribute class.
    /// </summary>
        public ContractNamespaceAttribute ( string contractNamespace )
        {
// The contract namespace is fixed at construction; the wrapper exposes it through a getter with no
// setter.
_ContractNamespaceAttribute = new RTSC.ContractNamespaceAttribute(contractNamespace);
        }

    /// <summary>
    /// Initialize a new instance of the ContractNamespaceAttribute class for the
    /// attribute provided.
    /// </summary>
    /// 
    /// <param name="attribute">
    /// Provide a valid attribute object.
    /// </param>
        public ContractNamespaceAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<RTSC.ContractNamespaceAttribute>(attribute))
        {
        }

    /// <summary>
    /// Implicit conversions for the ContractNamespaceAttribute class.
    /// </summary>
        public static implicit operator ContractNamespaceAttribute (RTSC.ContractNamespaceAttribute contractNamespaceAttribute)
        {
// Returning null for a null attribute avoids producing a wrapper that would throw on every member.
if (contractNamespaceAttribute != null)
{
    return new ContractNamespaceAttribute(contractNamespaceAttribute);
}

return null;
        }
        public static implicit operator RTSC.ContractNamespaceAttribute (ContractNamespaceAttribute contractNamespaceAttribute)
        {
if (contractNamespaceAttribute != null)
{
    return contractNamespaceAttribute._ContractNamespaceAttribute;
}

return null;
        }
        public static implicit operator ContractNamespaceAttribute (ClrObject rObject)
        {
if (rObject != (ClrObject) null)
{
    // A non-null ClrObject is unwrapped and cast; an underlying value of any other type throws
    // InvalidCastException here instead of converting to null.
    return new ContractNamespaceAttribute((RTSC.ContractNamespaceAttribute) Common.ClrUtils.UnwrapObject(rObject));
}

return null;
        }
        public static implicit operator ClrObject (ContractNamespaceAttribute contractNamespaceAttribute)
        {
if (contractNamespaceAttribute != null)
{
    return Common.ClrUtils.AsClrObject(contractNamespaceAttribute._ContractNamespaceAttribute);
}

return null;
        }

    /// <summary>
    /// Object properties for the ContractNamespaceAttribute class.
    /// </summary>
        [DispId (0)]
        public string ClrNamespace
        {
            // ClrNamespace is the one read-write property; writes land directly in the shared
            // attribute.
            get { return _ContractNamespaceAttribute.ClrNamespace; }
            set { _ContractNamespaceAttribute.ClrNamespace = value; }
        }

        [DispId (1)]
        public string ContractNamespace
        {
            // Has only a getter, so the contract namespace given to the string constructor cannot
            // be changed through this wrapper.
            get { return _ContractNamespaceAttribute.ContractNamespace; }
        }

        [DispId (2)]
        public object TypeId
        {
            get { return _ContractNamespaceAttribute.TypeId; }
        }

        [DispId (3)]
        public ClrObject TypeId_
        {
            // Same value as TypeId above, handed to ClrUtils.AsClrObject so COM callers receive a
            // ClrObject instead of a bare object.
            get { return Common.ClrUtils.AsClrObject(_ContractNamespaceAttribute.TypeId); }
        }

    /// <summary>
    /// Inner Methods for the ContractNamespaceAttribute class.
    /// </summary>
        [DispId (4)]
        public override bool Equals (object obj)
        {
            // Both Equals overloads unwrap the argument via ClrUtils.UnwrapObject and then defer
            // to the wrapped attribute's Equals, so equality follows the attribute's values rather
            // than which wrapper holds it.
            return _ContractNamespaceAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (5)]
        public bool Equals (ClrObject obj)
        {
            return _ContractNamespaceAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (6)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped attribute so that equal attributes give equal hashes,
            // matching Equals.
            return _ContractNamespaceAttribute.GetHashCode();
        }

        [DispId (7)]
        public bool Match (object obj)
        {
            // Match follows the same unwrap-then-forward path as Equals.
            return _ContractNamespaceAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (8)]
        public bool Match (ClrObject obj)
        {
            return _ContractNamespaceAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (9)]
        public bool IsDefaultAttribute()
        {
            return _ContractNamespaceAttribute.IsDefaultAttribute();
        }

        [DispId (10)]
        public override string ToString()
        {
            return _ContractNamespaceAttribute.ToString();
        }

        [DispId (11)]
        public Attribute AsAttribute()
        {
            // Passes the wrapped attribute, not this wrapper, to ClrUtils.Wrap, once as Attribute
            // here and once as the _Attribute interface below.
            return Common.ClrUtils.Wrap<Attribute>(_ContractNamespaceAttribute);
        }

        [DispId (12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ContractNamespaceAttribute);
        }

    /// <summary>
    /// Standard methods for the ContractNamespaceAttribute class.
    /// </summary>
        [DispId (13)]
        public new Type GetType()
        {
            return (Type) _ContractNamespaceAttribute.GetType();
        }

        [DispId (14)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId (15)]
        public object Unwrap()
        {
            // The live held attribute is returned, so edits made through it appear in this
            // wrapper's properties.
            return _ContractNamespaceAttribute;
        }

        [DispId (16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ContractNamespaceAttribute);
        }

        [DispId (17)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ContractNamespaceAttribute);
        }
    }
}
