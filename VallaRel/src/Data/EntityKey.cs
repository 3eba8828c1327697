using System;
using System.Runtime.InteropServices;

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data
{
	/// <summary>
	/// Wraps a System.Data.EntityKey instance.
	/// Represents a unique identifier that can be used to retrieve an entity.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
	[global::System.Runtime.InteropServices.Guid("08AF1ABE-E215-6832-974E-910B68BE6BF7")]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	public class EntityKey : IClrObject
	{
		/// <summary>
		/// The wrapped key; members read and write it directly, so a key built from null fails on
		/// first use.
		/// </summary>
		private System.Data.EntityKey _EntityKey;

		/// <summary>
		/// Stores the given key without copying it, so setters here change the caller's key as
		/// well.
		/// </summary>
		public EntityKey(System.Data.EntityKey entityKey)
		{
			_EntityKey = entityKey;
		}
		public EntityKey()
		{
			_EntityKey = new System.Data.EntityKey();
		}

		/// <summary>
		/// The sequence handle must unwrap to an enumerable of string and object pairs, or the cast
		/// throws.
		/// </summary>
		public EntityKey(string qualifiedEntitySetName, GenericIEnumerable entityKeyValues)
		{
			_EntityKey = new System.Data.EntityKey(qualifiedEntitySetName, (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>) 
				ClrUtils.UnwrapObject(entityKeyValues));
		}

		public EntityKey(string qualifiedEntitySetName, string keyName, object keyValue)
		{
			_EntityKey = new System.Data.EntityKey(qualifiedEntitySetName, keyName, keyValue);
		}

		/// <summary>
		/// Unwraps the handle so the key holds the raw value rather than the library handle.
		/// </summary>
		public EntityKey(string qualifiedEntitySetName, string keyName, ClrObject keyValue)
		{
			_EntityKey = new System.Data.EntityKey(qualifiedEntitySetName, keyName, ClrUtils.UnwrapObject(keyValue));
		}

		#region Operators.

		public static implicit operator EntityKey(System.Data.EntityKey entityKey)
		{
			if (entityKey != null)
			{
				return new EntityKey(entityKey);
			}
			return null;
		}
		/// <summary>
		/// Returns the same inner key, so the wrapper and the result share state.
		/// </summary>
		public static implicit operator System.Data.EntityKey(EntityKey entityKey)
		{
			if (entityKey != null)
			{
				return entityKey._EntityKey;
			}
			return null;
		}
		public static implicit operator EntityKey(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The handle must hold an entity key, or the cast throws.
				return new EntityKey((System.Data.EntityKey) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(EntityKey entityKey)
		{
			if (entityKey != null)
			{
				return ClrUtils.AsClrObject(entityKey._EntityKey);
			}
			return null;
		}

		#endregion

		#region Properties.
		/// <summary>
		/// Get or set the name of the EntitySet that the referenced entity belongs to.
		/// </summary>
		[DispId(0)]
		public string EntitySetName
		{
			get { return _EntityKey.EntitySetName; }
			// Writes through to the wrapped key rather than to a copy.
			set { _EntityKey.EntitySetName = value; }
		}
		/// <summary>
		/// Get or sets the name of the EntityContainer for this EntityKey object.
		/// </summary>
		[DispId(1)]
		public string EntityContainerName
		{
			get { return _EntityKey.EntityContainerName; }
			set { _EntityKey.EntityContainerName = value; }
		}
		/// <summary>
		/// For a single-element key, this property contains an array with one element, the name and value of the single key property.
		/// </summary>
		[DispId(2)]
		public EntityKeyMemberArray EntityKeyValues
		{
			get { return (EntityKeyMemberArray) _EntityKey.EntityKeyValues; }
			// The array wrapper is cast back to the framework's member array before it is stored.
			set { _EntityKey.EntityKeyValues = (System.Data.EntityKeyMember[]) value; }
		}
		/// <summary>
		/// Specifies whether this EntityKey object is a temporary key holder.
		/// </summary>
		[DispId(3)]
		public bool IsTemporary
		{
			get { return _EntityKey.IsTemporary; }
		}

		#endregion

		#region Methods.
		/// <summary>
		/// Gets the EntitySet object with the metadata for the entity set containing the referenced entity or relationship set.
		/// Returns EntitySet metadata.
		/// </summary>
		[DispId(4)]
		public EntitySet GetEntitySet(MetadataWorkspace metadataWorkspace)
		{
			// The workspace wrapper is cast to the framework type; the result is cast back to the
			// library wrapper.
			return (EntitySet) _EntityKey.GetEntitySet((System.Data.Metadata.Edm.MetadataWorkspace) metadataWorkspace);
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// Returns true if the specified Object is equal to the current Object; otherwise, false.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so a wrapper and the raw key it holds compare as equal.
			return _EntityKey.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// Returns true if the specified Object is equal to the current Object; otherwise, false.
		/// </summary>
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _EntityKey.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified EntityKey object is equal to the current EntityKey.
		/// Returns true if the EntityKey object, other, refers to the same entity as the current EntityKey object; otherwise, false.
		/// </summary>
		[DispId(7)]
		public bool Equals(EntityKey other)
		{
			// The other wrapper is converted to its inner key, and a null wrapper becomes a null
			// key.
			return _EntityKey.Equals((System.Data.EntityKey) other);
		}
		/// <summary>
		/// Serves as a hash function for the object.
		/// Returns a hash code that can be used to insert the object into a hash table.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			// Uses the inner key's hash, matching the Equals overloads that compare inner keys.
			return _EntityKey.GetHashCode();
		}
		[DispId(9)]
		public void OnDeserializing(StreamingContext context)
		{
			// Passes the context on after a cast to the framework type; these two are exposed so
			// script callers can drive the serialization callbacks.
			_EntityKey.OnDeserializing((System.Runtime.Serialization.StreamingContext) context);
		}
		[DispId(10)]
		public void OnDeserialized(StreamingContext context)
		{
			_EntityKey.OnDeserialized((System.Runtime.Serialization.StreamingContext) context);
		}
		/// <summary>
		/// Gets a string that represents the current object.
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(11)]
		public override string ToString()
		{
			return _EntityKey.ToString();
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// Returns the exact runtime type of the current instance.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return (Type) _EntityKey.GetType();
		}
		[DispId(13)]
		public Type GetWrappedType()
		{
			// Reports this wrapper's own type, the reverse of GetType above.
			return (Type) base.GetType();
		}
		[DispId(14)]
		public object Unwrap()
		{
			return _EntityKey;
		}
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityKey);
		}
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityKey);
		}

		#endregion
	}
}
