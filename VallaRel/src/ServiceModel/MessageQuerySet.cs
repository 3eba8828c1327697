/*
 * Wraps one System.ServiceModel.MessageQuerySet, a string-keyed dictionary of MessageQuery values
 * with a Name, for late-bound callers. Dictionary members such as Count, Keys, Values, the
 * indexer, Add, Remove, ContainsKey, ContainsValue and TryGetValue forward to the inner set. Query
 * values are converted between the VallaRel and System MessageQuery types on every call.
 * GetMessageQueryTable and the table-taking constructor move between this set and a
 * MessageQueryTable<string>. The As methods return the same set under collection and serialization
 * wrapper types, and the implicit operators map null to null.
 */
using System;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Resources;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Web;
using System.ServiceModel.Discovery;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Runtime;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Threading.Tasks;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Web;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Discovery;
using TimeoutException = VallaRel.TimeoutException;
using Attribute = VallaRel.Attribute;
using ArgumentException = VallaRel.ArgumentException;

namespace VallaRel.ServiceModel
{
	public class MessageQuerySet : IClrObject
	{
		/// <summary>
		/// The only state. Every member reads or writes this one set, so several wrappers around
		/// the same set share all changes.
		/// </summary>
		private System.ServiceModel.MessageQuerySet _MessageQuerySet;

		public MessageQuerySet(System.ServiceModel.MessageQuerySet messageQuerySet)
		{
			_MessageQuerySet = messageQuerySet;
		}

		public MessageQuerySet()
		{
			_MessageQuerySet = new System.ServiceModel.MessageQuerySet();
		}

		public MessageQuerySet(GenericMessageQueryTable queryTable)
		{
			// The cast requires the wrapper to hold a MessageQueryTable<string>, the same type
			// GetMessageQueryTable returns. Any other content throws InvalidCastException.
			_MessageQuerySet = new System.ServiceModel.MessageQuerySet((System.ServiceModel.Dispatcher.MessageQueryTable<string>)queryTable.UnwrapObject());
		}

		/// <summary>
		/// Passes whatever UnWrap returns from the dictionary wrapper to the storing constructor.
		/// No entries are copied here.
		/// </summary>
		public MessageQuerySet(GenericDictionary dictionary) : this(dictionary.UnWrap<System.ServiceModel.MessageQuerySet>())
		{
		}

		public static implicit operator MessageQuerySet(System.ServiceModel.MessageQuerySet messageQuerySet)
		{
			if (!Object.ReferenceEquals(messageQuerySet, null))
				return new MessageQuerySet(messageQuerySet);
			else
				return null;
		}

		public static implicit operator System.ServiceModel.MessageQuerySet(MessageQuerySet messageQuerySet)
		{
			if (!Object.ReferenceEquals(messageQuerySet, null))
				return messageQuerySet._MessageQuerySet;
			else
				return null;
		}

