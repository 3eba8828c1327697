/*
 * Wraps the messaging activities Receive, Send and ReceiveReply, plus their content and
 * correlation-initializer types, in classes that each hold one framework instance in a private
 * field and forward every member to it. Each wrapper declares four implicit operators that convert
 * between the wrapper, the framework object and ClrObject, and each maps null to null. Property
 * getters and setters lean on these casts, so a value read from one wrapper can be passed straight
 * into another. DispId attributes number each class's members for late-bound dispatch. The two
 * helper classes expose the framework's static factory methods as instance methods that return
 * wrappers.
 */
using System;
using System.ServiceModel;
using System.Activities;
using System.Xml.Linq;
using System.Net.Security;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
    /// <summary>
    /// Exposes a framework QueryCorrelationInitializer through the ClrObject wrapper protocol; the
    /// framework uses it to set up a correlation from the values its MessageQuerySet picks out of a
    /// message.
    /// </summary>
    public class QueryCorrelationInitializer : IClrObject
    {
        /// <summary>
        /// The wrapped framework instance, which every member reads or writes. A wrapper built by
        /// passing null to the next constructor throws NullReferenceException on first use, because
        /// nothing here checks the field.
        /// </summary>
        private System.ServiceModel.Activities.QueryCorrelationInitializer _QueryCorrelationInitializer;
        /// <summary>
        /// Stores the reference as given, without copying or checking it; the implicit operators
        /// below call this only with non-null values.
        /// </summary>
        public QueryCorrelationInitializer(System.ServiceModel.Activities.QueryCorrelationInitializer queryCorrelationInitializer)
        {
            _QueryCorrelationInitializer = queryCorrelationInitializer;
        }
        /// <summary>
        /// Creates and owns a fresh framework initializer, for callers that build one from scratch
        /// and set MessageQuerySet afterwards.
        /// </summary>
        public QueryCorrelationInitializer() { _QueryCorrelationInitializer = new System.ServiceModel.Activities.QueryCorrelationInitializer(); }
        /// <summary>
        /// Accepts the base-class CorrelationInitializer wrapper, asks ClrUtils.UnWrap for the
        /// object typed as the framework query initializer, and chains to the wrapping constructor;
        /// AsCorrelationInitializer goes the other way.
        /// </summary>
        public QueryCorrelationInitializer(CorrelationInitializer correlationinitializer) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.QueryCorrelationInitializer>(correlationinitializer)) { }

        /// <summary>
        /// Lets framework objects be cast straight to the wrapper; null stays null rather than
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator QueryCorrelationInitializer(System.ServiceModel.Activities.QueryCorrelationInitializer queryCorrelationInitializer)
        {
            if (queryCorrelationInitializer != null)
                return new QueryCorrelationInitializer(queryCorrelationInitializer);
            else
                return null;
        }
        /// <summary>
        /// Returns the held reference itself, so a value taken framework to wrapper to framework
        /// ends as the same object.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.QueryCorrelationInitializer(QueryCorrelationInitializer queryCorrelationInitializer)
        {
            if (queryCorrelationInitializer != null)
                return queryCorrelationInitializer._QueryCorrelationInitializer;
            else
                return null;
        }
        /// <summary>
        /// Unwraps a ClrObject and casts the result. Casting null to ClrObject types the comparison
        /// for ClrObject operands. If the unwrapped object is some other type, the explicit cast
        /// throws InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator QueryCorrelationInitializer(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new QueryCorrelationInitializer((System.ServiceModel.Activities.QueryCorrelationInitializer)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Null maps to null; otherwise the held instance goes through ClrUtils.AsClrObject, the
        /// same call the AsClrObject method makes.
        /// </summary>
        public static implicit operator ClrObject(QueryCorrelationInitializer queryCorrelationInitializer)
        {
            if (queryCorrelationInitializer != null)
                return ClrUtils.AsClrObject(queryCorrelationInitializer._QueryCorrelationInitializer);
            else
                return null;
        }
        /// <summary>
        /// DispId values are the dispatch identifiers that late-bound callers use, and in this
        /// class they run 0 to 10. A new member needs an unused number, and existing members should
        /// keep theirs so callers keep reaching the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public MessageQuerySet MessageQuerySet
        {
            get
            {
                // The cast converts the framework MessageQuerySet into the wrapper type this
                // property declares, and the setter casts back before storing, so the framework
                // object only ever holds framework types.
                return (MessageQuerySet)_QueryCorrelationInitializer.MessageQuerySet;
            }
            set
            {
                _QueryCorrelationInitializer.MessageQuerySet = (System.ServiceModel.MessageQuerySet)value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            // Forwards to the held object, so the wrapper's text matches the framework object's
            // text.
            return _QueryCorrelationInitializer.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so a wrapper compares against either another
            // wrapper or a bare framework object according to the framework object's own Equals.
            return _QueryCorrelationInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // The compiler picks this overload for arguments typed as ClrObject; it follows the
            // same unwrap-then-compare path.
            return _QueryCorrelationInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Uses the held object's hash, so the hash agrees with the Equals overrides, which
            // also compare on the held object.
            return _QueryCorrelationInitializer.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public CorrelationInitializer AsCorrelationInitializer() { return ClrUtils.Wrap<CorrelationInitializer>(_QueryCorrelationInitializer); }
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return (Type)_QueryCorrelationInitializer.GetType(); }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Object Unwrap() { return _QueryCorrelationInitializer; }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_QueryCorrelationInitializer); }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_QueryCorrelationInitializer); }
    }

    /// <summary>
    /// Wraps the framework Receive activity, which waits for an incoming message for a service
    /// operation. Its properties name the operation and contract, describe the content, and control
    /// whether a message may start a new workflow instance.
    /// </summary>
    public class Receive : IClrObject
    {
        /// <summary>
        /// The held Receive. Every setter writes to it directly, so a change made here takes effect
        /// on the framework activity at once.
        /// </summary>
        private System.ServiceModel.Activities.Receive _Receive;
        public Receive(System.ServiceModel.Activities.Receive receive)
        {
            _Receive = receive;
        }
        /// <summary>
        /// Builds a new framework Receive with its default values, to be filled in through the
        /// setters below.
        /// </summary>
        public Receive() { _Receive = new System.ServiceModel.Activities.Receive(); }

        /// <summary>
        /// Null-preserving conversions matching QueryCorrelationInitializer's; ReceiveHelper relies
        /// on this one to wrap what the framework factory returns.
        /// </summary>
        public static implicit operator Receive(System.ServiceModel.Activities.Receive receive)
        {
            if (receive != null)
                return new Receive(receive);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.Receive(Receive receive)
        {
            if (receive != null)
                return receive._Receive;
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject unwraps to something other than a
        /// framework Receive.
        /// </summary>
        public static implicit operator Receive(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new Receive((System.ServiceModel.Activities.Receive)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(Receive receive)
        {
            if (receive != null)
                return ClrUtils.AsClrObject(receive._Receive);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public MessageQuerySet CorrelatesOn
        {
            // CorrelatesOn holds the MessageQuerySet the framework uses to match an incoming
            // message to an existing workflow instance; both accessors convert between wrapper and
            // framework MessageQuerySet.
            get
            {
                return (MessageQuerySet)_Receive.CorrelatesOn;
            }
            set
            {
                _Receive.CorrelatesOn = (System.ServiceModel.MessageQuerySet)value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ReceiveContent Content
        {
            get
            {
                // This cast runs ReceiveContent's implicit operator from this file, so an unset
                // Content comes back as null rather than as an empty wrapper.
                return (ReceiveContent)_Receive.Content;
            }
            set
            {
                // The cast returns the framework content held by the wrapper, or null for a null
                // wrapper, which clears Content on the activity.
                _Receive.Content = (System.ServiceModel.Activities.ReceiveContent)value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericCollection CorrelationInitializers
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_Receive.CorrelationInitializers);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string Action
        {
            get
            {
                return _Receive.Action;
            }
            set
            {
                _Receive.Action = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool CanCreateInstance
        {
            get
            {
                return _Receive.CanCreateInstance;
            }
            set
            {
                _Receive.CanCreateInstance = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string OperationName
        {
            get
            {
                return _Receive.OperationName;
            }
            set
            {
                _Receive.OperationName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public GenericNullable ProtectionLevel
        {
            get
            {
                return (GenericNullable)ClrUtils.Wrap<GenericNullable>(_Receive.ProtectionLevel);
            }
            set
            {
                // Asks ClrUtils.UnWrap for a Nullable<ProtectionLevel>, so the GenericNullable
                // passed in has to carry that type.
                _Receive.ProtectionLevel = (System.Nullable<System.Net.Security.ProtectionLevel>)ClrUtils.UnWrap<System.Nullable<System.Net.Security.ProtectionLevel>>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.ServiceModel.Activities.SerializerOption SerializerOption
        {
            get
            {
                return _Receive.SerializerOption;
            }
            set
            {
                _Receive.SerializerOption = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Xml.Linq.XName ServiceContractName
        {
            get
            {
                return (VallaRel.Xml.Linq.XName)_Receive.ServiceContractName;
            }
            set
            {
                _Receive.ServiceContractName = (System.Xml.Linq.XName)value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ObjectModel.GenericCollection KnownTypes
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_Receive.KnownTypes);
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string DisplayName
        {
            get
            {
                return _Receive.DisplayName;
            }
            set
            {
                _Receive.DisplayName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public string Id
        {
            get
            {
                return _Receive.Id;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool ShouldSerializeCorrelatesOn()
        {
            return _Receive.ShouldSerializeCorrelatesOn();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _Receive.ToString();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool ShouldSerializeDisplayName()
        {
            return _Receive.ShouldSerializeDisplayName();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _Receive.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _Receive.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _Receive.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType() { return (Type)_Receive.GetType(); }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(20)]
        public Object Unwrap() { return _Receive; }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Receive); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Receive); }
    }

    /// <summary>
    /// Wraps the framework's abstract ReceiveContent base class, so it has no parameterless
    /// constructor and instances come only from wrapping existing framework content. This wrapper
    /// exposes just the four conversion members, numbered 0 to 3.
    /// </summary>
    public class ReceiveContent : IClrObject
    {
        private System.ServiceModel.Activities.ReceiveContent _ReceiveContent;
        /// <summary>
        /// Receive.Content and ReceiveReply.Content produce wrappers through this constructor via
        /// the implicit operator below.
        /// </summary>
        public ReceiveContent(System.ServiceModel.Activities.ReceiveContent receiveContent)
        {
            _ReceiveContent = receiveContent;
        }

        public static implicit operator ReceiveContent(System.ServiceModel.Activities.ReceiveContent receiveContent)
        {
            if (receiveContent != null)
                return new ReceiveContent(receiveContent);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.ReceiveContent(ReceiveContent receiveContent)
        {
            if (receiveContent != null)
                return receiveContent._ReceiveContent;
            else
                return null;
        }
        public static implicit operator ReceiveContent(ClrObject rObject)
        {
            // The unwrapped object may be any framework ReceiveContent subclass, because the
            // explicit cast accepts derived types.
            if (rObject != (ClrObject)null)
                return new ReceiveContent((System.ServiceModel.Activities.ReceiveContent)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ReceiveContent receiveContent)
        {
            if (receiveContent != null)
                return ClrUtils.AsClrObject(receiveContent._ReceiveContent);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ReceiveContent); }
        /// <summary>
        /// Returns the IntPtr from ClrUtils.AsPointer for the held content.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public new IntPtr AsPointer() { return ClrUtils.AsPointer(_ReceiveContent); }
        [System.Runtime.InteropServices.DispId(2)]
        public Object Unwrap() { return _ReceiveContent; }
        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType() { return (Type)_ReceiveContent.GetType(); }
    }
    /// <summary>
    /// Exposes the framework's static ReceiveContent.Create factory as an instance method, so it is
    /// reached through a helper object.
    /// </summary>
    public class ReceiveContentHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ReceiveParametersContent Create(VallaRel.Collections.Generic.GenericIDictionary parameters)
        {
            return (ReceiveParametersContent)System.ServiceModel.Activities.ReceiveContent.Create((System.Collections.Generic.IDictionary<System.String, System.Activities.OutArgument>)ClrUtils.UnwrapObject(parameters));
        }
    }
    /// <summary>
    /// Wraps the content form that spreads a received message over named OutArguments, one for each
    /// operation parameter.
    /// </summary>
    public class ReceiveParametersContent : IClrObject
    {
        private System.ServiceModel.Activities.ReceiveParametersContent _ReceiveParametersContent;
        public ReceiveParametersContent(System.ServiceModel.Activities.ReceiveParametersContent receiveParametersContent)
        {
            _ReceiveParametersContent = receiveParametersContent;
        }
        /// <summary>
        /// Starts with an empty framework parameter set, to be filled through Parameters.
        /// </summary>
        public ReceiveParametersContent() { _ReceiveParametersContent = new System.ServiceModel.Activities.ReceiveParametersContent(); }
        /// <summary>
        /// Unwraps the dictionary wrapper and passes it to the framework constructor; an object
        /// that is not an IDictionary&lt;String, OutArgument&gt; makes the cast throw
        /// InvalidCastException before any framework object is created.
        /// </summary>
        public ReceiveParametersContent(VallaRel.Collections.Generic.GenericIDictionary parameters) { _ReceiveParametersContent = new System.ServiceModel.Activities.ReceiveParametersContent((IDictionary<String, OutArgument>)ClrUtils.UnwrapObject(parameters)); }
        /// <summary>
        /// Narrows a ReceiveContent wrapper to this subclass by asking ClrUtils.UnWrap for a
        /// framework ReceiveParametersContent and then chaining to the wrapping constructor.
        /// </summary>
        public ReceiveParametersContent(ReceiveContent receivecontent) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.ReceiveParametersContent>(receivecontent)) { }

        public static implicit operator ReceiveParametersContent(System.ServiceModel.Activities.ReceiveParametersContent receiveParametersContent)
        {
            if (receiveParametersContent != null)
                return new ReceiveParametersContent(receiveParametersContent);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.ReceiveParametersContent(ReceiveParametersContent receiveParametersContent)
        {
            if (receiveParametersContent != null)
                return receiveParametersContent._ReceiveParametersContent;
            else
                return null;
        }
        public static implicit operator ReceiveParametersContent(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ReceiveParametersContent((System.ServiceModel.Activities.ReceiveParametersContent)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ReceiveParametersContent receiveParametersContent)
        {
            if (receiveParametersContent != null)
                return ClrUtils.AsClrObject(receiveParametersContent._ReceiveParametersContent);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIDictionary Parameters
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_ReceiveParametersContent.Parameters);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _ReceiveParametersContent.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _ReceiveParametersContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveParametersContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _ReceiveParametersContent.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ReceiveContent AsReceiveContent() { return ClrUtils.Wrap<ReceiveContent>(_ReceiveParametersContent); }
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return (Type)_ReceiveParametersContent.GetType(); }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Object Unwrap() { return _ReceiveParametersContent; }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ReceiveParametersContent); }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ReceiveParametersContent); }
    }
    /// <summary>
    /// Exposes the framework's static Receive.FromOperationDescription as an instance method.
    /// </summary>
    public class ReceiveHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public Receive FromOperationDescription(VallaRel.ServiceModel.Description.OperationDescription operation)
        {
            return (Receive)System.ServiceModel.Activities.Receive.FromOperationDescription((System.ServiceModel.Description.OperationDescription)operation);
        }
    }
    /// <summary>
    /// Wraps the content form that binds the whole received message to one value instead of to
    /// separate parameters.
    /// </summary>
    public class ReceiveMessageContent : IClrObject
    {
        private System.ServiceModel.Activities.ReceiveMessageContent _ReceiveMessageContent;
        public ReceiveMessageContent(System.ServiceModel.Activities.ReceiveMessageContent receiveMessageContent)
        {
            _ReceiveMessageContent = receiveMessageContent;
        }
        /// <summary>
        /// Creates framework message content with no declared type yet; DeclaredMessageType can be
        /// set afterwards.
        /// </summary>
        public ReceiveMessageContent() { _ReceiveMessageContent = new System.ServiceModel.Activities.ReceiveMessageContent(); }
        /// <summary>
        /// Narrows a ReceiveContent wrapper to the message-content subclass in the same way the
        /// ReceiveParametersContent constructor does.
        /// </summary>
        public ReceiveMessageContent(ReceiveContent receivecontent) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.ReceiveMessageContent>(receivecontent)) { }

        public static implicit operator ReceiveMessageContent(System.ServiceModel.Activities.ReceiveMessageContent receiveMessageContent)
        {
            if (receiveMessageContent != null)
                return new ReceiveMessageContent(receiveMessageContent);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.ReceiveMessageContent(ReceiveMessageContent receiveMessageContent)
        {
            if (receiveMessageContent != null)
                return receiveMessageContent._ReceiveMessageContent;
            else
                return null;
        }
        public static implicit operator ReceiveMessageContent(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ReceiveMessageContent((System.ServiceModel.Activities.ReceiveMessageContent)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ReceiveMessageContent receiveMessageContent)
        {
            if (receiveMessageContent != null)
                return ClrUtils.AsClrObject(receiveMessageContent._ReceiveMessageContent);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public Type DeclaredMessageType
        {
            get
            {
                return (Type)_ReceiveMessageContent.DeclaredMessageType;
            }
            set
            {
                _ReceiveMessageContent.DeclaredMessageType = (System.Type)value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool ShouldSerializeDeclaredMessageType()
        {
            return _ReceiveMessageContent.ShouldSerializeDeclaredMessageType();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _ReceiveMessageContent.ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ReceiveMessageContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveMessageContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ReceiveMessageContent.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ReceiveContent AsReceiveContent() { return ClrUtils.Wrap<ReceiveContent>(_ReceiveMessageContent); }
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() { return (Type)_ReceiveMessageContent.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap() { return _ReceiveMessageContent; }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ReceiveMessageContent); }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ReceiveMessageContent); }
    }
    /// <summary>
    /// Wraps the framework ReceiveReply, which receives the reply to a request sent by the Send
    /// activity it is linked to.
    /// </summary>
    public class ReceiveReply : IClrObject
    {
        private System.ServiceModel.Activities.ReceiveReply _ReceiveReply;
        public ReceiveReply(System.ServiceModel.Activities.ReceiveReply receiveReply)
        {
            _ReceiveReply = receiveReply;
        }
        /// <summary>
        /// A new ReceiveReply has no Request until one is assigned below.
        /// </summary>
        public ReceiveReply() { _ReceiveReply = new System.ServiceModel.Activities.ReceiveReply(); }

        public static implicit operator ReceiveReply(System.ServiceModel.Activities.ReceiveReply receiveReply)
        {
            if (receiveReply != null)
                return new ReceiveReply(receiveReply);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.ReceiveReply(ReceiveReply receiveReply)
        {
            if (receiveReply != null)
                return receiveReply._ReceiveReply;
            else
                return null;
        }
        public static implicit operator ReceiveReply(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ReceiveReply((System.ServiceModel.Activities.ReceiveReply)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ReceiveReply receiveReply)
        {
            if (receiveReply != null)
                return ClrUtils.AsClrObject(receiveReply._ReceiveReply);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public ReceiveContent Content
        {
            get
            {
                return (ReceiveContent)_ReceiveReply.Content;
            }
            set
            {
                _ReceiveReply.Content = (System.ServiceModel.Activities.ReceiveContent)value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Action
        {
            get
            {
                return _ReceiveReply.Action;
            }
            set
            {
                _ReceiveReply.Action = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Send Request
        {
            get
            {
                return (Send)_ReceiveReply.Request;
            }
            set
            {
                _ReceiveReply.Request = (System.ServiceModel.Activities.Send)value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericCollection CorrelationInitializers
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ReceiveReply.CorrelationInitializers);
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string DisplayName
        {
            get
            {
                return _ReceiveReply.DisplayName;
            }
            set
            {
                _ReceiveReply.DisplayName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string Id
        {
            get
            {
                return _ReceiveReply.Id;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ReceiveReply.ToString();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool ShouldSerializeDisplayName()
        {
            return _ReceiveReply.ShouldSerializeDisplayName();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            return _ReceiveReply.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveReply.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _ReceiveReply.GetHashCode();
        }
        /// <summary>
        /// GetType reports the held ReceiveReply's type, and GetWrappedType reports this wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType() { return (Type)_ReceiveReply.GetType(); }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(13)]
        public Object Unwrap() { return _ReceiveReply; }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ReceiveReply); }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ReceiveReply); }
    }
    /// <summary>
    /// Wraps the framework Send activity, which sends a message to a service operation. Endpoint or
    /// EndpointConfigurationName says where it goes, and the contract name, operation name and
    /// content say what it sends.
    /// </summary>
    public class Send : IClrObject
    {
        private System.ServiceModel.Activities.Send _Send;
        public Send(System.ServiceModel.Activities.Send send)
        {
            _Send = send;
        }
        /// <summary>
        /// Builds a framework Send with default settings, to be filled through the setters.
        /// </summary>
        public Send() { _Send = new System.ServiceModel.Activities.Send(); }

        public static implicit operator Send(System.ServiceModel.Activities.Send send)
        {
            if (send != null)
                return new Send(send);
            else
                return null;
        }
        public static implicit operator System.ServiceModel.Activities.Send(Send send)
        {
            if (send != null)
                return send._Send;
            else
                return null;
        }
        public static implicit operator Send(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject unwraps to something other than a
            // framework Send.
            if (rObject != (ClrObject)null)
                return new Send((System.ServiceModel.Activities.Send)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(Send send)
        {
            if (send != null)
                return ClrUtils.AsClrObject(send._Send);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public SendContent Content
        {
            get
            {
                return (SendContent)_Send.Content;
            }
            set
            {
                _Send.Content = (System.ServiceModel.Activities.SendContent)value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection CorrelationInitializers
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_Send.CorrelationInitializers);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string Action
        {
            get
            {
                return _Send.Action;
            }
            set
            {
                _Send.Action = value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Endpoint Endpoint
        {
            get
            {
                return (Endpoint)_Send.Endpoint;
            }
            set
            {
                _Send.Endpoint = (System.ServiceModel.Endpoint)value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string EndpointConfigurationName
        {
            get
            {
                return _Send.EndpointConfigurationName;
            }
            set
            {
                _Send.EndpointConfigurationName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.ObjectModel.GenericCollection KnownTypes
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_Send.KnownTypes);
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string OperationName
        {
            get
            {
                return _Send.OperationName;
            }
            set
            {
                _Send.OperationName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public GenericNullable ProtectionLevel
        {
            get
            {
                return (GenericNullable)ClrUtils.Wrap<GenericNullable>(_Send.ProtectionLevel);
            }
            set
            {
                _Send.ProtectionLevel = (System.Nullable<System.Net.Security.ProtectionLevel>)ClrUtils.UnWrap<System.Nullable<System.Net.Security.ProtectionLevel>>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public System.ServiceModel.Activities.SerializerOption SerializerOption
        {
            get
            {
                return _Send.SerializerOption;
            }
            set
            {
                _Send.SerializerOption = value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Xml.Linq.XName ServiceContractName
        {
            get
            {
                return (VallaRel.Xml.Linq.XName)_Send.ServiceContractName;
            }
            set
            {
                _Send.ServiceContractName = (System.Xml.Linq.XName)value;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public System.Security.Principal.TokenImpersonationLevel TokenImpersonationLevel
        {
            get
            {
                return _Send.TokenImpersonationLevel;
            }
            set
            {
                _Send.TokenImpersonationLevel = value;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public string DisplayName
        {
            get
            {
                return _Send.DisplayName;
            }
            set
            {
                _Send.DisplayName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public string Id
        {
            get
            {
                return _Send.Id;
            }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _Send.ToString();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool ShouldSerializeDisplayName()
        {
            return _Send.ShouldSerializeDisplayName();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _Send.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _Send.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _Send.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType() { return (Type)_Send.GetType(); }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(20)]
        public Object Unwrap() { return _Send; }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Send); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Send); }
    }
}
