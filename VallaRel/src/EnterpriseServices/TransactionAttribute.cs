/*
 * Wraps a System.EnterpriseServices.TransactionAttribute in an IClrObject class that forwards
 * every member to one held attribute. Isolation and Timeout are the settable properties, and they
 * write straight through to that attribute, so a change made through the wrapper also shows on the
 * library attribute returned by the implicit conversion. Equals and Match pass their argument
 * through ClrUtils.UnwrapObject before the held attribute compares it. Implicit operators convert
 * among the wrapper, the library attribute and ClrObject, mapping null to null, while AsAttribute
 * and AsIAttribute re-wrap the same instance for other interface views.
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
    /// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="T:TransactionAttribute"]/*' />
    public class TransactionAttribute : IClrObject
    {
        /// <summary>
        /// The single held attribute. It is assigned by a constructor and never replaced, although
        /// Isolation and Timeout change its state in place.
        /// </summary>
        private System.EnterpriseServices.TransactionAttribute _TransactionAttribute;

        /// <summary>
        /// Keeps the caller's reference, including null. Settings made later through Isolation or
        /// Timeout therefore land on the caller's own attribute object.
        /// </summary>
        public TransactionAttribute(System.EnterpriseServices.TransactionAttribute transactionAttribute)
        {
            _TransactionAttribute = transactionAttribute;
        }

        /// <summary>
        /// Builds a new library attribute with its default option, isolation and timeout.
        /// </summary>
        public TransactionAttribute()
        {
            _TransactionAttribute = new System.EnterpriseServices.TransactionAttribute();
        }

        /// <summary>
        /// The option goes to the library constructor unchanged. Isolation and Timeout can still be
        /// set afterwards through the wrapper.
        /// </summary>
        public TransactionAttribute(System.EnterpriseServices.TransactionOption val)
        {
            _TransactionAttribute = new System.EnterpriseServices.TransactionAttribute(val);
        }

        /// <summary>
        /// Gets the library attribute out of an Attribute wrapper with ClrUtils.UnWrap, then chains
        /// to the instance-taking constructor, which stores the result as is.
        /// </summary>
        public TransactionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.TransactionAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null input gives null rather than a wrapper around null, whose Value, Isolation or
        /// Timeout access would throw NullReferenceException.
        /// </summary>
        public static implicit operator TransactionAttribute(System.EnterpriseServices.TransactionAttribute transactionAttribute)
        {
            if(transactionAttribute != null) return new TransactionAttribute(transactionAttribute);
            else return null;
        }

        /// <summary>
        /// Returns the held instance, not a copy. A Timeout set through the wrapper before or after
        /// this conversion is visible through the returned attribute.
        /// </summary>
        public static implicit operator System.EnterpriseServices.TransactionAttribute(TransactionAttribute transactionAttribute)
        {
            if(transactionAttribute != null) return transactionAttribute._TransactionAttribute;
            else return null;
        }

        /// <summary>
        /// ClrUtils.UnwrapObject extracts the object and the cast narrows it. An object of another
        /// type throws InvalidCastException here, and a null ClrObject returns null.
        /// </summary>
        public static implicit operator TransactionAttribute(ClrObject rObject)
        {
            if(rObject != (ClrObject)null) return new TransactionAttribute((System.EnterpriseServices.TransactionAttribute)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        /// <summary>
        /// Wraps the held library attribute rather than this wrapper, so converting back produces a
        /// new wrapper sharing the same attribute and its settings.
        /// </summary>
        public static implicit operator ClrObject(TransactionAttribute transactionAttribute)
        {
            if(transactionAttribute != null) return ClrUtils.AsClrObject(transactionAttribute._TransactionAttribute);
            else return null;
        }

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="P:Value"]/*' />
    [System.Runtime.InteropServices.DispId(0)]
        public System.EnterpriseServices.TransactionOption Value { get {return _TransactionAttribute.Value;}}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="P:Isolation"]/*' />
    [System.Runtime.InteropServices.DispId(1)]
        public System.EnterpriseServices.TransactionIsolationLevel Isolation { get {return _TransactionAttribute.Isolation;} set {_TransactionAttribute.Isolation = value;}}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="P:Timeout"]/*' />
    [System.Runtime.InteropServices.DispId(2)]
        public int Timeout { get {return _TransactionAttribute.Timeout;} set {_TransactionAttribute.Timeout = value;}}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="P:TypeId"]/*' />
    [System.Runtime.InteropServices.DispId(3)]
        public object TypeId { get {return _TransactionAttribute.TypeId;}}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="P:TypeId"]/*' />
    [System.Runtime.InteropServices.DispId(4)]
        public ClrObject TypeId_ {get {return ClrUtils.AsClrObject(_TransactionAttribute.TypeId);}}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {return _TransactionAttribute.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:Equals(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {return _TransactionAttribute.Equals(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:GetHashCode"]/*' />
    [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {return _TransactionAttribute.GetHashCode();}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:Match(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(8)]
        public bool Match(object obj) {return _TransactionAttribute.Match(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:Match(System.Object)"]/*' />
    [System.Runtime.InteropServices.DispId(9)]
        public bool Match(ClrObject obj) {return _TransactionAttribute.Match(ClrUtils.UnwrapObject(obj));}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:IsDefaultAttribute"]/*' />
    [System.Runtime.InteropServices.DispId(10)]
        public bool IsDefaultAttribute() {return _TransactionAttribute.IsDefaultAttribute();}

/// <include file='doc/TransactionAttribute.xml' path='doc/Object/Members/member[@name="M:ToString"]/*' />
    [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {return _TransactionAttribute.ToString();}

        /// <summary>
        /// Gives the held attribute as an Attribute wrapper through ClrUtils.Wrap. That value can
        /// be passed back to the Attribute-taking constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Attribute AsAttribute() {return ClrUtils.Wrap<Attribute>(_TransactionAttribute);}

        /// <summary>
        /// Wraps the same held instance through ClrUtils.Wrap, this time typed as the _Attribute
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TransactionAttribute);}

    /// <summary>
    /// Hides object.GetType and reports the runtime type of the held transaction attribute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType() {return (Type)_TransactionAttribute.GetType();}

    /// <summary>
    /// Calls object.GetType on this wrapper, so it names the wrapper class, which is the reverse of
    /// GetType above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    /// <summary>
    /// Returns the held library attribute, including any Isolation or Timeout already set through
    /// this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() {return (object)_TransactionAttribute;}

    /// <summary>
    /// The pointer comes from ClrUtils.AsPointer on the held attribute, not on this wrapper object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_TransactionAttribute);}

    /// <summary>
    /// Matches the implicit ClrObject conversion but is called on an instance, so there is no null
    /// branch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_TransactionAttribute);}
    }
}
