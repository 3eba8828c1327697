/*
 * Wraps a WCF MessageFilterException, the CommunicationException subtype that carries the message
 * filters involved in a filtering failure, and exposes its members under numbered dispatch ids.
 * Constructors build the inner exception from a message, optionally with an inner exception and a
 * filter collection, or they adopt an existing instance. Properties read through to the inner
 * exception. Only HelpLink and Source write back to it. The class implements IClrObject rather
 * than deriving from an exception type, so code that must throw uses the System instance obtained
 * by the implicit conversion.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
namespace VallaRel.ServiceModel.Dispatcher
{
        public class MessageFilterException : IClrObject
        {
            /// <summary>
            /// The inner exception. Every property, method and conversion in the class reads this
            /// one instance, and only the constructors assign it.
            /// </summary>
            private System.ServiceModel.Dispatcher.MessageFilterException _MessageFilterException;

            public MessageFilterException(System.ServiceModel.Dispatcher.MessageFilterException messageFilterException)
            {
                _MessageFilterException = messageFilterException;
            }
            public MessageFilterException()
            {
                _MessageFilterException = new System.ServiceModel.Dispatcher.MessageFilterException();
            }
            public MessageFilterException(string message)
            {
                _MessageFilterException = new System.ServiceModel.Dispatcher.MessageFilterException(message);
            }
            public MessageFilterException(string message, Exception innerException)
            {
                _MessageFilterException = new System.ServiceModel.Dispatcher.MessageFilterException(message, (System.Exception)innerException);
            }
            public MessageFilterException(string message, VallaRel.Collections.ObjectModel.GenericCollection filters)
            {
                // The unwrapped filters object is cast to Collection<MessageFilter>. If the
                // GenericCollection wraps any other collection type, an InvalidCastException is
                // thrown here, before the inner exception is created.
                _MessageFilterException = new System.ServiceModel.Dispatcher.MessageFilterException(message, (System.Collections.ObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)ClrUtils.UnwrapObject(filters));
            }
            public MessageFilterException(string message, Exception innerException, VallaRel.Collections.ObjectModel.GenericCollection filters)
            {
                // Same cast as above, combined with the cast of innerException to
                // System.Exception. Both casts run before the inner constructor is called.
                _MessageFilterException = new System.ServiceModel.Dispatcher.MessageFilterException(message, (System.Exception)innerException, (System.Collections.ObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)ClrUtils.UnwrapObject(filters));
            }

            /// <summary>
            /// Takes the CommunicationException wrapper and chains to the first constructor,
            /// passing the instance that ClrUtils.UnWrap extracts as a MessageFilterException.
            /// </summary>
            public MessageFilterException(CommunicationException communicationexception)
                : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.MessageFilterException>(communicationexception))
            {

            }

            public static implicit operator MessageFilterException(System.ServiceModel.Dispatcher.MessageFilterException messageFilterException)
            {
                if (messageFilterException != null) return new MessageFilterException(messageFilterException); else return null;
            }

            public static implicit operator System.ServiceModel.Dispatcher.MessageFilterException(MessageFilterException messageFilterException)
            {
                if (messageFilterException != null) return messageFilterException._MessageFilterException; else return null;
            }

            public static implicit operator MessageFilterException(ClrObject rObject)
            {
                // The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
                // any other type.
                if (rObject != null) return new MessageFilterException((System.ServiceModel.Dispatcher.MessageFilterException)ClrUtils.UnwrapObject(rObject)); else return null;
            }
            public static implicit operator ClrObject(MessageFilterException messageFilterException)
            {
                if (messageFilterException != null) return ClrUtils.AsClrObject(messageFilterException._MessageFilterException); else return null;
            }
            [System.Runtime.InteropServices.DispId(0)]
            public VallaRel.Collections.ObjectModel.GenericCollection Filters
            {
                get
                {
                    // Passes the inner Filters collection through ClrUtils.Wrap on each read, as a
                    // GenericCollection.
                    return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MessageFilterException.Filters);
                }
            }
            [System.Runtime.InteropServices.DispId(1)]
            public string Message
            {
                get
                {
                    return _MessageFilterException.Message;
                }
            }
            [System.Runtime.InteropServices.DispId(2)]
            public VallaRel.Collections.IDictionary Data
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MessageFilterException.Data);
                }
            }
            [System.Runtime.InteropServices.DispId(3)]
            public Exception InnerException
            {
                get
                {
                    // The cast turns the inner System exception into the Exception wrapper type
                    // used throughout this class.
                    return (Exception)_MessageFilterException.InnerException;
                }
            }
            [System.Runtime.InteropServices.DispId(4)]
            public VallaRel.Reflection.MethodBase TargetSite
            {
                get
                {
                    return (VallaRel.Reflection.MethodBase)_MessageFilterException.TargetSite;
                }
            }
            [System.Runtime.InteropServices.DispId(5)]
            public string StackTrace
            {
                get
                {
                    // StackTrace is null until the inner exception has actually been thrown. An
                    // instance created by the message-based constructors here therefore reports
                    // null until it is thrown through its System form.
                    return _MessageFilterException.StackTrace;
                }
            }
            [System.Runtime.InteropServices.DispId(6)]
            public string HelpLink
            {
                get
                {
                    return _MessageFilterException.HelpLink;
                }
                set
                {
                    // HelpLink and Source are the only settable members. Their setters write
                    // straight into the inner exception, so the System instance and any other
                    // wrapper of it see the new value.
                    _MessageFilterException.HelpLink = value;
                }
            }
            [System.Runtime.InteropServices.DispId(7)]
            public string Source
            {
                get
                {
                    return _MessageFilterException.Source;
                }
                set
                {
                    _MessageFilterException.Source = value;
                }
            }
            [System.Runtime.InteropServices.DispId(8)]
            public int HResult
            {
                get
                {
                    // HResult is read-only here and reports the inner exception's value unchanged.
                    return _MessageFilterException.HResult;
                }
            }
            [System.Runtime.InteropServices.DispId(9)]
            public Exception GetBaseException()
            {
                // GetBaseException follows the InnerException chain to its innermost exception.
                // When there is no inner exception, it returns the inner instance itself. The
                // result is cast to the Exception wrapper.
                return (Exception)_MessageFilterException.GetBaseException();
            }
            [System.Runtime.InteropServices.DispId(10)]
            public override string ToString()
            {
                return _MessageFilterException.ToString();
            }
            [System.Runtime.InteropServices.DispId(11)]
            public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
            {
                // Writes the inner exception's serialization state into info. First it casts both
                // wrapper arguments to their System.Runtime.Serialization counterparts.
                _MessageFilterException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
            }
            [System.Runtime.InteropServices.DispId(12)]
            public override bool Equals(object obj)
            {
                // The argument is unwrapped before comparison, so the inner exception is compared
                // with the unwrapped object. GetHashCode also forwards to the inner instance.
                return _MessageFilterException.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(13)]
            public bool Equals(ClrObject obj)
            {
                return _MessageFilterException.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(14)]
            public override int GetHashCode()
            {
                return _MessageFilterException.GetHashCode();
            }
            [System.Runtime.InteropServices.DispId(15)]
            public CommunicationException AsCommunicationException()
            {
                // AsCommunicationException, AsISerializable and AsIException each pass the same
                // inner instance to ClrUtils.Wrap, each under a different wrapper type.
                return ClrUtils.Wrap<CommunicationException>(_MessageFilterException);
            }
            [System.Runtime.InteropServices.DispId(16)]
            public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
            {
                return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MessageFilterException);
            }
            [System.Runtime.InteropServices.DispId(17)]
            public VallaRel.Runtime.InteropServices._Exception AsIException()
            {
                return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MessageFilterException);
            }
            [System.Runtime.InteropServices.DispId(18)]
            public Type GetType()
            {
                // Reports the inner exception's type. GetWrappedType reports the wrapper's own
                // type through base.GetType.
                return (Type)_MessageFilterException.GetType();
            }
            [System.Runtime.InteropServices.DispId(19)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }
            [System.Runtime.InteropServices.DispId(20)]
            public object Unwrap()
            {
                return _MessageFilterException;
            }
            [System.Runtime.InteropServices.DispId(21)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_MessageFilterException);
            }
            [System.Runtime.InteropServices.DispId(22)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_MessageFilterException);
            }
        }
}