		public static implicit operator MessageQuerySet(ClrObject rObject)
		{
			return !(rObject == null) ? new MessageQuerySet((System.ServiceModel.MessageQuerySet)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(MessageQuerySet messageQuerySet)
		{
			if (!Object.ReferenceEquals(messageQuerySet, null))
				return messageQuerySet._MessageQuerySet.AsClrObject();
			else
				return null;
		}

		[DispId(0)]
		public string Name
		{
			get
			{
				return _MessageQuerySet.Name;
			}
			set
			{
				_MessageQuerySet.Name = value;
			}
		}

		[DispId(1)]
		public GenericIEqualityComparer Comparer
		{
			get
			{
				// Read-only, and it reflects the comparer the inner dictionary uses to match keys.
				return _MessageQuerySet.Comparer.Wrap<GenericIEqualityComparer>();
			}
		}

		[DispId(2)]
		public int Count
		{
			get
			{
				return _MessageQuerySet.Count;
			}
		}

		[DispId(3)]
		public GenericDictionary_KeyCollection Keys
		{
			get
			{
				return _MessageQuerySet.Keys.Wrap<GenericDictionary_KeyCollection>();
			}
		}

		[DispId(4)]
		public GenericDictionary_ValueCollection Values
		{
			get
			{
				return _MessageQuerySet.Values.Wrap<GenericDictionary_ValueCollection>();
			}
		}

		[DispId(5)]
		public VallaRel.ServiceModel.Dispatcher.MessageQuery this[string key]
		{
			get
			{
				// Reading a key that is not present throws from the underlying dictionary. Writing
				// adds a new entry or replaces an existing one, after converting the query to the
				// System type.
				return _MessageQuerySet[key];
			}
			set
			{
				_MessageQuerySet[key] = value;
			}
		}

		[DispId(6)]
		public GenericMessageQueryTable GetMessageQueryTable()
		{
			// Returns a query table built by the wrapped set, wrapped for late-bound use.
			return _MessageQuerySet.GetMessageQueryTable().Wrap<GenericMessageQueryTable>();
		}

		[DispId(7)]
		public void Add(
			string key,
			VallaRel.ServiceModel.Dispatcher.MessageQuery value)
		{
			// The underlying dictionary throws when the key is already present, unlike the
			// indexer's setter, which overwrites.
			_MessageQuerySet.Add(key, value);
		}

		[DispId(8)]
		public void Clear()
		{
			_MessageQuerySet.Clear();
		}

		[DispId(9)]
		public bool ContainsKey(string key)
		{
			return _MessageQuerySet.ContainsKey(key);
		}

		[DispId(10)]
		public bool ContainsValue(VallaRel.ServiceModel.Dispatcher.MessageQuery value)
		{
			// The value is converted to the System query before the search, so matching follows
			// the System type's equality.
			return _MessageQuerySet.ContainsValue(value);
		}

		[DispId(11)]
		public GenericDictionary_Enumerator GetEnumerator()
		{
			// The cast to object boxes the dictionary's struct enumerator so it can be wrapped.
			// The wrapper then works on that boxed copy.
			return ((object)_MessageQuerySet.GetEnumerator()).Wrap<GenericDictionary_Enumerator>();
		}

		[DispId(12)]
		public void GetObjectData(
			VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The VallaRel serialization types are explicitly converted to their System types
			// before being handed to the dictionary's own serializer.
			_MessageQuerySet.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[DispId(13)]
		public void OnDeserialization(object sender)
		{
			_MessageQuerySet.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(14)]
		public void OnDeserialization(ClrObject sender)
		{
			_MessageQuerySet.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(15)]
		public bool Remove(string key)
		{
			// Returns false and changes nothing when the key is absent.
			return _MessageQuerySet.Remove(key);
		}

		[DispId(16)]
		public bool TryGetValue(string key, out VallaRel.ServiceModel.Dispatcher.MessageQuery value)
		{
			// The out value must be assigned before return, and the System out parameter cannot
			// take the VallaRel type directly.
			value = default(VallaRel.ServiceModel.Dispatcher.MessageQuery);
			// A System-typed local receives the result and is converted afterward. On a missing
			// key, retVal is false and _value stays null before conversion.
			var _value = default(System.ServiceModel.Dispatcher.MessageQuery);
			var retVal = _MessageQuerySet.TryGetValue(key, out _value);
			value = _value;
			return retVal;
		}

		[DispId(17)]
		public override string ToString()
		{
			return _MessageQuerySet.ToString();
		}

		[DispId(18)]
		public override bool Equals(
			object obj)
		{
			return _MessageQuerySet.Equals(obj.UnwrapObject());
		}

		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _MessageQuerySet.Equals(obj.UnwrapObject());
		}

		[DispId(20)]
		public override int GetHashCode()
		{
			// Forwarded so that hashing stays consistent with the forwarded Equals above.
			return _MessageQuerySet.GetHashCode();
		}

		[DispId(21)]
		public GenericDictionary AsGenericDictionary()
		{
			// Returns the same set viewed through the generic dictionary wrapper, not a copy.
			return _MessageQuerySet.Wrap<GenericDictionary>();
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _MessageQuerySet.Wrap<VallaRel.Collections.IEnumerable>();
		}

		[DispId(23)]
		public VallaRel.Collections.IDictionary AsIDictionary()
		{
			return _MessageQuerySet.Wrap<VallaRel.Collections.IDictionary>();
		}

		[DispId(24)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _MessageQuerySet.Wrap<VallaRel.Collections.ICollection>();
		}

		[DispId(25)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _MessageQuerySet.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}

		[DispId(26)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return _MessageQuerySet.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
		}

		[DispId(27)]
		public new Type GetType()
		{
			return _MessageQuerySet.GetType();
		}

		[DispId(28)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(29)]
		public object Unwrap()
		{
			return _MessageQuerySet;
		}

		[DispId(30)]
		public IntPtr AsPointer()
		{
			return _MessageQuerySet.AsPointer();
		}

		[DispId(31)]
		public ClrObject AsClrObject()
		{
			return _MessageQuerySet.AsClrObject();
		}
	}
}
