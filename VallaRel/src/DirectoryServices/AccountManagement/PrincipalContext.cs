/*
 * Wraps a System.DirectoryServices.AccountManagement.PrincipalContext in a typed field and
 * forwards each member to it directly. The constructors mirror the library's overloads, building a
 * new context from a store type plus an optional name, container, options and credentials, or
 * adopting an existing context. Implicit operators convert between this wrapper, the library
 * context and ClrObject, which is how GroupPrincipal accepts and returns this type where the
 * library expects its own. After construction the wrapper only reads the context, apart from
 * Dispose.
 */
using System;
using System.DirectoryServices.AccountManagement;

using VallaRel.Common;


namespace VallaRel.DirectoryServices.AccountManagement
{
    public class PrincipalContext : IClrObject
    {
        /// <summary>
        /// The wrapped library context. It is assigned only by the constructors and is returned as
        /// is by Unwrap and the conversion operator.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PrincipalContext _PrincipalContext;

        /// <summary>
        /// Adopts an existing context as given, null included, without copying it.
        /// </summary>
        public PrincipalContext(System.DirectoryServices.AccountManagement.PrincipalContext principalContext)
        {
            this._PrincipalContext = principalContext;
        }

        /// <summary>
        /// With only a store type the library picks a default target, such as the local machine for
        /// Machine or the current domain for Domain.
        /// </summary>
        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType);
        }

        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name);
        }

        /// <summary>
        /// container is the store path that searches and new principals start from, for example an
        /// organizational unit's distinguished name under Domain.
        /// </summary>
        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name, string container)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name, container);
        }

        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name, string container, System.DirectoryServices.AccountManagement.ContextOptions options)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name, container, options);
        }

        /// <summary>
        /// With three strings the library reads them as name, userName, password, not as name,
        /// container and so on. Supplying a container together with credentials needs the
        /// five-argument overload below.
        /// </summary>
        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name, string userName, string password)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name, userName, password);
        }

        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name, string container, string userName, string password)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name, container, userName, password);
        }

        /// <summary>
        /// The most complete form: all six values are passed straight to the library, with options
        /// controlling how the library binds.
        /// </summary>
        public PrincipalContext(System.DirectoryServices.AccountManagement.ContextType contextType, string name, string container, System.DirectoryServices.AccountManagement.ContextOptions options, string userName, string password)
        {
            this._PrincipalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(contextType, name, container, options, userName, password);
        }

        public static implicit operator PrincipalContext(System.DirectoryServices.AccountManagement.PrincipalContext principalContext)
        {
            // Null maps to null, so a missing library context stays null instead of becoming a
            // wrapper that holds null.
            if (principalContext != null)
            {
                return new PrincipalContext(principalContext);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalContext(PrincipalContext principalContext)
        {
            if (principalContext != null)
            {
                // Returns the stored context itself, so library calls given this wrapper use the
                // identical connection settings.
                return principalContext._PrincipalContext;
            }
            return null;
        }

        public static implicit operator PrincipalContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // An unwrapped object that is not a library PrincipalContext makes the cast throw
                // InvalidCastException. A null result passes through as a wrapper holding null.
                return new PrincipalContext((System.DirectoryServices.AccountManagement.PrincipalContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(PrincipalContext principalContext)
        {
            if (principalContext != null)
            {
                // The handle is built from the context at the moment of conversion; no handle is
                // stored.
                return ClrUtils.AsClrObject(principalContext._PrincipalContext);
            }
            return null;
        }


        /* Method : ContextType. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.AccountManagement.ContextType ContextType
        {
            get
            {
                // Each property below reads the library context at call time, so it reflects the
                // settings the context was created with.
                return _PrincipalContext.ContextType;
            }
        }

        /* Method : Name. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return _PrincipalContext.Name;
            }
        }

        /* Method : Container. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(2)]
        public string Container
        {
            get
            {
                return _PrincipalContext.Container;
            }
        }

        /* Method : UserName. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(3)]
        public string UserName
        {
            get
            {
                // Reports the user name the context was created with; no password property is
                // exposed.
                return _PrincipalContext.UserName;
            }
        }

        /* Method : Options. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(4)]
        public System.DirectoryServices.AccountManagement.ContextOptions Options
        {
            get
            {
                return _PrincipalContext.Options;
            }
        }

        /* Method : ConnectedServer. Property Get for System.DirectoryServices.AccountManagement.PrincipalContext
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(5)]
        public string ConnectedServer
        {
            get
            {
                // Reports the server the library context is connected to.
                return _PrincipalContext.ConnectedServer;
            }
        }

        /* Method : ValidateCredentials. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(6)]
        public bool ValidateCredentials(string userName, string password)
        {
            // Checks the given credentials against the store this context targets and returns the
            // library's bool result, without changing the context's own credentials.
            return _PrincipalContext.ValidateCredentials(userName, password);
        }

        /* Method : ValidateCredentials. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(7)]
        public bool ValidateCredentials(string userName, string password, System.DirectoryServices.AccountManagement.ContextOptions options)
        {
            // options selects how the credential check binds, for example Negotiate or SimpleBind,
            // for this call only.
            return _PrincipalContext.ValidateCredentials(userName, password, options);
        }

        /* Method : Dispose. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(8)]
        public void Dispose()
        {
            // Disposes the library context. Principals created from it use the same context object
            // afterwards.
            _PrincipalContext.Dispose();
        }

        /* Method : ToString. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _PrincipalContext.ToString();
        }

        /* Method : Equals. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // obj is passed through ClrUtils.UnwrapObject first, so a wrapper argument is compared
            // by the context it wraps.
            return _PrincipalContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        /* Method : Equals (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _PrincipalContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        /* Method : GetHashCode. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Taken from the library context, so it agrees with the Equals overloads that compare
            // library objects.
            return _PrincipalContext.GetHashCode();
        }

        /* Method : AsIDisposable. Method for System.DirectoryServices.AccountManagement.PrincipalContext
         * ------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(13)]
        public IDisposable AsIDisposable()
        {
            // Wraps the same context under an IDisposable wrapper, so disposing through that view
            // disposes this context.
            return ClrUtils.Wrap<IDisposable>(_PrincipalContext);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType to report the library context's type, while
            // GetWrappedType returns this wrapper's class.
            return _PrincipalContext.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // Returns the stored library context itself, not a copy.
            return _PrincipalContext;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            // The address is obtained by ClrUtils from the library context, not from this wrapper.
            return (IntPtr)ClrUtils.AsPointer(_PrincipalContext);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrincipalContext);
        }
    }
}
