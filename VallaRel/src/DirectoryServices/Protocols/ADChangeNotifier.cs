/*
 * Watches an LDAP directory for changes and raises ObjectChanged for each changed entry the server
 * reports. Register builds a search request carrying a DirectoryNotificationControl and sends it
 * asynchronously over one LdapConnection, created on first use and shared by all later
 * registrations; every pending request handle is kept in m_results. The library calls Notify as
 * partial results arrive, and Notify turns each entry into ObjectChangedEventArgs and raises the
 * event on that callback's thread. AbortNotifications, which Dispose also runs, cancels every
 * pending request and drops the connection; after that, Server and Port can be changed again and
 * Register opens a new connection.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Net;
using VallaRel.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// Event payload for one changed entry; it wraps nothing, so Unwrap returns the arguments
    /// object itself.
    /// </summary>
    public class ObjectChangedEventArgs : System.EventArgs, IClrObject
    {
        public ObjectChangedEventArgs(SearchResultEntry entry) 
        {
            Result =  entry;
        }
        [DispId(0)]
        public SearchResultEntry Result { get; set;  }
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this);
        }
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this);
        }
        public object Unwrap()
        {
            return this;
        }
        /// <summary>
        /// Explicit IClrObject member, where base.GetType() gives this class's runtime type; the
        /// ordinary GetType inherited from System.Object is left unchanged.
        /// </summary>
        Type IClrObject.GetType()
        {
            return (Type)base.GetType();
        }
    }

    public class ADChangeNotifier : System.IDisposable
    {
        public event ADChangeNotifierEventHandler ObjectChanged;

        [DispId(0)]
        public string Server
        {
            get { return m_server; }
            set
            {
                // A new value is silently ignored while any registration is pending, because the
                // open connection was built from the old value; once AbortNotifications clears the
                // set, changes take effect again.
                if (m_results.Count > 0)
                    return;

                m_server = value;
            }
        }

        [DispId(1)]
        public string Port
        {
            get { return m_port; }
            set
            {
                if (m_results.Count > 0)
                    return;

                m_port = value;
            }
        }

        /// <summary>
        /// These settings are read on each Register call: authentication, credential, timeout and
        /// certificates are applied again to the shared connection, and the search limits go into
        /// the new request.
        /// </summary>
        [DispId(2)]
        public VallaRel.Net.NetworkCredential Credential { get; set; }

        /// <summary>
        /// In milliseconds, turned into the connection's Timeout; the default of zero gives a zero
        /// TimeSpan.
        /// </summary>
        [DispId(3)]
        public int ConnectionTimeout { get; set; }

        /// <summary>
        /// In days, not milliseconds: Register passes TimeSpan.FromDays(RequestTimeout) as the
        /// request timeout to BeginSendRequest.
        /// </summary>
        [DispId(4)]
        public int RequestTimeout { get; set; }

        [DispId(5)]
        public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates { get; }

        [DispId(6)]
        public AuthType AuthType { get; set; }

        [DispId(7)]
        public DereferenceAlias Aliases { get; set; }

        [DispId(8)]
        public int SizeLimit { get; set; }

        /// <summary>
        /// In milliseconds; Register turns it into the search request's TimeLimit, the limit on the
        /// server's search time.
        /// </summary>
        [DispId(9)]
        public int TimeLimit { get; set; }


        private System.DirectoryServices.Protocols.LdapConnection m_connection;
        private HashSet<System.IAsyncResult> m_results;
        private string m_server;
        private string m_port;

        public ADChangeNotifier()
        {
            m_results = new HashSet<System.IAsyncResult>();
            ClientCertificates = new VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection();
            // Gives each notification request a request timeout of 365 days unless the caller
            // changes it.
            RequestTimeout = 365; 
        }
        [DispId(10)]
        public void Register(string DistinguishedName, string Filter, SearchScope Scope, VallaRel.Collections.Specialized.StringCollection Attributes)
        {
            // request is this namespace's SearchRequest wrapper, converted implicitly to the
            // library request when it is sent. An empty Filter becomes (objectClass=*), which
            // matches every object, while a null Filter is passed on as null.
            SearchRequest request = new SearchRequest(DistinguishedName, Filter == "" ? "(objectClass=*)" : Filter, Scope, null);
            request.Aliases = Aliases;
            request.SizeLimit = SizeLimit;
            request.TimeLimit = System.TimeSpan.FromMilliseconds(TimeLimit);
            request.Aliases = Aliases;

            // When an attribute list is supplied, its entries replace the request's attributes one
            // by one; a null list leaves the request as built.
            if (Attributes != null && request.Attributes != null)
            {
                request.Attributes.Clear();
                for (int i = 0; i < Attributes.Count; i++)
                {
                    request.Attributes.Add(Attributes[i]);
                }
            }

            // The notification control asks the server to keep the search open and send an entry
            // whenever a matching object changes, instead of answering once.
            request.Controls.Add((DirectoryControl)new System.DirectoryServices.Protocols.DirectoryNotificationControl());

            if (m_connection == null)
            {
                // Without a port, the server string alone names the directory; otherwise Port is
                // parsed with Convert.ToInt32, so a non-numeric value throws FormatException here.
                if (string.IsNullOrEmpty(Port))
                    m_connection = new LdapConnection(Server);
                else
                    m_connection = new LdapConnection(new LdapDirectoryIdentifier(Server, System.Convert.ToInt32(Port)));

                // AutoBind lets the connection bind by itself, with the settings applied below,
                // before it sends its first request.
                m_connection.AutoBind = true;
            }

            m_connection.AuthType = AuthType;
            m_connection.Credential = Credential;
            m_connection.Timeout = System.TimeSpan.FromMilliseconds(ConnectionTimeout);

            if (m_connection.ClientCertificates != null)
            {
                // The connection's certificates are replaced by the current ClientCertificates on
                // each registration.
                m_connection.ClientCertificates.Clear();
                for (int i = 0; i < ClientCertificates.Count; i++)
                {
                    m_connection.ClientCertificates.Add(ClientCertificates[i]);
                }
            }

            // ReturnPartialResultsAndNotifyCallback makes the library call Notify each time
            // results arrive rather than once at the end. The request is passed as the state
            // object, and the returned handle is kept so that AbortNotifications can cancel it.
            System.IAsyncResult result = m_connection.BeginSendRequest(request, System.TimeSpan.FromDays(RequestTimeout), PartialResultProcessing.ReturnPartialResultsAndNotifyCallback, new System.AsyncCallback(Notify), request);
            m_results.Add(result);
        }

        private void Notify(System.IAsyncResult result)
        {
            // The field is copied to a local because AbortNotifications may set it to null while
            // this callback runs; null means notifications were stopped, so the callback does
            // nothing.
            System.DirectoryServices.Protocols.LdapConnection connection = m_connection;
            if (connection == null)
                return;

            PartialResultsCollection collection;
            // ObjectDisposedException and ArgumentException are swallowed, so a callback that
            // races with AbortNotifications, finding the connection disposed or the request
            // aborted, simply ends.
            try
            {
                collection = (PartialResultsCollection)connection.GetPartialResults(result);
            }
            catch (System.ObjectDisposedException)
            {
                return;
            }
            catch (System.ArgumentException)
            {
                return;
            }

            // One ObjectChanged event is raised for each entry in the returned collection, in
            // order.
            for (int i = 0; i < collection.Count; i++)
            {
                ObjectChangedEventArgs args = new ObjectChangedEventArgs(new SearchResultEntry(collection[i].Wrap<System.DirectoryServices.Protocols.SearchResultEntry>()));
               OnObjectChanged(args);
            }
        }
        private void OnObjectChanged(ObjectChangedEventArgs args)
        {
           if (ObjectChanged != null)
            {
                ObjectChanged(this, args);
            }
        }

        /// <summary>
        /// Aborts every pending request, clears the handle set, disposes the connection and sets it
        /// to null so the next Register creates a fresh one; with no connection it does nothing.
        /// </summary>
        [DispId(11)]
        public void AbortNotifications()
        {
            if (m_connection != null)
            {
                foreach (System.IAsyncResult result in m_results)
                {
                    m_connection.Abort(result);
                }
                m_results.Clear();
                m_connection.Dispose();
                m_connection = null;
            }
        }
        [DispId(12)]
        public void Add_ObjectChanged(ADChangeNotifierEventHandler Event)
        {
            if (Event != null)
                this.ObjectChanged += Event;
        }
        [DispId(13)]
        public void Remove_ObjectChanged(ADChangeNotifierEventHandler Event)
        {
            if (Event != null)
                this.ObjectChanged -= Event;
        }
        /// <summary>
        /// For non-.NET callers: DelphiObject and FunctionPointer are registered with
        /// ClrEventCallbacks under the event name ObjectChanged for this notifier.
        /// </summary>
        [DispId(14)]
        public void Add_ObjectChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", (object)this, DelphiObject, FunctionPointer);
        }
        [DispId(15)]
        public void Remove_ObjectChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", (object)this, FunctionPointer);
        }

        /// <summary>
        /// Disposing only aborts notifications; handlers attached to ObjectChanged stay attached.
        /// </summary>
        public void Dispose()
        {
            AbortNotifications();
        }
    }
}
