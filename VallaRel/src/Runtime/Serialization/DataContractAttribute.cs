/*
 * Exposes a .NET DataContractAttribute to COM late-bound callers through one held attribute that
 * every member reads or writes. The attribute is supplied directly, created with defaults, or
 * pulled out of an Attribute via ClrUtils.UnWrap, and from then on IsReference, Namespace and Name
 * pass straight through to it. Implicit operators convert among the wrapper, the raw attribute and
 * ClrObject, returning null for null input and otherwise sharing the same underlying instance.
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
    /// Wraps a System.Runtime.Serialization.DataContractAttribute object.
    /// </summary>
    public class DataContractAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped object.
        /// </summary>
        private RTSC.DataContractAttribute _DataContractAttribute;

    /// <summary>
    /// Initialize a new instance of the DataContractAttribute class for
    /// the dataContractAttribute provided.
    /// </summary>
    /// 
    /// <param name="dataContractAttribute">
    /// Provide a valid dataContractAttribute object.
    /// </param>
        public DataContractAttribute(RTSC.DataContractAttribute dataContractAttribute)
        {
// Adopts the caller's attribute by reference without validation; later edits through either side
// affect both, and a null here makes every member throw.
_DataContractAttribute = dataContractAttribute;
        }

    /// <summary>
    /// Initialize a new instance of the DataContractAttribute class.
    /// </summary>
        public DataContractAttribute()
        {
// Creates a new attribute with library defaults, held only by this wrapper until exposed through
// Unwrap or a conversion.
_DataContractAttribute = new RTSC.DataContractAttribute();
        }

    /// <summary>
    /// Initialize a new instance of the DataContractAttribute class for the
    /// attribute provided.
    /// </summary>
    /// 
    /// <param name="attribute">
    /// Provide a valid attribute object.
    /// </param>
        public DataContractAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<RTSC.DataContractAttribute>(attribute))
        {
        }

    /// <summary>
    /// Implicit conversions for the DataContractAttribute class.
    /// </summary>
        public static implicit operator DataContractAttribute (RTSC.DataContractAttribute dataContractAttribute)
        {
if (dataContractAttribute != null)
{
    // Each conversion builds a fresh wrapper, so reference comparison of two wrappers made from
    // the same attribute is false even though Equals, which delegates to the attribute, can be
    // true.
    return new DataContractAttribute(dataContractAttribute);
}

return null;
        }
        public static implicit operator RTSC.DataContractAttribute (DataContractAttribute dataContractAttribute)
        {
if (dataContractAttribute != null)
{
    // The raw attribute is returned as is; no copy separates it from this wrapper.
    return dataContractAttribute._DataContractAttribute;
}

return null;
        }
        public static implicit operator DataContractAttribute (ClrObject rObject)
        {
if (rObject != (ClrObject) null)
{
    // Throws InvalidCastException if the unwrapped value is non-null and not a
    // DataContractAttribute.
    return new DataContractAttribute((RTSC.DataContractAttribute) Common.ClrUtils.UnwrapObject(rObject));
}

return null;
        }
        public static implicit operator ClrObject (DataContractAttribute dataContractAttribute)
        {
if (dataContractAttribute != null)
{
    return Common.ClrUtils.AsClrObject(dataContractAttribute._DataContractAttribute);
}

return null;
        }

    /// <summary>
    /// Object properties for the DataContractAttribute class.
    /// </summary>
        [DispId (0)]
        public bool IsReference
        {
            // Properties carry no logic of their own; each getter and setter touches the held
            // attribute directly, so values set here stay on that attribute instance.
            get { return _DataContractAttribute.IsReference; }
            set { _DataContractAttribute.IsReference = value; }
        }

        [DispId (1)]
        public string Namespace
        {
            get { return _DataContractAttribute.Namespace; }
            set { _DataContractAttribute.Namespace = value; }
        }

        [DispId (2)]
        public string Name
        {
            get { return _DataContractAttribute.Name; }
            set { _DataContractAttribute.Name = value; }
        }

        [DispId (3)]
        public object TypeId
        {
            get { return _DataContractAttribute.TypeId; }
        }

        [DispId (4)]
        public ClrObject TypeId_
        {
            get { return Common.ClrUtils.AsClrObject(_DataContractAttribute.TypeId); }
        }

    /// <summary>
    /// Inner Methods for the DataContractAttribute class.
    /// </summary>
        [DispId (5)]
        public override bool Equals (object obj)
        {
            return _DataContractAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (6)]
        public bool Equals (ClrObject obj)
        {
            // Takes the argument as ClrObject instead of object; the body is identical to the
            // overload above, unwrapping via ClrUtils.UnwrapObject before comparing.
            return _DataContractAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (7)]
        public override int GetHashCode()
        {
            // The hash comes from the held attribute, keeping it aligned with Equals.
            return _DataContractAttribute.GetHashCode();
        }

        [DispId (8)]
        public bool Match (object obj)
        {
            return _DataContractAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (9)]
        public bool Match (ClrObject obj)
        {
            return _DataContractAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (10)]
        public bool IsDefaultAttribute()
        {
            // The answer is whatever the held attribute's IsDefaultAttribute reports; the wrapper
            // adds nothing.
            return _DataContractAttribute.IsDefaultAttribute();
        }

        [DispId (11)]
        public override string ToString()
        {
            return _DataContractAttribute.ToString();
        }

        [DispId (12)]
        public Attribute AsAttribute()
        {
            // Wraps the held attribute, not this object, as the general Attribute wrapper type.
            return Common.ClrUtils.Wrap<Attribute>(_DataContractAttribute);
        }

        [DispId (13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataContractAttribute);
        }

    /// <summary>
    /// Standard methods for the DataContractAttribute class.
    /// </summary>
        [DispId (14)]
        public new Type GetType()
        {
            // Hides Object.GetType for calls made through this class and reports the held
            // attribute's type; GetWrappedType below reports the wrapper's own type instead.
            return (Type) _DataContractAttribute.GetType();
        }

        [DispId (15)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId (16)]
        public object Unwrap()
        {
            return _DataContractAttribute;
        }

        [DispId (17)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the held attribute via ClrUtils.AsPointer, not from this
            // wrapper.
            return Common.ClrUtils.AsPointer(_DataContractAttribute);
        }

        [DispId (18)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DataContractAttribute);
        }
    }
}
