namespace VallaRel.ServiceModel.Dispatcher
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using ServiceModel = VallaRel.ServiceModel;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Represents the query for message search criteria that are used by the Message to determine whether a message meet the specified criteria.
    /// </summary>
    [ClrType(typeof(System.ServiceModel.Dispatcher.MessageQuery))]
    [Guid("00010000-0000-0000-0000-00010101001B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class MessageQuery : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// The wrapped query; every member forwards to it. It is never checked for null.
        /// </summary>
        System.ServiceModel.Dispatcher.MessageQuery _MessageQuery;
        /// <summary>
        /// Backing field for _instance, filled on first use.
        /// </summary>
        ClrObject _Instance;

        /// <summary>
        /// The ClrObject is built lazily, on the first reflective call, and then reused.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MessageQuery class.
        /// </summary>
        public MessageQuery(System.ServiceModel.Dispatcher.MessageQuery messageQuery)
        {
            // The constructor does not reject null; a null query fails on the first call.
            _MessageQuery = messageQuery;
        }

        /// <summary>
        /// Converts a native query to this wrapper; null gives null.
        /// </summary>
        public static implicit operator ServiceModel.Dispatcher.MessageQuery(System.ServiceModel.Dispatcher.MessageQuery messageQuery)
        {
            return (messageQuery == null) ? null : new ServiceModel.Dispatcher.MessageQuery(messageQuery);
        }

        /// <summary>
        /// Hands back the native query this wrapper holds, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.MessageQuery(ServiceModel.Dispatcher.MessageQuery messageQuery)
        {
            return (messageQuery == null) ? null : messageQuery._MessageQuery;
        }
        #endregion

        #region casting to / from MessageQuery
        public static implicit operator MessageQuery(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject does not hold a MessageQuery.
            return (rObject == null) ? null : new MessageQuery((System.ServiceModel.Dispatcher.MessageQuery)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(MessageQuery messageQuery)
        {
            // Converts the native query, not this wrapper, so the other side sees the
            // System.ServiceModel type.
            return (messageQuery == null) ? null : messageQuery._MessageQuery.AsClrObject();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a collection of MessageQuery objects to be evaluated in a batch by the MessageFilter.
        /// </summary>
        /// <returns>
        /// A collection of MessageQuery objects to be evaluated in a batch by the MessageFilter.</returns>
        [DispId(0)]
        public ServiceModel.Dispatcher.MessageQueryCollection CreateMessageQueryCollection()
        {
            return _MessageQuery.CreateMessageQueryCollection();
        }

        /// <summary>
        /// Evaluates a message and returns the result of the MessageQuery object
        /// </summary>
        /// <typeparam name="TResult">The data type of the expected result. The return type depends on the type of the message operation.</typeparam>
        /// <param name="message">The message to process.</param>
        /// <returns>The result of the evaluation.</returns>
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow",
            MessageId = "1")]
        [DispId(1)]
        public object Evaluate(Type TResult, VallaRel.ServiceModel.Channels.Message message)
        {
            // Evaluate<TResult> is generic, so it is invoked by reflection with TResult closed at
            // run time; the second type array picks the Message overload over the MessageBuffer
            // one.
            return _instance.InvokeGenericMethod<object>("Evaluate",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message)),
                message);
        }

        /// <summary>
        /// Evaluates a message and returns the result of the MessageQuery object
        /// </summary>
        /// <typeparam name="TResult">The data type of the expected result. The return type depends on the type of the message operation.</typeparam>
        /// <param name="message">The message to process.</param>
        /// <returns>The result of the evaluation.</returns>
        [DispId(2)]
        public ClrObject Evaluate_(Type TResult, VallaRel.ServiceModel.Channels.Message message)
        {
            // Same call as Evaluate but the result is returned as a ClrObject for clients without
            // managed types.
            return _instance.InvokeGenericMethod<ClrObject>("Evaluate",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message)),
                message);
        }

        /// <summary>
        /// Evaluates a message and returns the result of the MessageQuery object
        /// </summary>
        /// <typeparam name="TResult">The data type of the expected result. The return type depends on the type of the message operation.</typeparam>
        /// <param name="buffer">The message to process.</param>
        /// <returns>The result of the evaluation.</returns>
        [DispId(3)]
        public object Evaluate(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer)
        {
            // The MessageBuffer type array picks the buffer overload of Evaluate<TResult>.
            return _instance.InvokeGenericMethod<object>("Evaluate",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer)),
                buffer);
        }

        /// <summary>
        /// Evaluates a message and returns the result of the MessageQuery object
        /// </summary>
        /// <typeparam name="TResult">The data type of the expected result. The return type depends on the type of the message operation.</typeparam>
        /// <param name="buffer">The message to process.</param>
        /// <returns>The result of the evaluation.</returns>
        [DispId(4)]
        public ClrObject Evaluate_(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Evaluate",
                ClrUtils.CreateTypeArray(TResult),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer)),
                buffer);
        }
        #endregion

        #region Interface members
        #region System.Object
        [DispId(5)]
        public override string ToString()
        {
            return _MessageQuery.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped so a wrapper compares equal to the native query it holds.
            return _MessageQuery.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQuery.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _MessageQuery.GetHashCode();
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Returns the native query's type, hiding object.GetType.
            return (Type)_MessageQuery.GetType();
        }
        #endregion

        #region VallaRel.IClrObject
        [DispId(10)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's own type, which GetType above hides.
            return base.GetType();
        }

        [DispId(11)]
        public new object Unwrap()
        {
            return _MessageQuery;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageQuery.AsPointer();
        }

        [DispId(13)]
        public new ClrObject AsClrObject()
        {
            return _MessageQuery.AsClrObject();
        }
        #endregion
        #endregion
    }
}
