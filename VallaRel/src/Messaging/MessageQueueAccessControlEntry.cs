/*
 * Wraps a System.Messaging message-queue access control entry so it can be passed around as an
 * IClrObject value. The constructors either adopt an existing entry or build a new one from a
 * Trustee wrapper, rights and an optional entry type, and every later member reads or writes
 * through that one held entry. The implicit conversions move between the wrapper, the raw entry
 * and ClrObject, and each maps null to null. Properties declared on the base AccessControlEntry
 * are reached by upcasting the held entry. The remaining methods expose that same entry as a raw
 * object, a pointer, a ClrObject or a base-type wrapper.
 */
using System;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Messaging
{
    public class MessageQueueAccessControlEntry : IClrObject
    {
        /// <summary>
        /// The held entry and the wrapper's only state, so two wrappers around the same entry see
        /// each other's changes. No member checks it for null before dereferencing it.
        /// </summary>
        private System.Messaging.MessageQueueAccessControlEntry _MessageQueueAccessControlEntry = null;

        #region constructor

        /// <summary>
        /// Adopts the caller's entry without copying it, so changes made through this wrapper show
        /// on the caller's object.
        /// </summary>
        public MessageQueueAccessControlEntry(System.Messaging.MessageQueueAccessControlEntry messageQueueAccessControlEntry)
        {
            _MessageQueueAccessControlEntry = messageQueueAccessControlEntry;
        }
        public MessageQueueAccessControlEntry(Trustee trustee, System.Messaging.MessageQueueAccessRights rights)
        {
            // The Trustee wrapper is cast to the framework trustee before the framework
            // constructor receives it.
            _MessageQueueAccessControlEntry = new System.Messaging.MessageQueueAccessControlEntry((System.Messaging.Trustee)trustee, rights);
        }
        public MessageQueueAccessControlEntry(Trustee trustee, System.Messaging.MessageQueueAccessRights rights, System.Messaging.AccessControlEntryType entryType)
        {
            _MessageQueueAccessControlEntry = new System.Messaging.MessageQueueAccessControlEntry((System.Messaging.Trustee)trustee, rights, entryType);
        }

        /// <summary>
        /// Unwraps a base-type AccessControlEntry wrapper into the message-queue entry it holds,
        /// then chains to the adopting constructor.
        /// </summary>
        public MessageQueueAccessControlEntry(AccessControlEntry accesscontrolentry)
            : this(ClrUtils.UnWrap<System.Messaging.MessageQueueAccessControlEntry>(accesscontrolentry)) { }

        #endregion constructor

        #region cast conversion operator

        /// <summary>
        /// Null maps to null here and in the other conversions, so a missing entry is never wrapped
        /// or dereferenced.
        /// </summary>
        public static implicit operator MessageQueueAccessControlEntry(System.Messaging.MessageQueueAccessControlEntry messageQueueAccessControlEntry)
        {
            if (messageQueueAccessControlEntry != null)
            {
                return new MessageQueueAccessControlEntry(messageQueueAccessControlEntry);
            }
            return (MessageQueueAccessControlEntry)null;
        }
        public static implicit operator System.Messaging.MessageQueueAccessControlEntry(MessageQueueAccessControlEntry messageQueueAccessControlEntry)
        {
            if (messageQueueAccessControlEntry != null)
            {
                return (System.Messaging.MessageQueueAccessControlEntry)messageQueueAccessControlEntry._MessageQueueAccessControlEntry;
            }
            return (System.Messaging.MessageQueueAccessControlEntry)null;
        }
        public static implicit operator MessageQueueAccessControlEntry(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast throws InvalidCastException if the unwrapped object is not a
                // message-queue access control entry.
                return new MessageQueueAccessControlEntry((System.Messaging.MessageQueueAccessControlEntry)ClrUtils.UnwrapObject(rObject));
            }
            return (MessageQueueAccessControlEntry)null;
        }
        public static implicit operator ClrObject(MessageQueueAccessControlEntry messageQueueAccessControlEntry)
        {
            if (messageQueueAccessControlEntry != null)
            {
                // Wraps the raw entry rather than this wrapper, so the ClrObject carries the
                // System.Messaging object itself.
                return (ClrObject)ClrUtils.AsClrObject((System.Messaging.MessageQueueAccessControlEntry)messageQueueAccessControlEntry._MessageQueueAccessControlEntry);
            }
            return (ClrObject)null;
        }

        #endregion cast conversion operator


        #region members

        /// <summary>
        /// The DispId values are the dispatch IDs that late-bound COM callers use for these
        /// members. Renumbering them changes which member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Messaging.MessageQueueAccessRights MessageQueueAccessRights
        {
            get
            {
                return _MessageQueueAccessControlEntry.MessageQueueAccessRights;
            }
            set
            {
                _MessageQueueAccessControlEntry.MessageQueueAccessRights = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Messaging.AccessControlEntryType EntryType
        {
            get
            {
                // The upcast to the framework base class cannot fail, because the message-queue
                // entry derives from AccessControlEntry.
                return ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).EntryType;
            }
            set
            {
                ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).EntryType = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.Messaging.GenericAccessRights GenericAccessRights
        {
            get
            {
                return ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).GenericAccessRights;
            }
            set
            {
                ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).GenericAccessRights = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Messaging.StandardAccessRights StandardAccessRights
        {
            get
            {
                return ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).StandardAccessRights;
            }
            set
            {
                ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).StandardAccessRights = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Trustee Trustee
        {
            get
            {
                // Converts the framework trustee to the Trustee wrapper on read, and back on
                // write.
                return (Trustee)((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).Trustee;
            }
            set
            {
                ((System.Messaging.AccessControlEntry)_MessageQueueAccessControlEntry).Trustee = (System.Messaging.Trustee)value;
            }
        }

        // methods

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _MessageQueueAccessControlEntry.ToString();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so both a wrapper and a raw entry are compared through
            // the held entry's own Equals.
            return _MessageQueueAccessControlEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueAccessControlEntry.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Delegates to the held entry so the hash agrees with Equals, which also compares held
            // entries.
            return _MessageQueueAccessControlEntry.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public AccessControlEntry AsAccessControlEntry()
        {
            // Gives a base-type AccessControlEntry view of the same held entry.
            return (AccessControlEntry)ClrUtils.Wrap<AccessControlEntry>(_MessageQueueAccessControlEntry);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType so that it reports the held entry's framework type.
            // GetWrappedType below reports this wrapper's own class instead.
            return (Type)_MessageQueueAccessControlEntry.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the held entry itself, so changes made through it are seen by this wrapper.
            return _MessageQueueAccessControlEntry;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageQueueAccessControlEntry);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageQueueAccessControlEntry);
        }

        #endregion members
    }
}
