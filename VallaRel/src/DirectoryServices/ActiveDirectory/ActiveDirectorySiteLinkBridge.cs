/*
 * Lets callers, including COM clients through the DispId-numbered members, work with a platform
 * ActiveDirectorySiteLinkBridge through a VallaRel type that keeps one inner instance in a private
 * field. That instance is either handed in ready-made or created from a DirectoryContext and
 * bridge name, optionally with a transport type. Apart from GetWrappedType, every property and
 * method forwards to the field, and SiteLinks returns the collection wrapper defined alongside,
 * converted by its implicit operator. Implicit operators convert to and from the platform type and
 * ClrObject, mapping null to null in each direction, while Unwrap, AsPointer and AsClrObject hand
 * the inner object to other VallaRel code.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using System;
    using System.Runtime.InteropServices;

    using global::System;

    using global::System.DirectoryServices;
    using global::System.DirectoryServices.ActiveDirectory;
    using global::System.DirectoryServices.AccountManagement;
    using global::System.DirectoryServices.Protocols;

    using global::System.Transactions;

    using global::System.Runtime.Serialization;
    using global::System.Security;
    using global::System.Security.AccessControl;
    using global::System.Security.Cryptography;
    using global::System.Security.Cryptography.X509Certificates;
    using global::System.Security.Principal;

    using global::Microsoft.Win32;

    using global::VallaRel.Common;
    using global::VallaRel.Collections;
    using global::VallaRel.Diagnostics;
    using global::VallaRel.Media;

    /// <summary>
    /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge"/>
    /// </summary>
    public class ActiveDirectorySiteLinkBridge : IClrObject
    {
        #region IClrObject Implementation

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge"/>
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge _ActiveDirectorySiteLinkBridge;

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge"/>
        /// </summary>
        public ActiveDirectorySiteLinkBridge(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge activeDirectorySiteLinkBridge)
        {
            // Stores the given platform object as is, with no copy and no null check; a wrapper
            // made around null throws NullReferenceException from members such as Name or Save
            // that dereference the field.
            _ActiveDirectorySiteLinkBridge = activeDirectorySiteLinkBridge;
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge.ActiveDirectorySiteLinkBridge(DirectoryContext, string)"/>
        /// </summary>
        public ActiveDirectorySiteLinkBridge(DirectoryContext context, string bridgeName)
        {
            // Creates a new platform bridge instead of wrapping an existing one; the context is
            // cast to the platform DirectoryContext first, and nothing here catches exceptions
            // from the platform constructor, so they reach the caller unchanged.
            _ActiveDirectorySiteLinkBridge = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, bridgeName);
        }

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge"/>
        /// </summary>
        public ActiveDirectorySiteLinkBridge(DirectoryContext context, string bridgeName, System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            // Same path as the two-argument constructor, but the transport type is passed on so
            // the inner bridge is created for that transport.
            _ActiveDirectorySiteLinkBridge = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, bridgeName, transport);
        }

        /// <summary>
        /// <inheritdoc cref="this._ActiveDirectorySiteLinkBridge" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="this._ActiveDirectorySiteLinkBridge" />
        /// </returns>
        public static implicit operator ActiveDirectorySiteLinkBridge(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge activeDirectorySiteLinkBridge)
        {
            // Null maps to null rather than to a wrapper around null, which would otherwise fail
            // on its first member call.
            if (activeDirectorySiteLinkBridge != null)
            {
                // A new wrapper is made on every conversion, so converting the same platform
                // object twice yields two distinct wrappers, and reference comparison between them
                // says nothing about what they hold.
                return new ActiveDirectorySiteLinkBridge(activeDirectorySiteLinkBridge);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </returns>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge(ActiveDirectorySiteLinkBridge activeDirectorySiteLinkBridge)
        {
            // Hands back the held reference itself, so calls made on the result act on the same
            // platform object this wrapper uses.
            if (activeDirectorySiteLinkBridge != null)
            {
                return activeDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </returns>
        public static implicit operator ActiveDirectorySiteLinkBridge(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is of
                // some other type; if unwrapping yields null, the cast succeeds and the result is
                // a wrapper around null rather than null.
                return new ActiveDirectorySiteLinkBridge((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge" />
        /// </returns>
        public static implicit operator ClrObject(ActiveDirectorySiteLinkBridge activeDirectorySiteLinkBridge)
        {
            if (activeDirectorySiteLinkBridge != null)
            {
                // Passes the inner bridge, not this wrapper, to ClrUtils.AsClrObject, the same
                // call the AsClrObject method makes.
                return ClrUtils.AsClrObject(activeDirectorySiteLinkBridge._ActiveDirectorySiteLinkBridge);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Name"/>
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Name"/>
        /// </returns>
        [DispId(0)]
        public string Name
        {
            get
            {
                // No setter exists, so the wrapper cannot rename the bridge; the value is read
                // from the inner object on each call.
                return _ActiveDirectorySiteLinkBridge.Name;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.SiteLinks"/>
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.SiteLinks"/>
        /// </returns>
        [DispId(1)]
        public ActiveDirectorySiteLinkCollection SiteLinks
        {
            get
            {
                // The returned collection is converted to the VallaRel collection wrapper by its
                // implicit operator. A null from the inner property therefore stays null.
                return _ActiveDirectorySiteLinkBridge.SiteLinks;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.TransportType"/>
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.TransportType"/>
        /// </returns>
        [DispId(2)]
        public System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType TransportType
        {
            get
            {
                // Returns the platform enum type unchanged; unlike SiteLinks, no VallaRel wrapper
                // conversion takes place.
                return _ActiveDirectorySiteLinkBridge.TransportType;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Save"/>
        /// </summary>
        [DispId(3)]
        public void Save()
        {
            // Changes made through the SiteLinks wrapper act on the inner bridge's own collection,
            // since that wrapper keeps the platform reference, and this call is what asks the
            // platform to write them to the directory.
            _ActiveDirectorySiteLinkBridge.Save();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Delete"/>
        /// </summary>
        [DispId(4)]
        public void Delete()
        {
            // Deletes through the inner object; the wrapper keeps its field afterwards and does
            // not record that the bridge was removed.
            _ActiveDirectorySiteLinkBridge.Delete();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.ToString"/>
        /// </summary>
        [DispId(5)]
        public override string ToString()
        {
            // Overridden so the text comes from the inner bridge rather than from object.ToString
            // on the wrapper.
            return _ActiveDirectorySiteLinkBridge.ToString();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.GetDirectoryEntry"/>
        /// </summary>
        [DispId(6)]
        public DirectoryEntry GetDirectoryEntry()
        {
            // Each call asks the inner bridge for an entry; the returned DirectoryEntry is neither
            // kept nor disposed here, so the caller owns it.
            return _ActiveDirectorySiteLinkBridge.GetDirectoryEntry();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Dispose"/>
        /// </summary>
        [DispId(7)]
        public void Dispose()
        {
            // Disposes the inner bridge only; the field still points to it afterwards, so later
            // member calls reach a disposed platform object.
            _ActiveDirectorySiteLinkBridge.Dispose();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Equals"/>
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The inner object compares itself against whatever ClrUtils.UnwrapObject returns for
            // the argument, never against this wrapper instance; GetHashCode below also comes from
            // the inner object, keeping the two in step.
            return _ActiveDirectorySiteLinkBridge.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.Equals"/>
        /// </summary>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            // Chosen when the argument is statically a ClrObject; it takes the same
            // unwrap-then-compare route as the object overload.
            return _ActiveDirectorySiteLinkBridge.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.GetHashCode"/>
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
            // Comes from the inner object, so hash-based collections place wrappers by the
            // platform object's hash.
            return _ActiveDirectorySiteLinkBridge.GetHashCode();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge)this` as `<inheritdoc cref="IDisposable"/>`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="IDisposable"/>
        /// </returns>
        [DispId(11)]
        public IDisposable AsIDisposable()
        {
            // Wraps the inner bridge, not this wrapper, so the IDisposable view is built around
            // the platform object.
            return ClrUtils.Wrap<IDisposable>(_ActiveDirectorySiteLinkBridge);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.GetType"/>
        /// </summary>
        [DispId(12)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType without overriding it: code holding the wrapper by its own type
            // gets the inner platform type, converted to VallaRel.Type, while code holding it as
            // object still gets the wrapper's type.
            return _ActiveDirectorySiteLinkBridge.GetType();
        }

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.GetType"/>
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the wrapper's own runtime type;
            // GetType above gives the inner one.
            return base.GetType();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unwraps this instance and returns `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge)`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge"/>
        /// </returns>
        [DispId(14)]
        public object Unwrap()
        {
            // Returns the held reference typed as object; a wrapper built around null returns null
            // here instead of throwing.
            return _ActiveDirectorySiteLinkBridge;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a pointer to System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge
        /// </summary>
        /// <returns>
        /// System.IntPtr
        /// </returns>
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils for the inner bridge, not for this wrapper.
            return ClrUtils.AsPointer(_ActiveDirectorySiteLinkBridge);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps this instance and returns a new `<inheritdoc cref="ClrObject"/>` instance
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ClrObject"/>
        /// </returns>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            // Same ClrUtils.AsClrObject call as the ClrObject conversion operator, but without its
            // null branch, since it always runs on an instance.
            return ClrUtils.AsClrObject(_ActiveDirectorySiteLinkBridge);
        }
        #endregion
    }
}
