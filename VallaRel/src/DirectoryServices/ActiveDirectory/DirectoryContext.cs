/*
 * Wraps a framework DirectoryContext so COM clients can create one and pass it to the other
 * wrappers, such as ActiveDirectoryInterSiteTransportHelper.FindByTransportType. The constructors
 * cover the context type alone, the type with a name, the type with credentials, and the type with
 * a name and credentials. Each of these builds the framework context once, and the wrapper keeps
 * no other state. Implicit conversions carry the wrapper to and from the framework type and
 * ClrObject, keeping null as null. The read-only properties and the overrides forward to the
 * wrapped context.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("EC33B3BF-317B-43A0-86E0-4089BFD6A22F")]
    [ProgId("VallaRel.DirectoryServices.ActiveDirectory.DirectoryContext")]
    public class DirectoryContext : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never reassigned afterwards, so each conversion to
        /// the framework type yields the same context object.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.DirectoryContext _DirectoryContext;

        public DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContext directoryContext)
        {
            this._DirectoryContext = directoryContext;
        }

        public DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType contextType)
        {
            _DirectoryContext = new System.DirectoryServices.ActiveDirectory.DirectoryContext(contextType);
        }

        public DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType contextType, string name)
        {
            _DirectoryContext = new System.DirectoryServices.ActiveDirectory.DirectoryContext(contextType, name);
        }

        /// <summary>
        /// The username and password are given to the framework context. Neither can be read back
        /// through this wrapper; only Name, UserName and ContextType are exposed.
        /// </summary>
        public DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType contextType, string username, string password)
        {
            _DirectoryContext = new System.DirectoryServices.ActiveDirectory.DirectoryContext(contextType, username, password);
        }

        public DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType contextType, string name, string username, string password)
        {
            _DirectoryContext = new System.DirectoryServices.ActiveDirectory.DirectoryContext(contextType, name, username, password);
        }

        public static implicit operator DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContext directoryContext)
        {
            if (directoryContext != null)
                return new DirectoryContext(directoryContext);
            else
                return null;
        }

        /// <summary>
        /// Lets a wrapper be passed wherever the framework context is expected, as in the transport
        /// helper's framework call. A null wrapper becomes null instead of causing a dereference.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.DirectoryContext(DirectoryContext directoryContext)
        {
            if (directoryContext != null)
                return directoryContext._DirectoryContext;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework context type. If the object holds any other
        /// type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryContext(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryContext((System.DirectoryServices.ActiveDirectory.DirectoryContext)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(DirectoryContext directoryContext)
        {
            if (directoryContext != null)
                return ClrUtils.AsClrObject(directoryContext._DirectoryContext);
            else
                return null;
        }

        [DispId(0)]
        public string Name
        {
            get { return _DirectoryContext.Name; }
        }

        [DispId(1)]
        public string UserName
        {
            get { return _DirectoryContext.UserName; }
        }

        [DispId(2)]
        public System.DirectoryServices.ActiveDirectory.DirectoryContextType ContextType
        {
            get { return _DirectoryContext.ContextType; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _DirectoryContext.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject and then uses the framework
            // context's Equals. GetHashCode mirrors this so that equal contexts hash alike.
            return _DirectoryContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _DirectoryContext.GetHashCode();
        }

        /// <summary>
        /// The new modifier hides object.GetType for calls made through this class, so those calls
        /// report the framework context's type. GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(7)]
        new public Type GetType()
        {
            return _DirectoryContext.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _DirectoryContext;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryContext);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryContext);
        }
    }
}
