/*
 * Wraps five framework types, the MTA-thread and non-serialized attributes, the
 * multicast-not-supported exception, and the net-pipe, net-tcp and news URI parsers, in same-named
 * classes. Each class holds one framework instance in a private field and forwards most members to
 * it. Implicit conversions run four ways: from and to the framework type, and from and to
 * ClrObject, with Common.ClrUtils moving values into and out of ClrObject. Arguments to Equals and
 * Match pass through Common.ClrUtils.UnwrapObject first, so comparisons act on the held framework
 * objects. No member checks its own field for null; only the conversion operators test their
 * operands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
namespace VallaRel
{
    /// <summary>
    /// Shares its name with System.MTAThreadAttribute, so code in this namespace must write
    /// System.MTAThreadAttribute to reach the framework type; the bare name means this wrapper.
    /// </summary>
    public class MTAThreadAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped instance. Every forwarding member reads it, and the conversion to
        /// System.MTAThreadAttribute hands out this same reference, so the wrapper and its callers
        /// share one object.
        /// </summary>
        private System.MTAThreadAttribute _MTAThreadAttribute;
        /// <summary>
        /// Stores the given reference as is, with no copy and no null check. A null here leaves a
        /// wrapper whose forwarding members throw NullReferenceException on first use.
        /// </summary>
        public MTAThreadAttribute(System.MTAThreadAttribute mTAThreadAttribute)
        {
            _MTAThreadAttribute = mTAThreadAttribute;
        }
        /// <summary>
        /// Creates a fresh framework attribute, so the wrapper holds an instance nothing else
        /// references yet.
        /// </summary>
        public MTAThreadAttribute()
        {
            _MTAThreadAttribute = new System.MTAThreadAttribute();
        }
        /// <summary>
        /// Narrows a wrapper of the base Attribute type.
        /// Common.ClrUtils.UnWrap&lt;System.MTAThreadAttribute&gt; extracts the framework instance,
        /// and the storing constructor keeps it without a further check.
        /// </summary>
        public MTAThreadAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.MTAThreadAttribute>(attribute))
        {
        }
        /// <summary>
        /// Maps null to null instead of building a wrapper around null. Each non-null call
        /// allocates a new wrapper, so two conversions of one attribute give two distinct wrappers
        /// over one object.
        /// </summary>
        public static implicit operator MTAThreadAttribute(System.MTAThreadAttribute mTAThreadAttribute)
        {
            MTAThreadAttribute result = null;
            if(mTAThreadAttribute != null)
            {
                result = new MTAThreadAttribute(mTAThreadAttribute);
            }
            return result;
        }
        /// <summary>
        /// Returns the held reference itself, not a copy; a null wrapper gives null rather than
        /// throwing.
        /// </summary>
        public static implicit operator System.MTAThreadAttribute(MTAThreadAttribute mTAThreadAttribute)
        {
            System.MTAThreadAttribute result = null;
            if(mTAThreadAttribute != null)
            {
                result = mTAThreadAttribute._MTAThreadAttribute;
            }
            return result;
        }
        /// <summary>
        /// Casting null to ClrObject gives the null literal a definite type, so the inequality is
        /// judged as a ClrObject comparison. The unwrapped value is then cast directly, so an
        /// object of another type throws InvalidCastException, and an unwrapped null yields a
        /// wrapper around null.
        /// </summary>
        public static implicit operator MTAThreadAttribute(ClrObject rObject)
        {
            MTAThreadAttribute result = null;
            if(rObject != (ClrObject)null)
            {
                result = new MTAThreadAttribute((System.MTAThreadAttribute)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        /// <summary>
        /// Converts the held instance, not the wrapper, so the ClrObject refers to the framework
        /// attribute. Converting it back with the operator above produces a new wrapper rather than
        /// this one.
        /// </summary>
        public static implicit operator ClrObject(MTAThreadAttribute mTAThreadAttribute)
        {
            ClrObject result = null;
            if(mTAThreadAttribute != null)
            {
                result = Common.ClrUtils.AsClrObject(mTAThreadAttribute._MTAThreadAttribute);
            }
            return result;
        }
        /// <summary>
        /// DispId values run from 0 upward in declaration order and identify each member to
        /// dispatch-based callers. Inserting a member or renumbering changes which member an
        /// existing caller's number reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _MTAThreadAttribute.TypeId;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_MTAThreadAttribute.TypeId);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _MTAThreadAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _MTAThreadAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _MTAThreadAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _MTAThreadAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _MTAThreadAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _MTAThreadAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _MTAThreadAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_MTAThreadAttribute);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_MTAThreadAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return (Type)(_MTAThreadAttribute.GetType());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _MTAThreadAttribute;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MTAThreadAttribute);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MTAThreadAttribute);
        }
    }

    /// <summary>
    /// Wraps System.MulticastNotSupportedException, the framework error for combining delegates
    /// that cannot be combined. Unlike the attribute wrappers, it exposes settable members,
    /// HelpLink and Source, which write into the shared framework instance.
    /// </summary>
    public class MulticastNotSupportedException : IClrObject
    {
        /// <summary>
        /// Because conversions and Unwrap give out this reference, the setters below change the
        /// exception that every holder sees.
        /// </summary>
        private System.MulticastNotSupportedException _MulticastNotSupportedException;
        public MulticastNotSupportedException(System.MulticastNotSupportedException multicastNotSupportedException)
        {
            _MulticastNotSupportedException = multicastNotSupportedException;
        }
        /// <summary>
        /// Builds an exception with the framework's default message and no inner exception.
        /// </summary>
        public MulticastNotSupportedException()
        {
            _MulticastNotSupportedException = new System.MulticastNotSupportedException();
        }
        /// <summary>
        /// The message passes straight to the framework constructor. A null message makes Message
        /// fall back to the framework's default text when read.
        /// </summary>
        public MulticastNotSupportedException(string message)
        {
            _MulticastNotSupportedException = new System.MulticastNotSupportedException(message);
        }
        /// <summary>
        /// inner arrives as this namespace's Exception and is cast to System.Exception before it
        /// reaches the framework constructor, and that result becomes InnerException.
        /// </summary>
        public MulticastNotSupportedException(string message, Exception inner)
        {
            _MulticastNotSupportedException = new System.MulticastNotSupportedException(message, (System.Exception)inner);
        }
        /// <summary>
        /// Narrows a SystemException wrapper by extracting its framework object with
        /// Common.ClrUtils.UnWrap; the storing constructor then keeps it unchecked.
        /// </summary>
        public MulticastNotSupportedException(SystemException systemexception)
            : this(Common.ClrUtils.UnWrap<System.MulticastNotSupportedException>(systemexception))
        {
        }
        /// <summary>
        /// Lets a caught System.MulticastNotSupportedException be assigned straight to a wrapper
        /// variable; a null exception converts to a null wrapper.
        /// </summary>
        public static implicit operator MulticastNotSupportedException(System.MulticastNotSupportedException multicastNotSupportedException)
        {
            MulticastNotSupportedException result = null;
            if(multicastNotSupportedException != null)
            {
                result = new MulticastNotSupportedException(multicastNotSupportedException);
            }
            return result;
        }
        public static implicit operator System.MulticastNotSupportedException(MulticastNotSupportedException multicastNotSupportedException)
        {
            System.MulticastNotSupportedException result = null;
            if(multicastNotSupportedException != null)
            {
                result = multicastNotSupportedException._MulticastNotSupportedException;
            }
            return result;
        }
        /// <summary>
        /// A ClrObject whose unwrapped value is some other exception type fails the direct cast
        /// with InvalidCastException; it is not converted to this type.
        /// </summary>
        public static implicit operator MulticastNotSupportedException(ClrObject rObject)
        {
            MulticastNotSupportedException result = null;
            if(rObject != (ClrObject)null)
            {
                result = new MulticastNotSupportedException((System.MulticastNotSupportedException)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        /// <summary>
        /// Converts the held exception, not the wrapper, so this ClrObject and Unwrap refer to the
        /// same framework object.
        /// </summary>
        public static implicit operator ClrObject(MulticastNotSupportedException multicastNotSupportedException)
        {
            ClrObject result = null;
            if(multicastNotSupportedException != null)
            {
                result = Common.ClrUtils.AsClrObject(multicastNotSupportedException._MulticastNotSupportedException);
            }
            return result;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _MulticastNotSupportedException.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Collections.IDictionary Data
        {
            get
            {
                return Common.ClrUtils.Wrap<Collections.IDictionary>(_MulticastNotSupportedException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)(_MulticastNotSupportedException.InnerException);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Reflection.MethodBase TargetSite
        {
            get
            {
                return (Reflection.MethodBase)(_MulticastNotSupportedException.TargetSite);
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _MulticastNotSupportedException.StackTrace;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _MulticastNotSupportedException.HelpLink;
            }
            set
            {
                _MulticastNotSupportedException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _MulticastNotSupportedException.Source;
            }
            set
            {
                _MulticastNotSupportedException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _MulticastNotSupportedException.HResult;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)(_MulticastNotSupportedException.GetBaseException());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _MulticastNotSupportedException.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _MulticastNotSupportedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _MulticastNotSupportedException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MulticastNotSupportedException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _MulticastNotSupportedException.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            return Common.ClrUtils.Wrap<SystemException>(_MulticastNotSupportedException);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_MulticastNotSupportedException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_MulticastNotSupportedException);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return (Type)(_MulticastNotSupportedException.GetType());
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _MulticastNotSupportedException;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MulticastNotSupportedException);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MulticastNotSupportedException);
        }
    }

    /// <summary>
    /// Wraps the framework parser for the net.pipe scheme. The wrapper adds no parsing members of
    /// its own.
    /// </summary>
    public class NetPipeStyleUriParser : IClrObject
    {
        /// <summary>
        /// Constructing a parser does not register it, and nothing in this class calls
        /// UriParser.Register, so creating a wrapper does not change how Uri parses any scheme.
        /// </summary>
        private System.NetPipeStyleUriParser _NetPipeStyleUriParser;
        /// <summary>
        /// Keeps the given parser reference, so a parser already registered with Uri stays shared
        /// with the code that registered it.
        /// </summary>
        public NetPipeStyleUriParser(System.NetPipeStyleUriParser netPipeStyleUriParser)
        {
            _NetPipeStyleUriParser = netPipeStyleUriParser;
        }
        public NetPipeStyleUriParser()
        {
            _NetPipeStyleUriParser = new System.NetPipeStyleUriParser();
        }
        /// <summary>
        /// Extracts the net.pipe parser from a UriParser wrapper with Common.ClrUtils.UnWrap; the
        /// result is stored without a type or null check of its own.
        /// </summary>
        public NetPipeStyleUriParser(UriParser uriparser)
            : this(Common.ClrUtils.UnWrap<System.NetPipeStyleUriParser>(uriparser))
        {
        }
        /// <summary>
        /// Converting null yields null, never a wrapper around null, so callers can test the result
        /// with a plain null check.
        /// </summary>
        public static implicit operator NetPipeStyleUriParser(System.NetPipeStyleUriParser netPipeStyleUriParser)
        {
            NetPipeStyleUriParser result = null;
            if(netPipeStyleUriParser != null)
            {
                result = new NetPipeStyleUriParser(netPipeStyleUriParser);
            }
            return result;
        }
        public static implicit operator System.NetPipeStyleUriParser(NetPipeStyleUriParser netPipeStyleUriParser)
        {
            System.NetPipeStyleUriParser result = null;
            if(netPipeStyleUriParser != null)
            {
                result = netPipeStyleUriParser._NetPipeStyleUriParser;
            }
            return result;
        }
        /// <summary>
        /// A ClrObject that unwraps to another parser kind, such as the TCP or news parser, fails
        /// the direct cast with InvalidCastException.
        /// </summary>
        public static implicit operator NetPipeStyleUriParser(ClrObject rObject)
        {
            NetPipeStyleUriParser result = null;
            if(rObject != (ClrObject)null)
            {
                result = new NetPipeStyleUriParser((System.NetPipeStyleUriParser)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        public static implicit operator ClrObject(NetPipeStyleUriParser netPipeStyleUriParser)
        {
            ClrObject result = null;
            if(netPipeStyleUriParser != null)
            {
                result = Common.ClrUtils.AsClrObject(netPipeStyleUriParser._NetPipeStyleUriParser);
            }
            return result;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _NetPipeStyleUriParser.ToString();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _NetPipeStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _NetPipeStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _NetPipeStyleUriParser.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public UriParser AsUriParser()
        {
            return Common.ClrUtils.Wrap<UriParser>(_NetPipeStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return (Type)(_NetPipeStyleUriParser.GetType());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _NetPipeStyleUriParser;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_NetPipeStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_NetPipeStyleUriParser);
        }
    }

    /// <summary>
    /// Same shape as the net-pipe wrapper, holding the framework parser for the net.tcp scheme.
    /// </summary>
    public class NetTcpStyleUriParser : IClrObject
    {
        /// <summary>
        /// Nothing in this wrapper reads or changes scheme settings, so the parser's state is
        /// whatever the framework gave it.
        /// </summary>
        private System.NetTcpStyleUriParser _NetTcpStyleUriParser;
        public NetTcpStyleUriParser(System.NetTcpStyleUriParser netTcpStyleUriParser)
        {
            _NetTcpStyleUriParser = netTcpStyleUriParser;
        }
        public NetTcpStyleUriParser()
        {
            _NetTcpStyleUriParser = new System.NetTcpStyleUriParser();
        }
        /// <summary>
        /// The UriParser argument must unwrap to a net.tcp parser, and its value is stored without
        /// further checks.
        /// </summary>
        public NetTcpStyleUriParser(UriParser uriparser)
            : this(Common.ClrUtils.UnWrap<System.NetTcpStyleUriParser>(uriparser))
        {
        }
        /// <summary>
        /// Builds a new wrapper per call over the same parser. Two wrappers converted from one
        /// parser are different references, yet Equals on them returns true.
        /// </summary>
        public static implicit operator NetTcpStyleUriParser(System.NetTcpStyleUriParser netTcpStyleUriParser)
        {
            NetTcpStyleUriParser result = null;
            if(netTcpStyleUriParser != null)
            {
                result = new NetTcpStyleUriParser(netTcpStyleUriParser);
            }
            return result;
        }
        public static implicit operator System.NetTcpStyleUriParser(NetTcpStyleUriParser netTcpStyleUriParser)
        {
            System.NetTcpStyleUriParser result = null;
            if(netTcpStyleUriParser != null)
            {
                result = netTcpStyleUriParser._NetTcpStyleUriParser;
            }
            return result;
        }
        public static implicit operator NetTcpStyleUriParser(ClrObject rObject)
        {
            NetTcpStyleUriParser result = null;
            if(rObject != (ClrObject)null)
            {
                result = new NetTcpStyleUriParser((System.NetTcpStyleUriParser)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        public static implicit operator ClrObject(NetTcpStyleUriParser netTcpStyleUriParser)
        {
            ClrObject result = null;
            if(netTcpStyleUriParser != null)
            {
                result = Common.ClrUtils.AsClrObject(netTcpStyleUriParser._NetTcpStyleUriParser);
            }
            return result;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _NetTcpStyleUriParser.ToString();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _NetTcpStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _NetTcpStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _NetTcpStyleUriParser.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public UriParser AsUriParser()
        {
            return Common.ClrUtils.Wrap<UriParser>(_NetTcpStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return (Type)(_NetTcpStyleUriParser.GetType());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _NetTcpStyleUriParser;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_NetTcpStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_NetTcpStyleUriParser);
        }
    }

    /// <summary>
    /// Wraps the framework parser for news URIs, in the same form as the two net-style wrappers
    /// above.
    /// </summary>
    public class NewsStyleUriParser : IClrObject
    {
        private System.NewsStyleUriParser _NewsStyleUriParser;
        public NewsStyleUriParser(System.NewsStyleUriParser newsStyleUriParser)
        {
            _NewsStyleUriParser = newsStyleUriParser;
        }
        /// <summary>
        /// The new parser stays unregistered; to affect Uri parsing, it must be unwrapped and
        /// registered.
        /// </summary>
        public NewsStyleUriParser()
        {
            _NewsStyleUriParser = new System.NewsStyleUriParser();
        }
        public NewsStyleUriParser(UriParser uriparser)
            : this(Common.ClrUtils.UnWrap<System.NewsStyleUriParser>(uriparser))
        {
        }
        public static implicit operator NewsStyleUriParser(System.NewsStyleUriParser newsStyleUriParser)
        {
            NewsStyleUriParser result = null;
            if(newsStyleUriParser != null)
            {
                result = new NewsStyleUriParser(newsStyleUriParser);
            }
            return result;
        }
        public static implicit operator System.NewsStyleUriParser(NewsStyleUriParser newsStyleUriParser)
        {
            System.NewsStyleUriParser result = null;
            if(newsStyleUriParser != null)
            {
                result = newsStyleUriParser._NewsStyleUriParser;
            }
            return result;
        }
        /// <summary>
        /// A null ClrObject gives a null wrapper without calling UnwrapObject. A non-null one whose
        /// value unwraps to null gives a wrapper holding null, whose members then throw
        /// NullReferenceException.
        /// </summary>
        public static implicit operator NewsStyleUriParser(ClrObject rObject)
        {
            NewsStyleUriParser result = null;
            if(rObject != (ClrObject)null)
            {
                result = new NewsStyleUriParser((System.NewsStyleUriParser)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        public static implicit operator ClrObject(NewsStyleUriParser newsStyleUriParser)
        {
            ClrObject result = null;
            if(newsStyleUriParser != null)
            {
                result = Common.ClrUtils.AsClrObject(newsStyleUriParser._NewsStyleUriParser);
            }
            return result;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _NewsStyleUriParser.ToString();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _NewsStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _NewsStyleUriParser.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _NewsStyleUriParser.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public UriParser AsUriParser()
        {
            return Common.ClrUtils.Wrap<UriParser>(_NewsStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return (Type)(_NewsStyleUriParser.GetType());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _NewsStyleUriParser;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_NewsStyleUriParser);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_NewsStyleUriParser);
        }
    }

    /// <summary>
    /// Wraps the framework marker attribute for fields excluded from serialization. Like the
    /// MTA-thread wrapper, it carries one instance and forwards to it.
    /// </summary>
    public class NonSerializedAttribute : IClrObject
    {
        private System.NonSerializedAttribute _NonSerializedAttribute;
        public NonSerializedAttribute(System.NonSerializedAttribute nonSerializedAttribute)
        {
            _NonSerializedAttribute = nonSerializedAttribute;
        }
        /// <summary>
        /// Two wrappers built this way hold different objects yet compare equal, because
        /// Attribute.Equals compares type and field values and the framework attribute declares no
        /// fields.
        /// </summary>
        public NonSerializedAttribute()
        {
            _NonSerializedAttribute = new System.NonSerializedAttribute();
        }
        /// <summary>
        /// Takes the base-type view produced by AsAttribute back to this wrapper through
        /// Common.ClrUtils.UnWrap.
        /// </summary>
        public NonSerializedAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.NonSerializedAttribute>(attribute))
        {
        }
        public static implicit operator NonSerializedAttribute(System.NonSerializedAttribute nonSerializedAttribute)
        {
            NonSerializedAttribute result = null;
            if(nonSerializedAttribute != null)
            {
                result = new NonSerializedAttribute(nonSerializedAttribute);
            }
            return result;
        }
        public static implicit operator System.NonSerializedAttribute(NonSerializedAttribute nonSerializedAttribute)
        {
            System.NonSerializedAttribute result = null;
            if(nonSerializedAttribute != null)
            {
                result = nonSerializedAttribute._NonSerializedAttribute;
            }
            return result;
        }
        /// <summary>
        /// Direct cast after unwrapping: an attribute of another type, such as
        /// System.MTAThreadAttribute, throws InvalidCastException here.
        /// </summary>
        public static implicit operator NonSerializedAttribute(ClrObject rObject)
        {
            NonSerializedAttribute result = null;
            if(rObject != (ClrObject)null)
            {
                result = new NonSerializedAttribute((System.NonSerializedAttribute)(Common.ClrUtils.UnwrapObject(rObject)));
            }
            return result;
        }
        public static implicit operator ClrObject(NonSerializedAttribute nonSerializedAttribute)
        {
            ClrObject result = null;
            if(nonSerializedAttribute != null)
            {
                result = Common.ClrUtils.AsClrObject(nonSerializedAttribute._NonSerializedAttribute);
            }
            return result;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _NonSerializedAttribute.TypeId;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_NonSerializedAttribute.TypeId);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _NonSerializedAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _NonSerializedAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _NonSerializedAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _NonSerializedAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _NonSerializedAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _NonSerializedAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _NonSerializedAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_NonSerializedAttribute);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_NonSerializedAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return (Type)(_NonSerializedAttribute.GetType());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _NonSerializedAttribute;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_NonSerializedAttribute);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_NonSerializedAttribute);
        }
    }
}
