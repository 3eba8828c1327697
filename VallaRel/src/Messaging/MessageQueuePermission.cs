/*
 * Wraps a System.Messaging.MessageQueuePermission in a VallaRel type that implements IClrObject,
 * so callers using VallaRel types can build, combine and check message-queue permissions. Each
 * constructor creates or receives the inner permission once and stores it in a readonly field, and
 * every member then forwards to that inner object. VallaRel arguments and results are converted on
 * the way in and out through ClrUtils.Wrap, UnWrap and UnwrapObject or through explicit casts.
 * Implicit operators let the wrapper, the inner type and ClrObject be used in place of one
 * another.
 */
using System;
using System.Messaging;

namespace VallaRel.Messaging
{
    public class MessageQueuePermission : IClrObject
    {
        /// <summary>
        /// The single wrapped permission, fixed at construction; all behaviour of this class is
        /// delegated to it.
        /// </summary>
        private readonly System.Messaging.MessageQueuePermission _MessageQueuePermission;
        
        /// <summary>
        /// Wraps an existing instance as given, with no copy and no null check; the implicit
        /// operators below are the route that maps null to null.
        /// </summary>
        public MessageQueuePermission(System.Messaging.MessageQueuePermission messageQueuePermission)
        {
            _MessageQueuePermission = messageQueuePermission;
        }

        public MessageQueuePermission()
        {
            _MessageQueuePermission = new System.Messaging.MessageQueuePermission();
        }
        public MessageQueuePermission(System.Security.Permissions.PermissionState state)
        {
            _MessageQueuePermission = new System.Messaging.MessageQueuePermission(state);
        }
        public MessageQueuePermission(System.Messaging.MessageQueuePermissionAccess permissionAccess, string path)
        {
            _MessageQueuePermission = new System.Messaging.MessageQueuePermission(permissionAccess, path);
        }
        public MessageQueuePermission(System.Messaging.MessageQueuePermissionAccess permissionAccess, string machineName, string label, string category)
        {
            _MessageQueuePermission = new System.Messaging.MessageQueuePermission(permissionAccess, machineName, label, category);
        }
        /// <summary>
        /// The explicit cast turns the VallaRel entry array into the System.Messaging entry array
        /// the inner constructor expects; that conversion is defined on
        /// MessageQueuePermissionEntryArray.
        /// </summary>
        public MessageQueuePermission(MessageQueuePermissionEntryArray permissionAccessEntries)
        {
            _MessageQueuePermission = new System.Messaging.MessageQueuePermission((System.Messaging.MessageQueuePermissionEntry[])permissionAccessEntries);
        }
        /// <summary>
        /// UnWrap extracts the inner System.Messaging.MessageQueuePermission from the general
        /// code-access wrapper, and the result is then wrapped by the first constructor.
        /// </summary>
        public MessageQueuePermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.MessageQueuePermission>(codeaccesspermission))
        {
        }
        /// <summary>
        /// A null inner permission gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator MessageQueuePermission(System.Messaging.MessageQueuePermission messageQueuePermission)
        {
            if(messageQueuePermission != null)
            {
                return new MessageQueuePermission(messageQueuePermission);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored inner object itself, so changes made through either reference are
        /// seen by both.
        /// </summary>
        public static implicit operator System.Messaging.MessageQueuePermission(MessageQueuePermission messageQueuePermission)
        {
            if(messageQueuePermission != null)
            {
                return messageQueuePermission._MessageQueuePermission;
            }
            return null;
        }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds something
        /// other than a MessageQueuePermission.
        /// </summary>
        public static implicit operator MessageQueuePermission(ClrObject rObject)
        {
            if(rObject != null)
            {
            	return new MessageQueuePermission((System.Messaging.MessageQueuePermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(MessageQueuePermission messageQueuePermission)
        {
            if(messageQueuePermission != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messageQueuePermission._MessageQueuePermission);
            }
            return null;
        }
        
        /// <summary>
        /// DispId values 0 to 24 give each member a fixed dispatch ID for late-bound COM callers;
        /// renumbering changes what those callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public MessageQueuePermissionEntryCollection PermissionEntries
        {
            get
            {
                // The collection returned by the inner permission is turned into the VallaRel
                // collection type by an explicit cast.
                return (MessageQueuePermissionEntryCollection) _MessageQueuePermission.PermissionEntries;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Security.IPermission Copy()
        {
            // Copy, Intersect and Union share one pattern: unwrap the target to
            // System.Security.IPermission, run the inner operation, and wrap its result back as a
            // VallaRel IPermission.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_MessageQueuePermission.Copy());
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void FromXml(VallaRel.Security.SecurityElement securityElement)
        {
            // The VallaRel element is cast to System.Security.SecurityElement before the inner
            // permission reads its state from it.
            _MessageQueuePermission.FromXml((System.Security.SecurityElement)securityElement);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_MessageQueuePermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target)
        {
            // The target is unwrapped first, so the subset test is done by the inner permission
            // against a System permission object.
            return _MessageQueuePermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsUnrestricted()
        {
            return _MessageQueuePermission.IsUnrestricted();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.SecurityElement ToXml()
        {
            return (VallaRel.Security.SecurityElement)_MessageQueuePermission.ToXml();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_MessageQueuePermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Demand()
        {
            // Starts a code-access stack walk for the inner permission and throws
            // SecurityException if a caller lacks it.
            _MessageQueuePermission.Demand();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Assert()
        {
            _MessageQueuePermission.Assert();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void PermitOnly()
        {
            _MessageQueuePermission.PermitOnly();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _MessageQueuePermission.ToString();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the inner Equals, so equality is
            // decided by the System.Messaging type on whatever that returns.
            return _MessageQueuePermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueuePermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Taken from the inner object to match Equals, which also delegates to it.
            return _MessageQueuePermission.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
        {
            // Each As method wraps the same inner object under a different VallaRel interface
            // view; none of them creates a new permission.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(_MessageQueuePermission);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Security.IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_MessageQueuePermission);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_MessageQueuePermission);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Security.IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_MessageQueuePermission);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_MessageQueuePermission);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType()
        {
            // Reports the runtime type of the inner System.Messaging object, not of this wrapper.
            return (Type)_MessageQueuePermission.GetType();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper's own type, the
            // reverse of what GetType above returns.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public  object Unwrap()
        {
            // Returns the stored inner object itself, not a copy.
            return _MessageQueuePermission;
        }
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            // Hands the inner object, not the wrapper, to ClrUtils for conversion.
            return VallaRel.Common.ClrUtils.AsPointer(_MessageQueuePermission);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessageQueuePermission);
        }
	}
	
}
