/*
 * Gives COM late-bound callers read and write access to a .NET DataMemberAttribute held by
 * reference, forwarding Name, Order, IsRequired, EmitDefaultValue and the standard attribute
 * methods to it. An instance adopts an existing attribute, creates a default one, or extracts one
 * from an Attribute through ClrUtils.UnWrap; each path ends in the one field that every member
 * reads. The implicit operators share that field's instance with the raw and ClrObject forms and
 * turn null into null.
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
    /// Wraps a System.Runtime.Serialization.DataMemberAttribute object.
    /// </summary>
    public class DataMemberAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped object.
        /// </summary>
        private RTSC.DataMemberAttribute _DataMemberAttribute;

    /// <summary>
    /// Initialize a new instance of the DataMemberAttribute class for
    /// the dataMemberAttribute provided.
    /// </summary>
    /// 
    /// <param name="dataMemberAttribute">
    /// Provide a valid dataMemberAttribute object.
    /// </param>
        public DataMemberAttribute(RTSC.DataMemberAttribute dataMemberAttribute)
        {
// Kept by reference with no check; a null attribute is accepted here and only throws once a member
// reads this field.
_DataMemberAttribute = dataMemberAttribute;
        }

    /// <summary>
    /// Initialize a new instance of the DataMemberAttribute class.
    /// </summary>
        public DataMemberAttribute()
        {
// Builds a default attribute; each property keeps the library default until a setter assigns it.
_DataMemberAttribute = new RTSC.DataMemberAttribute();
        }

    /// <summary>
    /// Initialize a new instance of the DataMemberAttribute class for the
    /// attribute provided.
    /// </summary>
    /// 
    /// <param name="attribute">
    /// Provide a valid attribute object.
    /// </param>
        public DataMemberAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<RTSC.DataMemberAttribute>(attribute))
        {
        }

    /// <summary>
    /// Implicit conversions for the DataMemberAttribute class.
    /// </summary>
        public static implicit operator DataMemberAttribute (RTSC.DataMemberAttribute dataMemberAttribute)
        {
// The null test makes a null attribute convert to a null wrapper instead of to one around null.
if (dataMemberAttribute != null)
{
    return new DataMemberAttribute(dataMemberAttribute);
}

return null;
        }
        public static implicit operator RTSC.DataMemberAttribute (DataMemberAttribute dataMemberAttribute)
        {
if (dataMemberAttribute != null)
{
    return dataMemberAttribute._DataMemberAttribute;
}

return null;
        }
        public static implicit operator DataMemberAttribute (ClrObject rObject)
        {
if (rObject != (ClrObject) null)
{
    // A non-null ClrObject whose unwrapped value is some other type makes this cast throw
    // InvalidCastException.
    return new DataMemberAttribute((RTSC.DataMemberAttribute) Common.ClrUtils.UnwrapObject(rObject));
}

return null;
        }
        public static implicit operator ClrObject (DataMemberAttribute dataMemberAttribute)
        {
if (dataMemberAttribute != null)
{
    // ClrUtils.AsClrObject receives the held attribute rather than this wrapper.
    return Common.ClrUtils.AsClrObject(dataMemberAttribute._DataMemberAttribute);
}

return null;
        }

    /// <summary>
    /// Object properties for the DataMemberAttribute class.
    /// </summary>
        [DispId (0)]
        public string Name
        {
            get { return _DataMemberAttribute.Name; }
            set { _DataMemberAttribute.Name = value; }
        }

        [DispId (1)]
        public int Order
        {
            // Order is an int passed through unchanged; the wrapper neither validates nor clamps
            // it, so any value the wrapped attribute accepts is stored there.
            get { return _DataMemberAttribute.Order; }
            set { _DataMemberAttribute.Order = value; }
        }

        [DispId (2)]
        public bool IsRequired
        {
            // IsRequired and EmitDefaultValue are plain booleans written directly into the held
            // attribute.
            get { return _DataMemberAttribute.IsRequired; }
            set { _DataMemberAttribute.IsRequired = value; }
        }

        [DispId (3)]
        public bool EmitDefaultValue
        {
            get { return _DataMemberAttribute.EmitDefaultValue; }
            set { _DataMemberAttribute.EmitDefaultValue = value; }
        }

        [DispId (4)]
        public object TypeId
        {
            get { return _DataMemberAttribute.TypeId; }
        }

        [DispId (5)]
        public ClrObject TypeId_
        {
            // Identical TypeId value, wrapped through ClrUtils.AsClrObject for callers expecting a
            // ClrObject.
            get { return Common.ClrUtils.AsClrObject(_DataMemberAttribute.TypeId); }
        }

    /// <summary>
    /// Inner Methods for the DataMemberAttribute class.
    /// </summary>
        [DispId (6)]
        public override bool Equals (object obj)
        {
            // Unwraps the argument via ClrUtils.UnwrapObject, then asks the held attribute, so the
            // result depends on the attribute's value comparison rather than on the wrapper.
            return _DataMemberAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (7)]
        public bool Equals (ClrObject obj)
        {
            return _DataMemberAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (8)]
        public override int GetHashCode()
        {
            // Derived from the held attribute to stay consistent with Equals.
            return _DataMemberAttribute.GetHashCode();
        }

        [DispId (9)]
        public bool Match (object obj)
        {
            return _DataMemberAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (10)]
        public bool Match (ClrObject obj)
        {
            return _DataMemberAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (11)]
        public bool IsDefaultAttribute()
        {
            return _DataMemberAttribute.IsDefaultAttribute();
        }

        [DispId (12)]
        public override string ToString()
        {
            return _DataMemberAttribute.ToString();
        }

        [DispId (13)]
        public Attribute AsAttribute()
        {
            // Both As methods give ClrUtils.Wrap the held attribute, differing only in the
            // requested wrapper type.
            return Common.ClrUtils.Wrap<Attribute>(_DataMemberAttribute);
        }

        [DispId (14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataMemberAttribute);
        }

    /// <summary>
    /// Standard methods for the DataMemberAttribute class.
    /// </summary>
        [DispId (15)]
        public new Type GetType()
        {
            // Via the new modifier this reports the held attribute's type when called through this
            // class; an object-typed reference would reach Object.GetType instead.
            return (Type) _DataMemberAttribute.GetType();
        }

        [DispId (16)]
        public Type GetWrappedType()
        {
            // Here base.GetType() is the wrapper's runtime type.
            return (Type) base.GetType();
        }

        [DispId (17)]
        public object Unwrap()
        {
            return _DataMemberAttribute;
        }

        [DispId (18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DataMemberAttribute);
        }

        [DispId (19)]
        public ClrObject AsClrObject()
        {
            // Produces a ClrObject for the held attribute, matching the implicit ClrObject
            // conversion for non-null wrappers.
            return Common.ClrUtils.AsClrObject(_DataMemberAttribute);
        }
    }
}
