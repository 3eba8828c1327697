/*
 * Wraps a System.Messaging.MessageQueuePermissionEntryCollection, a typed list built on
 * CollectionBase, for use through the IClrObject surface. Members forward to the held framework
 * collection. Entries cross the boundary through MessageQueuePermissionEntry's implicit operators,
 * so the collection stores framework entries and each indexed read builds a fresh wrapper.
 * Inherited members such as Count, Clear and GetEnumerator are reached by casting to
 * System.Collections.CollectionBase. The As methods hand out other VallaRel views of the same
 * collection object.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
	public class MessageQueuePermissionEntryCollection : IClrObject		{
		
		/// <summary>
		/// The framework collection is the only store, held by reference, so changes made through
		/// any view or any other holder appear here at once.
		/// </summary>
		private System.Messaging.MessageQueuePermissionEntryCollection	_MessageQueuePermissionEntryCollection;
		public MessageQueuePermissionEntryCollection(System.Messaging.MessageQueuePermissionEntryCollection		messageQueuePermissionEntryCollection		) { _MessageQueuePermissionEntryCollection = messageQueuePermissionEntryCollection; }
		/// <summary>
		/// Unwraps a VallaRel CollectionBase with ClrUtils.UnWrap, then chains to the storing
		/// constructor.
		/// </summary>
		public MessageQueuePermissionEntryCollection(VallaRel.Collections.CollectionBase						collectionbase								) : this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.MessageQueuePermissionEntryCollection>(collectionbase)) {}

        public static implicit operator MessageQueuePermissionEntryCollection(System.Messaging.MessageQueuePermissionEntryCollection	messageQueuePermissionEntryCollection	) { return messageQueuePermissionEntryCollection != null ? new MessageQueuePermissionEntryCollection(messageQueuePermissionEntryCollection) : null; }
        public static implicit operator System.Messaging.MessageQueuePermissionEntryCollection(MessageQueuePermissionEntryCollection	messageQueuePermissionEntryCollection	) { return messageQueuePermissionEntryCollection != null ? messageQueuePermissionEntryCollection._MessageQueuePermissionEntryCollection : null; }
        public static implicit operator MessageQueuePermissionEntryCollection(ClrObject	rObject													) { return rObject == (ClrObject)null ? null : new MessageQueuePermissionEntryCollection((System.Messaging.MessageQueuePermissionEntryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MessageQueuePermissionEntryCollection	messageQueuePermissionEntryCollection	) { return messageQueuePermissionEntryCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(messageQueuePermissionEntryCollection._MessageQueuePermissionEntryCollection) : null; }

		[DispId(0)]
		public MessageQueuePermissionEntry this[int index]
		{
			// Reading converts the stored framework entry into a new wrapper, so reading one index
			// twice gives two distinct wrappers over the same entry. An index outside 0 to Count-1
			// is rejected by the framework list.
			get { return (MessageQueuePermissionEntry)_MessageQueuePermissionEntryCollection[index]; }
			// Writing stores the framework entry held by the given wrapper, not the wrapper
			// itself.
			set { _MessageQueuePermissionEntryCollection[index] = (System.Messaging.MessageQueuePermissionEntry)value; }
		}

		[DispId(1)]
		public int Capacity
		{
			get { return ((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).Capacity; }
			// Capacity is the inner list's allocated size. Setting it below Count throws
			// ArgumentOutOfRangeException.
			set { ((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).Capacity = value; }
		}

		[DispId(2)]
		public int Count
		{
			get { return ((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).Count; }
		}

		[DispId(3)]
		public int Add(MessageQueuePermissionEntry value)
		{
			// Returns the index at which the entry landed: with three entries already present, the
			// new one gets index 3.
			return _MessageQueuePermissionEntryCollection.Add((System.Messaging.MessageQueuePermissionEntry)value);
		}

		[DispId(4)]
		public void AddRange(MessageQueuePermissionEntryArray value)
		{
			// MessageQueuePermissionEntryArray's conversion turns the array wrapper into a
			// framework array before the range is appended.
			_MessageQueuePermissionEntryCollection.AddRange((System.Messaging.MessageQueuePermissionEntry[])value);
		}

		[DispId(5)]
		public void AddRange(MessageQueuePermissionEntryCollection value)
		{
			_MessageQueuePermissionEntryCollection.AddRange((System.Messaging.MessageQueuePermissionEntryCollection)value);
		}

		[DispId(6)]
		public bool Contains(MessageQueuePermissionEntry value)
		{
			// Because the argument is unwrapped first, a different wrapper around an entry already
			// in the collection still matches that stored entry.
			return _MessageQueuePermissionEntryCollection.Contains((System.Messaging.MessageQueuePermissionEntry)value);
		}

		[DispId(7)]
		public void CopyTo(MessageQueuePermissionEntryArray array, int index)
		{
			_MessageQueuePermissionEntryCollection.CopyTo((System.Messaging.MessageQueuePermissionEntry[])array, index);
		}

		[DispId(8)]
		public int IndexOf(MessageQueuePermissionEntry value)
		{
			// Returns the zero-based position, or -1 when the entry is not present.
			return _MessageQueuePermissionEntryCollection.IndexOf((System.Messaging.MessageQueuePermissionEntry)value);
		}

		[DispId(9)]
		public void Insert(int index, MessageQueuePermissionEntry value)
		{
			// An index equal to Count appends the entry. A negative index or one above Count is
			// rejected by the framework list.
			_MessageQueuePermissionEntryCollection.Insert(index, (System.Messaging.MessageQueuePermissionEntry)value);
		}

		[DispId(10)]
		public void Remove(MessageQueuePermissionEntry value)
		{
			_MessageQueuePermissionEntryCollection.Remove((System.Messaging.MessageQueuePermissionEntry)value);
		}

		[DispId(11)]
		public void Clear()
		{
			((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).Clear();
		}

		[DispId(12)]
		public void RemoveAt(int index)
		{
			((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).RemoveAt(index);
		}

		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator comes from the framework collection and is wrapped by ClrUtils. The
			// entries it yields do not pass through this class's indexer.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Collections.CollectionBase)_MessageQueuePermissionEntryCollection).GetEnumerator());
		}

		[DispId(14)]
		public override string ToString()
		{
			return ((System.Object)_MessageQueuePermissionEntryCollection).ToString();
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			return ((System.Object)_MessageQueuePermissionEntryCollection).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return ((System.Object)_MessageQueuePermissionEntryCollection).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return ((System.Object)_MessageQueuePermissionEntryCollection).GetHashCode();
		}

		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
		{
			// Each As method wraps the same framework collection as another VallaRel type. No
			// entries are copied, so edits made through any view show here.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_MessageQueuePermissionEntryCollection);
		}

		[DispId(19)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_MessageQueuePermissionEntryCollection);
		}

		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MessageQueuePermissionEntryCollection);
		}

		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MessageQueuePermissionEntryCollection);
		}

		[DispId(22)]
		public new Type GetType()                { return (Type)_MessageQueuePermissionEntryCollection.GetType(); }
		[DispId(23)]
		public Type GetWrappedType()             { return (Type)base.GetType(); }
		[DispId(24)]
		public object Unwrap()                   { return _MessageQueuePermissionEntryCollection; }

		[DispId(25)]
		public IntPtr AsPointer()                { return VallaRel.Common.ClrUtils.AsPointer(_MessageQueuePermissionEntryCollection); }
		[DispId(26)]
		public ClrObject AsClrObject()           { return VallaRel.Common.ClrUtils.AsClrObject(_MessageQueuePermissionEntryCollection); }
	}
}
