/*
 * Wraps a framework HelpKeywordAttribute, which names the help keyword for a type or member, and
 * forwards its Attribute members while converting arguments and results to this library's types.
 * Constructors either adopt an existing attribute or build a new one with no argument, from a
 * keyword string or from a Type. The implicit operators convert to and from the framework type and
 * ClrObject, and map null to null. HelpKeywordAttributeHelper exposes the static Default instance
 * as an instance property.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    using Collections;
    using Common;
    using Reflection;
    using Runtime.Remoting;
    using Runtime.Remoting.Channels;
    using Runtime.Remoting.Messaging;
    using Runtime.Remoting.Metadata;
    using Runtime.Remoting.Metadata.W3cXsd2001;
    using Runtime.Remoting.Proxies;
    using Runtime.Remoting.Services;
    using Runtime.Serialization;


    public class HelpKeywordAttribute : IClrObject
    {
        private System.ComponentModel.Design.HelpKeywordAttribute _HelpKeywordAttribute;


        public HelpKeywordAttribute(System.ComponentModel.Design.HelpKeywordAttribute helpKeywordAttribute)
            : base()
        {
            _HelpKeywordAttribute = helpKeywordAttribute;
        }


        public HelpKeywordAttribute()
            : base()
        {
            _HelpKeywordAttribute = new System.ComponentModel.Design.HelpKeywordAttribute();
        }


        public HelpKeywordAttribute(string keyword)
            : base()
        {
            _HelpKeywordAttribute = new System.ComponentModel.Design.HelpKeywordAttribute(keyword);
        }


        /// <summary>
        /// The wrapper Type is converted to System.Type, and the framework constructor derives the
        /// keyword from that type.
        /// </summary>
        public HelpKeywordAttribute(Type t)
            : base()
        {
            _HelpKeywordAttribute = new System.ComponentModel.Design.HelpKeywordAttribute((System.Type)t);
        }


        /// <summary>
        /// Takes an Attribute wrapper that should hold a HelpKeywordAttribute, unwraps it to that
        /// type and chains to the first constructor.
        /// </summary>
        public HelpKeywordAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.ComponentModel.Design.HelpKeywordAttribute>())
        { }



        public static implicit operator HelpKeywordAttribute(System.ComponentModel.Design.HelpKeywordAttribute helpKeywordAttribute)
            => helpKeywordAttribute != null ? new HelpKeywordAttribute(helpKeywordAttribute) : null;

        public static implicit operator System.ComponentModel.Design.HelpKeywordAttribute(HelpKeywordAttribute helpKeywordAttribute)
            => helpKeywordAttribute?._HelpKeywordAttribute;

        public static implicit operator HelpKeywordAttribute(ClrObject rObject)
            => rObject != null ? new HelpKeywordAttribute((System.ComponentModel.Design.HelpKeywordAttribute)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(HelpKeywordAttribute helpKeywordAttribute)
            => helpKeywordAttribute?._HelpKeywordAttribute.AsClrObject();


        [DispId(0)] public string   HelpKeyword
            => this._HelpKeywordAttribute.HelpKeyword;
        /// <summary>
        /// TypeId and TypeId_ read the same framework value; TypeId_ converts it to ClrObject for
        /// callers that need a wrapper.
        /// </summary>
        [DispId(1)] public object   TypeId
            => this._HelpKeywordAttribute.TypeId;
        [DispId(2)] public ClrObject TypeId_
            => this._HelpKeywordAttribute.TypeId.AsClrObject();
        /// <summary>
        /// The argument is unwrapped so that wrappers compare by the attributes they hold;
        /// GetHashCode forwards to the same instance to stay consistent.
        /// </summary>
        [DispId(3)] public override bool     Equals(object obj)
            => this._HelpKeywordAttribute.Equals(obj.UnwrapObject());
        [DispId(4)] public bool     Equals(ClrObject obj)
            => this._HelpKeywordAttribute.Equals(obj.UnwrapObject());
        [DispId(5)] public override int GetHashCode()
            => this._HelpKeywordAttribute.GetHashCode();
        /// <summary>
        /// The framework decides this by comparing the attribute with its Default attribute.
        /// </summary>
        [DispId(6)] public bool     IsDefaultAttribute()
            => this._HelpKeywordAttribute.IsDefaultAttribute();
        /// <summary>
        /// Both Match overloads unwrap the argument before the framework compares it.
        /// </summary>
        [DispId(7)] public bool     Match(object obj)
            => this._HelpKeywordAttribute.Match(obj.UnwrapObject());
        [DispId(8)] public bool     Match(ClrObject obj)
            => this._HelpKeywordAttribute.Match(obj.UnwrapObject());
        [DispId(9)] public override string ToString()
            => this._HelpKeywordAttribute.ToString();
        [DispId(10)] public Attribute   AsAttribute()
            => this._HelpKeywordAttribute.Wrap<Attribute>();
        [DispId(11)] public Runtime.InteropServices._Attribute AsIAttribute()
            => this._HelpKeywordAttribute.Wrap<Runtime.InteropServices._Attribute>();
        [DispId(12)] public new Type      GetType()
            => (Type)this._HelpKeywordAttribute.GetType();
        /// <summary>
        /// base.GetType() gives the wrapper's own runtime type, unlike GetType above.
        /// </summary>
        [DispId(13)] public Type      GetWrappedType()
            => (Type)base.GetType();
        [DispId(14)] public object    Unwrap()
            => this._HelpKeywordAttribute;
        [DispId(15)] public IntPtr    AsPointer()
            => this._HelpKeywordAttribute.AsPointer();
        [DispId(16)] public ClrObject  AsClrObject()
            => this._HelpKeywordAttribute.AsClrObject();
    }


    public class HelpKeywordAttributeHelper
    {
        /// <summary>
        /// The cast runs the implicit operator above, so each read builds a new wrapper around the
        /// same static Default.
        /// </summary>
        [DispId(0)] public HelpKeywordAttribute   Default_
            => (HelpKeywordAttribute)System.ComponentModel.Design.HelpKeywordAttribute.Default;
    }
}
