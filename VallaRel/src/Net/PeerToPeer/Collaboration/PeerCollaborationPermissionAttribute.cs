using System;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Media;
using VallaRel.Net.Mail;
using VallaRel.Net.PeerToPeer.Collaboration;
using VallaRel.Printing;
using VallaRel.Resources;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Permissions;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Xml;
using VallaRel.Xml.Xsl;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    /// <summary>
  /// Declares the PNRP-specific permission for the PNRP mesh name of a peer collaboration application.Applications do not need full trust access to access the PNRP mesh name and should always declare this permission requirement.
    /// </summary>
    public class PeerCollaborationPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped native attribute. Every member forwards to it, so a null value makes every
        /// property and method throw NullReferenceException.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute _PeerCollaborationPermissionAttribute;

        /// <summary>
  /// Initializes a new instance of the PeerCollaborationPermissionAttribute object with equal value to the specified PeerCollaborationPermissionAttribute object.
        /// </summary>
        public PeerCollaborationPermissionAttribute(System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute peerCollaborationPermissionAttribute) {
            // Stores the reference as given, with no null check. The wrapper and the caller share
            // one native object, so setting Action or Unrestricted here is visible through the
            // caller's reference.
            _PeerCollaborationPermissionAttribute = peerCollaborationPermissionAttribute;
        }

        /// <summary>
  /// Initializes a new instance of the PeerCollaborationPermissionAttribute class.
        /// </summary>
        public PeerCollaborationPermissionAttribute(System.Security.Permissions.SecurityAction action) {
            // Action must be a SecurityAction value that the native attribute constructor accepts.
            _PeerCollaborationPermissionAttribute = new System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute(action);
        }

        /// <summary>
  /// Initializes a new instance of the PeerCollaborationPermissionAttribute object with equal value to the specified CodeAccessSecurityAttribute object.
        /// </summary>
        public PeerCollaborationPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute>(codeaccesssecurityattribute)) {
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper around nothing, so a null native
        /// attribute never turns into a non-null wrapper whose members throw.
        /// </summary>
        public static implicit operator PeerCollaborationPermissionAttribute(System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute peerCollaborationPermissionAttribute) {
            if (peerCollaborationPermissionAttribute != null) {
                return new PeerCollaborationPermissionAttribute(peerCollaborationPermissionAttribute);
            }
            return (PeerCollaborationPermissionAttribute)null;
        }

        /// <summary>
        /// Returns the same native instance the wrapper holds, not a copy, so changes made through
        /// either side are shared.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute(PeerCollaborationPermissionAttribute peerCollaborationPermissionAttribute) {
            if (peerCollaborationPermissionAttribute != null) {
                return peerCollaborationPermissionAttribute._PeerCollaborationPermissionAttribute;
            }
            return (System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute)null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the handle holds something other than a native
        /// PeerCollaborationPermissionAttribute. A null handle gives a null wrapper.
        /// </summary>
        public static implicit operator PeerCollaborationPermissionAttribute(ClrObject rObject) {
            if (rObject != null) {
                return new PeerCollaborationPermissionAttribute((System.Net.PeerToPeer.Collaboration.PeerCollaborationPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return (PeerCollaborationPermissionAttribute)null;
        }

        /// <summary>
        /// Null maps to a null handle instead of a handle to a null object.
        /// </summary>
        public static implicit operator ClrObject(PeerCollaborationPermissionAttribute peerCollaborationPermissionAttribute) {
            if (peerCollaborationPermissionAttribute != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(peerCollaborationPermissionAttribute._PeerCollaborationPermissionAttribute);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// DispIds are the late-bound contract. Script and COM callers that bind by number break if
        /// an existing ID is reused or renumbered, so new members take the next free ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000000)]
        public System.Security.Permissions.SecurityAction Action {
            get {
                return _PeerCollaborationPermissionAttribute.Action;
            }
            set {
                // Writes straight to the shared native attribute, so it also changes every other
                // holder of that instance.
                _PeerCollaborationPermissionAttribute.Action = value;
            }
        }

        [System.Runtime.InteropServices.DispId(0x00000001)]
        public bool Unrestricted {
            get {
                return _PeerCollaborationPermissionAttribute.Unrestricted;
            }
            set {
                _PeerCollaborationPermissionAttribute.Unrestricted = value;
            }
        }

        /// <summary>
  /// When implemented in a derived class, gets a unique identifier for this  Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000002)]
        public object TypeId {
            get {
                // Returns the raw TypeId for callers that can use a CLR object directly. TypeId_
                // below returns the same value as a handle for hosts that cannot.
                return (object)_PeerCollaborationPermissionAttribute.TypeId;
            }
        }

        /// <summary>
  /// When implemented in a derived class, gets a unique identifier for this  Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000003)]
        public ClrObject TypeId_ {
            get {
                return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_PeerCollaborationPermissionAttribute.TypeId);
            }
        }

        /// <summary>
  /// When overridden in a derived class, returns an IPermission instance for the current  CodeAccessSecurityAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000004)]
        public VallaRel.Security.IPermission CreatePermission() {
            // The native call produces a new permission object, and the result is wrapped as the
            // cross-language IPermission type.
            return (VallaRel.Security.IPermission)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PeerCollaborationPermissionAttribute.CreatePermission());
        }

        /// <summary>
  /// Compares the specified object for equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000005)]
        public override bool Equals(object obj) {
            // The argument goes through UnwrapObject before the native comparison. The result
            // therefore follows the native attribute's equality, not the wrapper's reference
            // identity.
            return (bool)_PeerCollaborationPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
  /// Compares the specified object for equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000006)]
        public bool Equals(ClrObject obj) {
            // Same comparison as the object overload, taking a handle so hosts without CLR objects
            // can call it.
            return (bool)_PeerCollaborationPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
  /// Returns the hash code for the PeerCollaborationPermissionAttribute instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000007)]
        public override int GetHashCode() {
            // Delegates to the native hash so that it stays consistent with Equals, which also
            // delegates.
            return (int)_PeerCollaborationPermissionAttribute.GetHashCode();
        }

        /// <summary>
  /// When overridden in a derived class, returns a value that indicates whether the value of the specified  PeerCollaborationPermissionAttribute object is equivalent to the current PeerCollaborationPermissionAttribute instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000008)]
        public bool Match(object obj) {
            // Match uses the native attribute's rules on the unwrapped argument, which may be
            // looser than Equals.
            return (bool)_PeerCollaborationPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
  /// When overridden in a derived class, returns a value that indicates whether the value of the specified  PeerCollaborationPermissionAttribute object is equivalent to the current PeerCollaborationPermissionAttribute instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000009)]
        public bool Match(ClrObject obj) {
            return (bool)_PeerCollaborationPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
  /// When overridden in a derived class, indicates whether the value of the current  PeerCollaborationPermissionAttribute instance is the default value for the  PeerCollaborationPermissionAttribute class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000a)]
        public bool IsDefaultAttribute() {
            return (bool)_PeerCollaborationPermissionAttribute.IsDefaultAttribute();
        }

        /// <summary>
  /// Returns a String that represents the current PeerCollaborationPermissionAttribute object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000b)]
        public override string ToString() {
            return _PeerCollaborationPermissionAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(0x0000000c)]
        public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() {
            // Exposes the same native instance through the base-class wrapper; no new attribute is
            // created.
            return (VallaRel.Security.Permissions.CodeAccessSecurityAttribute)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_PeerCollaborationPermissionAttribute);
        }

        [System.Runtime.InteropServices.DispId(0x0000000d)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            // Same instance, seen through the _Attribute interface wrapper.
            return (VallaRel.Runtime.InteropServices._Attribute)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_PeerCollaborationPermissionAttribute);
        }

        /// <summary>
        /// This hides object.GetType. A call through this class reports the native type, while a
        /// call through an object reference still reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000e)]
        public VallaRel.Type GetType() {
            return (System.Type)_PeerCollaborationPermissionAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x0000000f)]
        public System.Type GetWrappedType() {
            // base.GetType() is resolved on this instance, so it returns this wrapper class's
            // type.
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() {
            // Returns the held reference itself, which is null if the wrapper was built with null.
            return (object)_PeerCollaborationPermissionAttribute;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerCollaborationPermissionAttribute);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerCollaborationPermissionAttribute);
        }
    }
}
