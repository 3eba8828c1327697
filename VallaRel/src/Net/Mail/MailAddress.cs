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
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Permissions;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Xml;
using VallaRel.Xml.Xsl;

namespace VallaRel.Net.Mail
{
    /// <summary>
  /// Represents the addresser or addressee of an email message.
    /// </summary>
    public class MailAddress : IClrObject
    {
        /// <summary>
        /// The wrapped native address. Members forward to it without null checks, so a wrapper made
        /// from null throws on first use.
        /// </summary>
        private System.Net.Mail.MailAddress _MailAddress;

        /// <summary>
  /// Initializes a new instance of the VallaRel.Net.Mail.MailAddress class by using the specified System.Net.Mail.MailAddress instance.
        /// </summary>
        public MailAddress(System.Net.Mail.MailAddress mailAddress) {
            // Keeps the caller's reference rather than a copy, so the wrapper and the caller share
            // one native address.
            _MailAddress = mailAddress;
        }

        /// <summary>
  /// Initializes a new instance of the VallaRel.Net.Mail.MailAddress class using a specified address.
        /// </summary>
        public MailAddress(System.String address) {
            // Parsing and validation happen in the native constructor. A null, empty or malformed
            // address makes it throw, and no wrapper is produced.
            _MailAddress = new System.Net.Mail.MailAddress(address);
        }

        /// <summary>
  /// Initializes a new instance of the VallaRel.Net.Mail.MailAddress class using a specified address and display name.
        /// </summary>
        public MailAddress(System.String address, System.String displayName) {
            _MailAddress = new System.Net.Mail.MailAddress(address, displayName);
        }

        /// <summary>
  /// Initializes a new instance of the VallaRel.Net.Mail.MailAddress class using a specified address, display name, and encoding.
        /// </summary>
        public MailAddress(System.String address, System.String displayName, VallaRel.Text.Encoding displayNameEncoding) {
            // The encoding is cast to the native Encoding before being handed on, so the wrapper's
            // encoding type must support that conversion.
            _MailAddress = new System.Net.Mail.MailAddress(address, displayName, (System.Text.Encoding)displayNameEncoding);
        }

        /// <summary>
        /// Null maps to null, so a null native address never yields a wrapper whose members throw.
        /// </summary>
        public static implicit operator MailAddress(System.Net.Mail.MailAddress mailAddress) {
            if (mailAddress != null) {
                return new MailAddress(mailAddress);
            }
            return (MailAddress)null;
        }

        /// <summary>
        /// Gives back the held native instance, not a copy.
        /// </summary>
        public static implicit operator System.Net.Mail.MailAddress(MailAddress mailAddress) {
            if (mailAddress != null) {
                return mailAddress._MailAddress;
            }
            return (System.Net.Mail.MailAddress)null;
        }

        /// <summary>
        /// Throws InvalidCastException if the handle wraps anything other than a native
        /// MailAddress.
        /// </summary>
        public static implicit operator MailAddress(ClrObject rObject) {
            if (rObject != null) {
                return new MailAddress((System.Net.Mail.MailAddress)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return (MailAddress)null;
        }

        /// <summary>
        /// A null wrapper becomes a null handle.
        /// </summary>
        public static implicit operator ClrObject(MailAddress mailAddress) {
            if (mailAddress != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(mailAddress._MailAddress);
            }
            return (ClrObject)null;
        }

        /// <summary>
  /// Gets the specified display name associated with this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000000)]
        public System.String DisplayName {
            get {
                return (System.String)_MailAddress.DisplayName;
            }
        }

        /// <summary>
  /// Gets the user information from the address specified when this instance was created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000001)]
        public System.String User {
            get {
                return (System.String)_MailAddress.User;
            }
        }

        /// <summary>
  /// Gets the host portion of the address specified when this instance was created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000002)]
        public System.String Host {
            get {
                return (System.String)_MailAddress.Host;
            }
        }

        /// <summary>
  /// Gets the email address specified when this instance was created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000003)]
        public System.String Address {
            get {
                return (System.String)_MailAddress.Address;
            }
        }

        /// <summary>
  /// Returns the VallaRel.Net.Mail.MailAddress instance as standard-formatted string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000004)]
        public override System.String ToString() {
            // The format comes from the native ToString, including any display name and its
            // quoting.
            return (System.String)_MailAddress.ToString();
        }

        /// <summary>
  /// Returns whether the specified object is equal to the current VallaRel.Net.Mail.MailAddress instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000005)]
        public override System.Boolean Equals(System.Object value) {
            // The argument is unwrapped first, so equality follows the native MailAddress rules
            // rather than wrapper identity.
            return (System.Boolean)_MailAddress.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
  /// Returns whether the specified object is equal to the current VallaRel.Net.Mail.MailAddress instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000006)]
        public System.Boolean Equals(ClrObject value) {
            return (System.Boolean)_MailAddress.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
  /// Returns a unique number for the current VallaRel.Net.Mail.MailAddress instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000007)]
        public override System.Int32 GetHashCode() {
            // Delegated to match Equals, which also compares the native objects.
            return (System.Int32)_MailAddress.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(0x00000008)]
        public VallaRel.Type GetType() {
            return (System.Type)_MailAddress.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x00000009)]
        public System.Type GetWrappedType() {
            // Resolved on this instance, this yields the wrapper class's own type.
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            return (object)_MailAddress;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_MailAddress);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_MailAddress);
        }
    }
}
