using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// A Generic wrapper for a .NET object with genric type <see cref="IMessageFilterTable"/>.
    /// </summary>
    public class GenericIMessageFilterTable : IClrObject
    {
        private ClrObject _instance;

        private Type _t;

        internal GenericIMessageFilterTable(object genericObject, string paramName)
        {
            // Null is checked after UnwrapObject in the public constructors, so a wrapper around
            // null is also rejected here.
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            // Non-generic types are rejected here, before the interface check, so each failure
            // reports its own message.
            if (!type.IsGenericType) {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            // The object must implement IMessageFilterTable<> for some type argument. Otherwise
            // every later reflective call would fail at lookup time.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.Dispatcher.IMessageFilterTable<>))) {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Dispatcher.IMessageFilterTable<>'");
            }
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // _t is the first generic argument of the wrapped object's own runtime type, so a
            // MessageFilterTable<string> gives string. The by-ref parameter types built in the
            // GetMatchingValue overloads depend on it.
            _t = type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericIMessageFilterTable"/> class.
        /// </summary>
        /// <param name="genericObject">The .Net object with generic type <see cref="IMessageFilterTable"/>.</param>
        public GenericIMessageFilterTable(Object genericObject)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), nameof(genericObject))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericIMessageFilterTable"/> class.
        /// </summary>
        /// <param name="dictionary">The .Net object that implements interface <see cref="IMessageFilterTable"/>.</param>
        public GenericIMessageFilterTable(GenericIDictionary dictionary)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(dictionary), nameof(dictionary))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericIMessageFilterTable"/> class.
        /// </summary>
        /// <param name="collection">The .Net object that implements interface <see cref="IMessageFilterTable"/>.</param>
        public GenericIMessageFilterTable(GenericICollection collection)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(collection), nameof(collection))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericIMessageFilterTable"/> class.
        /// </summary>
        /// <param name="enumerable">The .Net object that implements interface <see cref="IMessageFilterTable"/>.</param>
        public GenericIMessageFilterTable(GenericIEnumerable enumerable)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(enumerable), nameof(enumerable))
        {
        }

        /// <summary>
        /// Returns <see cref="ClrObject"/> type back to <see cref="GenericIMessageFilterTable"/>.
        /// </summary>
        /// <param name="rObject">The object returned from a previous invoke call.</param>
        /// <returns></returns>
        public static implicit operator GenericIMessageFilterTable(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of throwing. "CorObject" is only
            // the parameter name reported if the unwrapped object fails validation.
            return (rObject == null) ? null : new GenericIMessageFilterTable(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Returns the implicit ClrObject object of <see cref="GenericIMessageFilterTable"/> type.
        /// </summary>
        /// <param name="genericObj">The generic object that implements interface <see cref="IMessageFilterTable"/>.</param>
        public static implicit operator ClrObject(GenericIMessageFilterTable genericObj) => genericObj?._instance;

        /// <summary>
        /// DispIds are the late-bound contract with COM clients. Renumbering or reordering them
        /// breaks existing scripts that call by id.
        /// </summary>
        [DispId(0)]
        public Type T {
            // Exposes the value type so callers can build a matching ICollection for
            // GetMatchingValues.
            get { return _t; }
        }

        [DispId(1)]
        public bool GetMatchingValue(Message message, out Object value)
        {
            // An out parameter must be assigned before it is read. This default also becomes the
            // initial content of args slot 1.
            value = ClrUtils.GetDefault<object>();
            var args = new object[] { message, value };
            // The parameter types are passed explicitly, with _t as a by-ref type, to select the
            // (Message, out TFilterData) overload. A plain _t would find no method with an out
            // parameter.
            bool num = _instance.InvokeMethod<bool>("GetMatchingValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), args);
            // Reflection writes an out argument back into the args array, not into the local.
            // Reading slot 1 is the only way the matched value reaches the caller. Without it the
            // caller always sees the default.
            value = args[1];
            return num;
        }

        [DispId(2)]
        public bool GetMatchingValue(Message message, out ClrObject value)
        {
            value = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { message, value };
            bool num = _instance.InvokeMethod<bool>("GetMatchingValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), args);
            // This is the same call as the object overload, but the result comes back wrapped as a
            // ClrObject for callers that need a CLR handle rather than a marshalled value.
            value = ClrUtils.AsClrObject(args[1]);
            return num;
        }

        [DispId(3)]
        public bool GetMatchingValue(MessageBuffer messageBuffer, out Object value)
        {
            value = ClrUtils.GetDefault<object>();
            var args = new object[] { messageBuffer, value };
            bool num = _instance.InvokeMethod<bool>("GetMatchingValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), args);
            value = args[1];
            return num;
        }

        [DispId(4)]
        public bool GetMatchingValue(MessageBuffer messageBuffer, out ClrObject value)
        {
            value = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { messageBuffer, value };
            bool num = _instance.InvokeMethod<bool>("GetMatchingValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), args);
            value = ClrUtils.AsClrObject(args[1]);
            return num;
        }

        [DispId(5)]
        public bool GetMatchingValues(Message message, GenericICollection results)
        {
            // The collection parameter type is built from results.T, so a null results throws
            // before any call is made. The element type must match the table's value type for the
            // method lookup to succeed.
            return _instance.InvokeMethod<bool>("GetMatchingValues", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(System.Collections.Generic.ICollection<>).MakeGenericType(results.T)), new object[]{message, results});
        }

        [DispId(6)]
        public bool GetMatchingValues(MessageBuffer messageBuffer, GenericICollection results)
        {
            return _instance.InvokeMethod<bool>("GetMatchingValues", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(System.Collections.Generic.ICollection<>).MakeGenericType(results.T)), new object[]{messageBuffer, results});
        }

        [DispId(7)]
        public bool GetMatchingFilter(Message message, out MessageFilter filter)
        {
            filter = ClrUtils.GetDefault<MessageFilter>();
            var args = new object[]{message, filter};
            bool ret = _instance.InvokeMethod<bool>("GetMatchingFilter", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), args);
            // The out filter is read back from args slot 1 after the call and passed through Wrap.
            // Assigning the local before the call only satisfies the out rule, since the slot
            // starts from that default.
            filter = ClrUtils.Wrap<MessageFilter>(args[1]);
            return ret;
        }

        [DispId(8)]
        public bool GetMatchingFilter(MessageBuffer messageBuffer, out MessageFilter filter)
        {
            filter = ClrUtils.GetDefault<MessageFilter>();
            var args = new object[]{messageBuffer, filter};
            bool ret = _instance.InvokeMethod<bool>("GetMatchingFilter", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), args);
            filter = ClrUtils.Wrap<MessageFilter>(args[1]);
            return ret;
        }

        [DispId(9)]
        public bool GetMatchingFilters(Message message, GenericICollection results)
        {
            // The filter collections are always typed ICollection<MessageFilter>, whatever
            // results.T holds, because filters are never the table's generic value type.
            return _instance.InvokeMethod<bool>("GetMatchingFilters", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(System.Collections.Generic.ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), new object[]{message, results});
        }

        [DispId(10)]
        public bool GetMatchingFilters(MessageBuffer messageBuffer, GenericICollection results)
        {
            return _instance.InvokeMethod<bool>("GetMatchingFilters", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(System.Collections.Generic.ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), new object[]{messageBuffer, results});
        }

        /// <summary>
        /// Returns the wrapped object as a <see cref="GenericIDictionary"/> type object. A <see cref="NullReferenceException"/> will be thrown if the wrapped object is not a concrete type.
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public GenericIDictionary AsGenericIDictionary()
        {
            // The wrapped object is rewrapped as-is; only the wrapper's own checks decide whether
            // it fits the other generic interface.
            return VallaRel.Common.ClrUtils.Wrap<GenericIDictionary>(Unwrap());
        }

        /// <summary>
        /// Returns the wrapped object as a <see cref="GenericICollection"/> type object. A <see cref="NullReferenceException"/> will be thrown if the wrapped object is not a concrete type.
        /// </summary>
        /// <returns></returns>
        [DispId(12)]
        public GenericICollection AsGenericICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        /// <summary>
        /// Returns the wrapped object as a <see cref="GenericIEnumerable"/> type object. A <see cref="NullReferenceException"/> will be thrown if the wrapped object is not a concrete type.
        /// </summary>
        /// <returns></returns>
        [DispId(13)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        /// <summary>
        /// Returns the wrapped object as a <see cref="IEnumerable"/> type object. A <see cref="NullReferenceException"/> will be thrown if the wrapped object is not an IEnumerable type.
        /// </summary>
        /// <returns></returns>
        [DispId(14)]
        public IEnumerable AsIEnumerable()
        {
            // The same underlying object is returned through a non-generic view, so enumeration
            // yields boxed values.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        /// <summary>
        /// Returns the type of the wrapped object.
        /// </summary>
        /// <returns>
        /// A <see cref="Type"/> object that represents the type of the current instance.
        /// </returns>
        [DispId(15)]
        public new Type GetType()
        {
            // This hides object.GetType, so COM callers see the type reported by the wrapped
            // ClrObject rather than this wrapper's type.
            return _instance.GetType();
        }

        /// <summary>
        /// Returns the type of the current instance to the base <see cref="IClrObject">IClrObject</see> interface.
        /// </summary>
        /// <returns></returns>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Because GetType is hidden with new, base.GetType is the only way here to get this
            // wrapper's own runtime type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the object being wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(17)]
        public object Unwrap()
        {
            // This returns the underlying .NET object, not a copy owned by this wrapper.
            return _instance.Unwrap();
        }

        /// <summary>
        /// Returns the internal CLR instance pointer to the base <see cref="IClrObject">IClrObject</see> interface.
        /// </summary>
        /// <returns></returns>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the internal <see cref="ClrObject">ClrObject</see> instance to the base <see cref="IClrObject">IClrObject</see> interface.
        /// </summary>
        /// <returns></returns>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
