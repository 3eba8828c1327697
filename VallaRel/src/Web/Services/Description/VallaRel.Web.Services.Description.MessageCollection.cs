/*
 * Wraps a System.Web.Services.Description.MessageCollection and forwards each DispId-tagged member
 * to that single instance. Message wrappers are converted to framework Message objects on the way
 * in and back on the way out. The implicit operators map null to null and otherwise wrap or expose
 * the same collection instance, so edits through any wrapper reach the framework object. Capacity,
 * Count, Clear, RemoveAt and GetEnumerator reach the CollectionBase members by casting the
 * framework collection to CollectionBase.
 */
namespace VallaRel.Web.Services.Description {
	using VallaRel.Common;
	using VallaRel.Collections;
	using System;
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;

	public class MessageCollection : IClrObject {

		private System.Web.Services.Description.MessageCollection _MessageCollection;

		public MessageCollection(System.Web.Services.Description.MessageCollection messageCollection) : base() {
			this._MessageCollection = messageCollection;
		}

		/// <summary>
		/// Unwraps the base-collection wrapper with ClrUtils.UnWrap, then stores that framework
		/// MessageCollection through the other constructor.
		/// </summary>
		public MessageCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.MessageCollection>(servicedescriptionbasecollection)) {
		}

		// MessageCollection = messageCollection
		public static implicit operator MessageCollection(System.Web.Services.Description.MessageCollection messageCollection) {
			if (!(messageCollection == null)) {
				return new MessageCollection(messageCollection);
			}

			return null;
		}

		// messageCollection = MessageCollection
		public static implicit operator System.Web.Services.Description.MessageCollection(MessageCollection messageCollection) {

			if (messageCollection != null) {
				return messageCollection._MessageCollection;
			}

			return null;
		}

		// MessageCollection = rObject
		public static implicit operator MessageCollection(ClrObject rObject) {
			if (!(rObject == (ClrObject)null)) {
				// The unwrapped object is cast to the framework MessageCollection, so any other
				// type throws InvalidCastException.
				return new MessageCollection( (System.Web.Services.Description.MessageCollection)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		// rObject = MessageCollection
		public static implicit operator ClrObject(MessageCollection messageCollection) {
			if (!(messageCollection == null)) {
				// Unlike the MessageArray conversion, this passes the inner framework collection
				// to ClrUtils.AsClrObject rather than the wrapper.
				return ClrUtils.AsClrObject(messageCollection._MessageCollection);
			}

			return null;
		}

		// MessageCollection.Item(Integer) As Message
		[DispId(0)]
		public Message this[int index] {
			get {
				return (Message)this._MessageCollection[index];
			}
			set {
				this._MessageCollection[index] = (System.Web.Services.Description.Message)value;
			}
		}

		// MessageCollection.Item(String) As Message
		[DispId(1)]
		public Message this[string name] {
			get {
				// Looks a message up by name in the framework collection. There is no setter, so
				// entries change only through Add, Insert, Remove, RemoveAt, Clear or the integer
				// indexer.
				return (Message)this._MessageCollection[name];
			}
		}

		// MessageCollection.Capacity As Integer
		[DispId(2)]
		public int Capacity {
			get {
				return ((System.Collections.CollectionBase)_MessageCollection).Capacity;
			}
			// Setting a value below Count throws ArgumentOutOfRangeException from CollectionBase.
			set {
				((System.Collections.CollectionBase)_MessageCollection).Capacity = value;
			}
		}

		// MessageCollection.Count As Integer
		[DispId(3)]
		public int Count {
			get {
				return ((System.Collections.CollectionBase)_MessageCollection).Count;
			}
		}

		// MessageCollection.Add(Message) As Integer
		[DispId(4)]
		public int Add(Message message) {
			// Returns the zero-based position where the message was appended.
			return this._MessageCollection.Add((System.Web.Services.Description.Message)message);
		}

		// MessageCollection.Insert(Integer, Message)
		[DispId(5)]
		public void Insert(int index, Message message) {
			// Items at index and after shift up by one; index may equal Count, which appends.
			this._MessageCollection.Insert(index, (System.Web.Services.Description.Message)message);
		}

		// MessageCollection.IndexOf(Message) As Integer
		[DispId(6)]
		public int IndexOf(Message message) {
			return this._MessageCollection.IndexOf((System.Web.Services.Description.Message)message);
		}

		// MessageCollection.Contains(Message) As Boolean
		[DispId(7)]
		public bool Contains(Message message) {
			return this._MessageCollection.Contains((System.Web.Services.Description.Message)message);
		}

		// MessageCollection.Remove(Message)
		[DispId(8)]
		public void Remove(Message message) {
			this._MessageCollection.Remove((System.Web.Services.Description.Message)message);
		}

		// MessageCollection.CopyTo(MessageArray(), Integer)
		[DispId(9)]
		public void CopyTo(MessageArray array, int index) {
			// The implicit operator turns the MessageArray into its backing Message[], so the
			// copied messages land in the array that wrapper shares. That array needs room for
			// Count items from index.
			this._MessageCollection.CopyTo((System.Web.Services.Description.Message[])array, index);
		}

		// MessageCollection.Clear()
		[DispId(10)]
		public void Clear() {
			((System.Collections.CollectionBase)_MessageCollection).Clear();
		}

		// MessageCollection.RemoveAt(Integer)
		[DispId(11)]
		public void RemoveAt(int index) {
			((System.Collections.CollectionBase)_MessageCollection).RemoveAt(index);
		}

		// MessageCollection.GetEnumerator() As IEnumerator
		[DispId(12)]
		public IEnumerator GetEnumerator() {
			return ClrUtils.Wrap<IEnumerator>(((System.Collections.CollectionBase)_MessageCollection).GetEnumerator());
		}

		// MessageCollection.ToString() As String
		[DispId(13)]
		public override string ToString() {
			return _MessageCollection.ToString();
		}

		// MessageCollection.Equals(Object) As Boolean
		[DispId(14)]
		public override bool Equals(object obj) {
			// Compares the framework collection with the unwrapped argument. CollectionBase keeps
			// reference equality, so this is true only when obj unwraps to that same collection
			// instance.
			return _MessageCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		// MessageCollection.Equals(ClrObject) As Boolean
		[DispId(15)]
		public bool Equals(ClrObject obj) {
			return _MessageCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		// MessageCollection.GetHashCode() As Integer
		[DispId(16)]
		public override int GetHashCode() {
			// Uses the framework collection's hash, so wrappers around the same collection hash
			// alike, in step with Equals.
			return _MessageCollection.GetHashCode();
		}

		[DispId(17)]
		public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection() {
			return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_MessageCollection);
		}

		[DispId(18)]
		public IList AsIList() {
			return ClrUtils.Wrap<IList>(_MessageCollection);
		}

		[DispId(19)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(_MessageCollection);
		}

		[DispId(20)]
		public IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<IEnumerable>(_MessageCollection);
		}

		[DispId(21)]
		public VallaRel.Type GetType() {
			return _MessageCollection.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType() {
			// Reports this wrapper's class, while GetType reports the framework collection's type.
			return base.GetType();
		}

		[DispId(23)]
		public object Unwrap() {
			return _MessageCollection;
		}

		[DispId(24)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MessageCollection);
		}

		[DispId(25)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MessageCollection);
		}
	}
}
