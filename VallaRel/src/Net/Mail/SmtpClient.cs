/*
 * Wraps a platform SMTP client for IClrObject and COM dispatch, forwarding configuration
 * properties, synchronous and asynchronous sends, cancellation and disposal to one private
 * instance. Messages reach Send and the async methods as MailMessage wrappers and are turned into
 * platform messages by that type's implicit conversion. User tokens are unwrapped before the
 * platform sees them. Completion notifications can be subscribed in three ways: with a managed
 * handler that is adapted and remembered in a dictionary, or with a native object plus a function
 * pointer or delegate registered through ClrEventCallbacks. The implicit operators and identity
 * members follow the same pattern as the other wrappers in this namespace.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading.Tasks;
using System.Net.Mail;

namespace VallaRel.Net.Mail
{
    public class SmtpClient : IClrObject
    {
        private System.Net.Mail.SmtpClient _SmtpClient = null;

        /// <summary>
        /// Maps each caller-supplied handler to the adapter delegate actually attached to the
        /// platform event. Removing a delegate from an event needs an equal instance, and a freshly
        /// built adapter would never match, so the stored one is reused for both add and remove.
        /// Entries are kept after removal, so re-adding the same handler reuses its adapter.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<SendCompletedEventHandler, System.Net.Mail.SendCompletedEventHandler> _SendCompletedHandlers =
            new System.Collections.Generic.Dictionary<SendCompletedEventHandler, System.Net.Mail.SendCompletedEventHandler>();

        /// <summary>
        /// Adopts the given client without a null check; every member dereferences _SmtpClient, so
        /// a wrapper around null throws on first use.
        /// </summary>
        public SmtpClient(System.Net.Mail.SmtpClient smtpClient)
        {
            _SmtpClient = smtpClient;
        }

        public SmtpClient()
        {
            _SmtpClient = new System.Net.Mail.SmtpClient();
        }

        public SmtpClient(string host)
        {
            _SmtpClient = new System.Net.Mail.SmtpClient(host);
        }

        public SmtpClient(string host, int port)
        {
            _SmtpClient = new System.Net.Mail.SmtpClient(host, port);
        }

        public static implicit operator SmtpClient(System.Net.Mail.SmtpClient smtpClient)
        {
            if (smtpClient != null)
                return new SmtpClient(smtpClient);
            return null;
        }

        public static implicit operator System.Net.Mail.SmtpClient(SmtpClient smtpClient)
        {
            if (smtpClient != null)
                return smtpClient._SmtpClient;
            return null;
        }

        public static implicit operator SmtpClient(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a platform SMTP client.
            if (rObject != null)
                return new SmtpClient((System.Net.Mail.SmtpClient) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SmtpClient smtpClient)
        {
            if (smtpClient != null)
                return ClrUtils.AsClrObject(smtpClient._SmtpClient);
            return null;
        }

        [DispId(0)]
        public string Host
        {
            set { _SmtpClient.Host = value; }
            get { return _SmtpClient.Host; }
        }

        [DispId(1)]
        public int Port
        {
            // The platform setter rejects zero or negative ports with ArgumentOutOfRangeException.
            set { _SmtpClient.Port = value; }
            get { return _SmtpClient.Port; }
        }

        [DispId(2)]
        public bool UseDefaultCredentials
        {
            set { _SmtpClient.UseDefaultCredentials = value; }
            get { return _SmtpClient.UseDefaultCredentials; }
        }

        [DispId(3)]
        public ICredentialsByHost Credentials
        {
            set
            {
                // The wrapper value is unwrapped to the platform credentials interface before
                // assignment, and the getter wraps the stored value again on each read.
                _SmtpClient.Credentials = ClrUtils.UnWrap<System.Net.ICredentialsByHost>(value);
            }
            get { return ClrUtils.Wrap<ICredentialsByHost>(_SmtpClient.Credentials); }
        }

        [DispId(4)]
        public int Timeout
        {
            // The platform setter takes milliseconds and rejects negative values with
            // ArgumentOutOfRangeException.
            set { _SmtpClient.Timeout = value; }
            get { return _SmtpClient.Timeout; }
        }

        [DispId(5)]
        public ServicePoint ServicePoint
        {
            get { return _SmtpClient.ServicePoint; }
        }

        [DispId(6)]
        public System.Net.Mail.SmtpDeliveryMethod DeliveryMethod
        {
            set { _SmtpClient.DeliveryMethod = value; }
            get { return _SmtpClient.DeliveryMethod; }
        }

        [DispId(7)]
        public System.Net.Mail.SmtpDeliveryFormat DeliveryFormat
        {
            set { _SmtpClient.DeliveryFormat = value; }
            get { return _SmtpClient.DeliveryFormat; }
        }

        [DispId(8)]
        public String  PickupDirectoryLocation
        {
            set { _SmtpClient.PickupDirectoryLocation = value; }
            get { return _SmtpClient.PickupDirectoryLocation; }
        }

        [DispId(9)]
        public bool EnableSsl
        {
            set { _SmtpClient.EnableSsl = value; }
            get { return _SmtpClient.EnableSsl; }
        }

        [DispId(10)]
        public X509CertificateCollection ClientCertificates
        {
            get { return _SmtpClient.ClientCertificates; }
        }

        [DispId(11)]
        public String TargetName
        {
            set { _SmtpClient.TargetName = value; }
            get { return _SmtpClient.TargetName; }
        }

        [DispId(12)]
        public void Add_SendCompleted(SendCompletedEventHandler Event)
        {
            // A null handler is ignored. Delegates compare by target and method, so a handler
            // equal to one added earlier finds the stored adapter. Adding it twice attaches that
            // adapter twice, and each Remove_SendCompleted call detaches one occurrence.
            if (Event != null)
            {
                System.Net.Mail.SendCompletedEventHandler handler;
                if (!_SendCompletedHandlers.TryGetValue(Event, out handler))
                {
                    handler = delegate (Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
                    {
                        // Passes the platform sender through unchanged and casts the platform
                        // event arguments to the type the caller's handler expects.
                        Event(sender, (AsyncCompletedEventArgs)e);
                    };
                    _SendCompletedHandlers[Event] = handler;
                }
                _SmtpClient.SendCompleted += handler;
            }
        }

        [DispId(13)]
        public void Remove_SendCompleted(SendCompletedEventHandler Event)
        {
            if (Event != null)
            {
                System.Net.Mail.SendCompletedEventHandler handler;
                // A handler never added through the overload above is silently ignored, since no
                // adapter exists to detach.
                if (_SendCompletedHandlers.TryGetValue(Event, out handler))
                    _SmtpClient.SendCompleted -= handler;
            }
        }

        [DispId(14)]
        public void Add_SendCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed by the event name and this client's platform instance. The
            // matching removal passes only the function pointer, not the native object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SendCompleted", _SmtpClient, DelphiObject, FunctionPointer);
        }

        [DispId(15)]
        public void Remove_SendCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SendCompleted", _SmtpClient, FunctionPointer);
        }

        [DispId(16)]
        public void Add_SendCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Works like the pointer overload, but the callback is a delegate;
            // Remove_SendCompleted(Delegate) must receive that same delegate to unregister it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SendCompleted", _SmtpClient, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_SendCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SendCompleted", _SmtpClient, ADelegate);
        }

        [DispId(18)]
        public void Send(String from, String recipients, String subject, String body)
        {
            // The platform client accepts several recipients as one comma-separated string. It
            // blocks until the send completes or fails, and throws SmtpException on server errors.
            _SmtpClient.Send(from, recipients, subject, body);
        }

        [DispId(19)]
        public void Send(MailMessage message)
        {
            // The MailMessage wrapper converts implicitly to the platform message. A null wrapper
            // converts to null, which the platform Send rejects with ArgumentNullException.
            _SmtpClient.Send(message);
        }

        [DispId(20)]
        public void SendAsync(String from, String recipients, String subject, String body, Object userToken)
        {
            // The token is unwrapped before it is handed over, so SendCompleted handlers receive
            // the underlying object as UserState rather than the wrapper. The platform allows one
            // pending asynchronous send per client and throws InvalidOperationException if another
            // is started first.
            _SmtpClient.SendAsync(from, recipients, subject, body, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(21)]
        public void SendAsync(String from, String recipients, String subject, String body,
            ClrObject userToken)
        {
            _SmtpClient.SendAsync(from, recipients, subject, body, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(22)]
        public void SendAsync(MailMessage message, Object userToken)
        {
            _SmtpClient.SendAsync(message, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(23)]
        public void SendAsync(MailMessage message, ClrObject userToken)
        {
            _SmtpClient.SendAsync(message, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(24)]
        public void SendAsyncCancel()
        {
            // Cancels a pending SendAsync; the completion event still fires, with its Cancelled
            // flag set.
            _SmtpClient.SendAsyncCancel();
        }

        [DispId(25)]
        public VallaRel.Threading.Tasks.Task SendMailAsync(String from, String recipients, String subject, String body)
        {
            // The platform task is returned as the declared task type, so callers await completion
            // instead of passing a user token.
            return _SmtpClient.SendMailAsync(from, recipients, subject, body);
        }

        [DispId(26)]
        public VallaRel.Threading.Tasks.Task SendMailAsync(MailMessage message)
        {
            return _SmtpClient.SendMailAsync(message);
        }

        [DispId(27)]
        public void Dispose()
        {
            // Forwards disposal to the platform client. The wrapper keeps its reference
            // afterwards, so later calls reach a disposed client.
            _SmtpClient.Dispose();
        }

        [DispId(28)]
        public override string ToString()
        {
            return _SmtpClient.ToString();
        }

        [DispId(29)]
        public override bool Equals(Object obj)
        {
            // Unwraps the argument so that a wrapper and its platform client compare as the same
            // instance.
            return _SmtpClient.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
            return _SmtpClient.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(31)]
        public override int GetHashCode()
        {
            return _SmtpClient.GetHashCode();
        }

        [DispId(32)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_SmtpClient);
        }

        [DispId(33)]
        public Type GetType()
        {
            return _SmtpClient.GetType();
        }

        [DispId(34)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, whereas GetType above reports the platform
            // client's type.
            return base.GetType();
        }

        [DispId(35)]
        public Object Unwrap()
        {
            return _SmtpClient;
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SmtpClient);
        }

        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SmtpClient);
        }
    }
}
