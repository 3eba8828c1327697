/*
 * Lets COM late-bound callers work with a .NET CollectionDataContractAttribute by holding one such
 * attribute and forwarding every property and method to it. Construction adopts an existing
 * attribute, creates a default one, or extracts one from an Attribute through ClrUtils.UnWrap, and
 * each path ends by filling the single wrapped field that all other members dereference. The
 * implicit operators move values between this wrapper, the raw attribute and ClrObject, and turn
 * null into null in every direction. Setters write straight into the shared attribute, so anyone
 * else holding that instance sees the change.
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
    /// Wraps a System.Runtime.Serialization.CollectionDataContractAttribute object.
    /// </summary>
    public class CollectionDataContractAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped object.
        /// </summary>
        private RTSC.CollectionDataContractAttribute _CollectionDataContractAttribute;

    /// <summary>
    /// Initialize a new instance of the CollectionDataContractAttribute class for
    /// the collectionDataContractAttribute provided.
    /// </summary>
    /// 
    /// <param name="collectionDataContractAttribute">
    /// Provide a valid collectionDataContractAttribute object.
    /// </param>
        public CollectionDataContractAttribute(RTSC.CollectionDataContractAttribute collectionDataContractAttribute)
        {
// The reference is kept as given, with no copy and no null check; every member dereferences it, so
// a null here surfaces as a NullReferenceException at the first property or method call.
_CollectionDataContractAttribute = collectionDataContractAttribute;
        }

    /// <summary>
    /// Initialize a new instance of the CollectionDataContractAttribute class.
    /// </summary>
        public CollectionDataContractAttribute()
        {
_CollectionDataContractAttribute = new RTSC.CollectionDataContractAttribute();
        }

    /// <summary>
    /// Initialize a new instance of the CollectionDataContractAttribute class for the
    /// attribute provided.
    /// </summary>
    /// 
    /// <param name="attribute">
    /// Provide a valid attribute object.
    /// </param>
        public CollectionDataContractAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<RTSC.CollectionDataContractAttribute>(attribute))
        {
        }

    /// <summary>
    /// Implicit conversions for the CollectionDataContractAttribute class.
    /// </summary>
        public static implicit operator CollectionDataContractAttribute (RTSC.CollectionDataContractAttribute collectionDataContractAttribute)
        {
if (collectionDataContractAttribute != null)
{
    // A new wrapper is allocated on each conversion, so converting one attribute twice gives two
    // distinct wrappers over the same underlying object.
    return new CollectionDataContractAttribute(collectionDataContractAttribute);
}

return null;
        }
        public static implicit operator RTSC.CollectionDataContractAttribute (CollectionDataContractAttribute collectionDataContractAttribute)
        {
if (collectionDataContractAttribute != null)
{
    // Hands back the held reference itself, which lets the caller and this wrapper mutate one
    // attribute.
    return collectionDataContractAttribute._CollectionDataContractAttribute;
}

return null;
        }
        public static implicit operator CollectionDataContractAttribute (ClrObject rObject)
        {
if (rObject != (ClrObject) null)
{
    // The unwrapped value is cast to the collection attribute type; if ClrUtils.UnwrapObject
    // yields any other non-null type, such as a DataMemberAttribute, the cast throws
    // InvalidCastException rather than returning null.
    return new CollectionDataContractAttribute((RTSC.CollectionDataContractAttribute) Common.ClrUtils.UnwrapObject(rObject));
}

return null;
        }
        public static implicit operator ClrObject (CollectionDataContractAttribute collectionDataContractAttribute)
        {
if (collectionDataContractAttribute != null)
{
    return Common.ClrUtils.AsClrObject(collectionDataContractAttribute._CollectionDataContractAttribute);
}

return null;
        }

    /// <summary>
    /// Object properties for the CollectionDataContractAttribute class.
    /// </summary>
        [DispId (0)]
        public string Namespace
        {
            get { return _CollectionDataContractAttribute.Namespace; }
            set { _CollectionDataContractAttribute.Namespace = value; }
        }

        /// <summary>
        /// DispId numbers run from 0 to 21 in declaration order across the class; COM dispatch
        /// resolves members by these ids, so a new member needs an unused id and existing members
        /// should keep theirs.
        /// </summary>
        [DispId (1)]
        public string Name
        {
            get { return _CollectionDataContractAttribute.Name; }
            set { _CollectionDataContractAttribute.Name = value; }
        }

        [DispId (2)]
        public string ItemName
        {
            get { return _CollectionDataContractAttribute.ItemName; }
            set { _CollectionDataContractAttribute.ItemName = value; }
        }

        [DispId (3)]
        public string KeyName
        {
            get { return _CollectionDataContractAttribute.KeyName; }
            set { _CollectionDataContractAttribute.KeyName = value; }
        }

        [DispId (4)]
        public bool IsReference
        {
            get { return _CollectionDataContractAttribute.IsReference; }
            set { _CollectionDataContractAttribute.IsReference = value; }
        }

        [DispId (5)]
        public string ValueName
        {
            get { return _CollectionDataContractAttribute.ValueName; }
            set { _CollectionDataContractAttribute.ValueName = value; }
        }

        [DispId (6)]
        public object TypeId
        {
            // TypeId returns the attribute's own TypeId as object, while TypeId_ passes that same
            // value through ClrUtils.AsClrObject for callers that need a ClrObject.
            get { return _CollectionDataContractAttribute.TypeId; }
        }

        [DispId (7)]
        public ClrObject TypeId_
        {
            get { return Common.ClrUtils.AsClrObject(_CollectionDataContractAttribute.TypeId); }
        }

    /// <summary>
    /// Inner Methods for the CollectionDataContractAttribute class.
    /// </summary>
        [DispId (8)]
        public override bool Equals (object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, and the verdict comes
            // from the wrapped attribute's Equals, which for attributes compares type and field
            // values, not wrapper identity.
            return _CollectionDataContractAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (9)]
        public bool Equals (ClrObject obj)
        {
            return _CollectionDataContractAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (10)]
        public override int GetHashCode()
        {
            // Hashing the wrapped attribute keeps this consistent with Equals, so wrappers around
            // equal attributes hash alike.
            return _CollectionDataContractAttribute.GetHashCode();
        }

        [DispId (11)]
        public bool Match (object obj)
        {
            return _CollectionDataContractAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (12)]
        public bool Match (ClrObject obj)
        {
            return _CollectionDataContractAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (13)]
        public bool IsDefaultAttribute()
        {
            return _CollectionDataContractAttribute.IsDefaultAttribute();
        }

        [DispId (14)]
        public override string ToString()
        {
            return _CollectionDataContractAttribute.ToString();
        }

        [DispId (15)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_CollectionDataContractAttribute);
        }

        [DispId (16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CollectionDataContractAttribute);
        }

    /// <summary>
    /// Standard methods for the CollectionDataContractAttribute class.
    /// </summary>
        [DispId (17)]
        public new Type GetType()
        {
            // The new modifier hides Object.GetType only when the call is bound through this
            // class's static type; the result is then the wrapped attribute's type, whereas a call
            // through an object reference still reports the wrapper's type.
            return (Type) _CollectionDataContractAttribute.GetType();
        }

        [DispId (18)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on this instance, so this returns the wrapper
            // class's type, the reverse of GetType above.
            return (Type) base.GetType();
        }

        [DispId (19)]
        public object Unwrap()
        {
            return _CollectionDataContractAttribute;
        }

        [DispId (20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CollectionDataContractAttribute);
        }

        [DispId (21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CollectionDataContractAttribute);
        }
    }
}
