/*
 * Wraps a System.EnterpriseServices.SynchronizationAttribute in an IClrObject class whose members
 * forward to the single held attribute. That attribute is either supplied by the caller or built
 * by the parameterless or option constructor, and every read, comparison and conversion afterwards
 * goes through it. Equals and Match first pass their argument through ClrUtils.UnwrapObject and
 * only then hand it to the held attribute. Implicit operators convert among the wrapper, the
 * library attribute and ClrObject, with null mapping to null. AsAttribute and AsIAttribute re-wrap
 * the same instance under other interface views.
 */
using System;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using System.EnterpriseServices.Internal;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.EnterpriseServices.Internal;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xml;
using VallaRel.Transactions;

namespace VallaRel.EnterpriseServices
{
    /// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="T:SynchronizationAttribute"]/*' />
    public class SynchronizationAttribute : IClrObject
    {
        /// <summary>
        /// The only state in the class. It is assigned once by a constructor and only read
        /// afterwards, since this wrapper exposes no setter on it.
        /// </summary>
        private System.EnterpriseServices.SynchronizationAttribute _SynchronizationAttribute;

        /// <summary>
        /// Stores the reference as given, including null, so later calls act on the caller's
        /// attribute object itself.
        /// </summary>
        public SynchronizationAttribute(System.EnterpriseServices.SynchronizationAttribute synchronizationAttribute)
        {
            _SynchronizationAttribute = synchronizationAttribute;
        }

        /// <summary>
        /// Creates a new library attribute using that attribute's own default option.
        /// </summary>
        public SynchronizationAttribute()
        {
            _SynchronizationAttribute = new System.EnterpriseServices.SynchronizationAttribute();
        }

        /// <summary>
        /// The option reaches the library constructor unchanged, and the wrapper keeps the
        /// attribute that results.
        /// </summary>
        public SynchronizationAttribute(System.EnterpriseServices.SynchronizationOption val)
        {
            _SynchronizationAttribute = new System.EnterpriseServices.SynchronizationAttribute(val);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the library attribute out of the Attribute wrapper, and the
        /// constructor then chains to the instance-taking constructor, which stores whatever UnWrap
        /// returned.
        /// </summary>
        public SynchronizationAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.SynchronizationAttribute>(attribute))
        {
        }

        /// <summary>
        /// Lets a library attribute be used where this wrapper is expected. Null stays null rather
        /// than becoming a wrapper around null, which would throw the first time a forwarding
        /// member such as Value is read.
        /// </summary>
        public static implicit operator SynchronizationAttribute(System.EnterpriseServices.SynchronizationAttribute synchronizationAttribute)
        {
            if(synchronizationAttribute != null) return new SynchronizationAttribute(synchronizationAttribute);
            else return null;
        }

        /// <summary>
        /// Hands back the held instance itself, not a new attribute, so the library sees the same
        /// object the wrapper uses.
        /// </summary>
        public static implicit operator System.EnterpriseServices.SynchronizationAttribute(SynchronizationAttribute synchronizationAttribute)
        {
            if(synchronizationAttribute != null) return synchronizationAttribute._SynchronizationAttribute;
            else return null;
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result. A non-null object
        /// of another type makes the cast throw InvalidCastException, while null input returns
        /// null.
        /// </summary>
        public static implicit operator SynchronizationAttribute(ClrObject rObject)
        {
            if(rObject != (ClrObject)null) return new SynchronizationAttribute((System.EnterpriseServices.SynchronizationAttribute)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        /// <summary>
        /// The ClrObject is built from the held library attribute, so converting it back creates a
        /// fresh wrapper around the same attribute.
        /// </summary>
        public static implicit operator ClrObject(SynchronizationAttribute synchronizationAttribute)
        {
            if(synchronizationAttribute != null) return ClrUtils.AsClrObject(synchronizationAttribute._SynchronizationAttribute);
            else return null;
        }

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="P:Value"]/*' />
    [System.Runtime.InteropServices.DispId(0)]
        public System.EnterpriseServices.SynchronizationOption Value { get {return _SynchronizationAttribute.Value;}}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="P:TypeId"]/*' />
    [System.Runtime.InteropServices.DispId(1)]
        public object TypeId { get {return _SynchronizationAttribute.TypeId;}}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="P:TypeId"]/*' />
    [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_ {get {return ClrUtils.AsClrObject(_SynchronizationAttribute.TypeId);}}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {return _SynchronizationAttribute.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {return _SynchronizationAttribute.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:GetHashCode"]/*' />
    [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {return _SynchronizationAttribute.GetHashCode();}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:Match(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj) {return _SynchronizationAttribute.Match(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:Match(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj) {return _SynchronizationAttribute.Match(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:IsDefaultAttribute"]/*' />
    [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute() {return _SynchronizationAttribute.IsDefaultAttribute();}

/// <include file='doc/SynchronizationAttribute.xml' path='doc/Object/Members/member[@name="M:ToString"]/*' />
    [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {return _SynchronizationAttribute.ToString();}

        /// <summary>
        /// ClrUtils.Wrap presents the held attribute as an Attribute wrapper, which the
        /// Attribute-taking constructor above accepts and unwraps again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute() {return ClrUtils.Wrap<Attribute>(_SynchronizationAttribute);}

        /// <summary>
        /// Same held instance, wrapped through ClrUtils.Wrap under the _Attribute interface type
        /// instead of Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SynchronizationAttribute);}

    /// <summary>
    /// Hides object.GetType so that callers get the runtime type of the held attribute rather than
    /// of this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType() {return (Type)_SynchronizationAttribute.GetType();}

    /// <summary>
    /// object.GetType on the wrapper itself, which returns this class, in contrast to GetType
    /// above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    /// <summary>
    /// Returns the held attribute as a plain object for callers that need the library instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() {return (object)_SynchronizationAttribute;}

    /// <summary>
    /// ClrUtils.AsPointer receives the held attribute, so the pointer refers to the library object,
    /// not this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_SynchronizationAttribute);}

    /// <summary>
    /// Same result as the implicit conversion to ClrObject, except that it runs on an instance and
    /// does no null check, since a method call needs a live wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_SynchronizationAttribute);}
    }
}
