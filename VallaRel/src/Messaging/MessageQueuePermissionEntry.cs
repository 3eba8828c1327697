/*
 * Wraps a System.Messaging.MessageQueuePermissionEntry, one queue access grant, so it can be
 * created and read through the IClrObject surface. The wrapper keeps one framework entry in a
 * private field and forwards every read-only property and object method to it. Implicit operators
 * convert to and from the framework type and ClrObject, with null mapping to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
	public class MessageQueuePermissionEntry : IClrObject		{
		
		/// <summary>
		/// Only getters are exposed, so once the wrapper is constructed, the entry's values cannot
		/// be changed through it.
		/// </summary>
		private System.Messaging.MessageQueuePermissionEntry	_MessageQueuePermissionEntry;
		public MessageQueuePermissionEntry(System.Messaging.MessageQueuePermissionEntry		messageQueuePermissionEntry		) { _MessageQueuePermissionEntry = messageQueuePermissionEntry; }
		/// <summary>
		/// Identifies the queue by its path. The next constructor identifies it instead by machine
		/// name, label and category.
		/// </summary>
		public MessageQueuePermissionEntry(System.Messaging.MessageQueuePermissionAccess	permissionAccess				, string path										) { _MessageQueuePermissionEntry = new System.Messaging.MessageQueuePermissionEntry(permissionAccess, path); }
		public MessageQueuePermissionEntry(System.Messaging.MessageQueuePermissionAccess	permissionAccess				, string machineName								, string label					, string category							) { _MessageQueuePermissionEntry = new System.Messaging.MessageQueuePermissionEntry(permissionAccess, machineName, label, category); }

        /// <summary>
        /// Allocates a new wrapper on every conversion. The entry collection's indexer uses this
        /// operator and the next one to move entries between wrapper and framework form.
        /// </summary>
        public static implicit operator MessageQueuePermissionEntry(System.Messaging.MessageQueuePermissionEntry	messageQueuePermissionEntry	) { return messageQueuePermissionEntry != null ? new MessageQueuePermissionEntry(messageQueuePermissionEntry) : null; }
        public static implicit operator System.Messaging.MessageQueuePermissionEntry(MessageQueuePermissionEntry	messageQueuePermissionEntry	) { return messageQueuePermissionEntry != null ? messageQueuePermissionEntry._MessageQueuePermissionEntry : null; }
        /// <summary>
        /// A null ClrObject gives null. Anything else is unwrapped and cast directly, so an object
        /// that is not an entry throws InvalidCastException.
        /// </summary>
        public static implicit operator MessageQueuePermissionEntry(ClrObject	rObject												) { return rObject == (ClrObject)null ? null : new MessageQueuePermissionEntry((System.Messaging.MessageQueuePermissionEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MessageQueuePermissionEntry	messageQueuePermissionEntry	) { return messageQueuePermissionEntry != null ? VallaRel.Common.ClrUtils.AsClrObject(messageQueuePermissionEntry._MessageQueuePermissionEntry) : null; }

		/// <summary>
		/// DispId fixes the COM dispatch identifiers. Late-bound callers depend on these numbers
		/// staying stable.
		/// </summary>
		[DispId(0)]
		public string Category
		{
			get { return _MessageQueuePermissionEntry.Category; }
		}

		[DispId(1)]
		public string Label
		{
			get { return _MessageQueuePermissionEntry.Label; }
		}

		[DispId(2)]
		public string MachineName
		{
			get { return _MessageQueuePermissionEntry.MachineName; }
		}

		[DispId(3)]
		public string Path
		{
			get { return _MessageQueuePermissionEntry.Path; }
		}

		[DispId(4)]
		public System.Messaging.MessageQueuePermissionAccess PermissionAccess
		{
			get { return _MessageQueuePermissionEntry.PermissionAccess; }
		}

		[DispId(5)]
		public override string ToString()
		{
			return ((System.Object)_MessageQueuePermissionEntry).ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject, and the framework entry's
			// Equals then decides the result. The outcome therefore follows that entry's equality,
			// not wrapper identity.
			return ((System.Object)_MessageQueuePermissionEntry).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return ((System.Object)_MessageQueuePermissionEntry).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return ((System.Object)_MessageQueuePermissionEntry).GetHashCode();
		}

		[DispId(9)]
		public new Type GetType()                { return (Type)_MessageQueuePermissionEntry.GetType(); }
		[DispId(10)]
		public Type GetWrappedType()             { return (Type)base.GetType(); }
		[DispId(11)]
		public object Unwrap()                   { return _MessageQueuePermissionEntry; }

		[DispId(12)]
		public IntPtr AsPointer()                { return VallaRel.Common.ClrUtils.AsPointer(_MessageQueuePermissionEntry); }
		[DispId(13)]
		public ClrObject AsClrObject()           { return VallaRel.Common.ClrUtils.AsClrObject(_MessageQueuePermissionEntry); }
	}
}
