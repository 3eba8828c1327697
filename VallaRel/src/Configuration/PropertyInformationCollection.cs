/*
 * Wraps a System.Configuration.PropertyInformationCollection for IClrObject and COM callers. It
 * can be built from the framework collection directly, or from a NameObjectCollectionBase wrapper
 * that ClrUtils.UnWrap turns back into the framework collection. The indexer, Count, Keys,
 * enumeration, copying and the serialization hooks all forward to that instance. Wrapper arguments
 * are cast or unwrapped into framework types on the way in. The converters expose the same held
 * collection under the VallaRel types for its base class and interfaces.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Configuration
{
	public class PropertyInformationCollection : IClrObject
	{
		/// <summary>
		/// This field is the only state the wrapper has, and every member reads it.
		/// </summary>
		System.Configuration.PropertyInformationCollection _PropertyInformationCollection;

		public PropertyInformationCollection(System.Configuration.PropertyInformationCollection propertyInformationCollection)
		{
			_PropertyInformationCollection = propertyInformationCollection;
		}
		
		/// <summary>
		/// This constructor lets a caller holding the base-class wrapper get this derived view.
		/// UnWrap is told which framework type to extract.
		/// </summary>
		public PropertyInformationCollection(NameObjectCollectionBase nameobjectcollectionbase)
			: this(ClrUtils.UnWrap<System.Configuration.PropertyInformationCollection>(nameobjectcollectionbase))
		{
		}

		#region UnWrapper
		public static implicit operator PropertyInformationCollection(System.Configuration.PropertyInformationCollection propertyInformationCollection)
		{
			if (propertyInformationCollection != null)
				return new PropertyInformationCollection(propertyInformationCollection);
			return null;
		}

		public static implicit operator System.Configuration.PropertyInformationCollection(PropertyInformationCollection propertyInformationCollection)
		{
			if (propertyInformationCollection != null)
				return propertyInformationCollection._PropertyInformationCollection;
			return null;
		}

		/// <summary>
		/// The cast requires the ClrObject to hold a framework PropertyInformationCollection; any
		/// other type throws an invalid cast instead of returning null.
		/// </summary>
		public static implicit operator PropertyInformationCollection(ClrObject rObject)
		{
			if (!(rObject == null))
				return new PropertyInformationCollection((System.Configuration.PropertyInformationCollection)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(PropertyInformationCollection propertyInformationCollection)
		{
			if (propertyInformationCollection != null)
				return propertyInformationCollection._PropertyInformationCollection.AsClrObject();
			return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Name lookup is done entirely by the framework indexer. This wrapper adds no check of its
		/// own on propertyName.
		/// </summary>
		[DispId(0)]
		public PropertyInformation this[string propertyName]
		{
			get
			{
				return _PropertyInformationCollection[propertyName];
			}
		}
		
		[DispId(1)]
		public int Count
		{
			get
			{
				return _PropertyInformationCollection.Count;
			}
		}
		[DispId(2)]
		public NameObjectCollectionBase_KeysCollection Keys
		{
			get
			{
				return _PropertyInformationCollection.Keys;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Explicit casts turn the VallaRel SerializationInfo and StreamingContext into the
		/// framework types that the wrapped method requires.
		/// </summary>
		[DispId(3)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_PropertyInformationCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		/// <summary>
		/// The PropertyInformationArray is handed to the framework CopyTo, which only compiles
		/// through a conversion to that method's array parameter type. Index is the starting
		/// position in the target array.
		/// </summary>
		[DispId(4)]
		public void CopyTo(PropertyInformationArray array, int index)
		{
			_PropertyInformationCollection.CopyTo(array, index);
		}
		
		/// <summary>
		/// The framework enumerator is passed through Wrap&lt;IEnumerator&gt;, so callers iterate
		/// through the VallaRel IEnumerator type rather than the raw one.
		/// </summary>
		[DispId(5)]
		public IEnumerator GetEnumerator()
		{
			return _PropertyInformationCollection.GetEnumerator().Wrap<IEnumerator>();
		}

		/// <summary>
		/// Both overloads reduce the sender with UnwrapObject before handing it to the framework
		/// callback, so a plain object and a ClrObject reach it the same way.
		/// </summary>
		[DispId(6)]
		public void OnDeserialization(object sender)
		{
			_PropertyInformationCollection.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(7)]
		public void OnDeserialization(ClrObject sender)
		{
			_PropertyInformationCollection.OnDeserialization(sender.UnwrapObject());
		}
		#endregion

		#region Overrides
		[DispId(8)]
		public override string ToString()
		{
			return _PropertyInformationCollection.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, and the result comes from the framework collection's
		/// own Equals.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _PropertyInformationCollection.Equals(obj.UnwrapObject());
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _PropertyInformationCollection.Equals(obj.UnwrapObject());
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _PropertyInformationCollection.GetHashCode();
		}
		#endregion

		#region Converters
		/// <summary>
		/// Each converter passes the same held collection to Wrap, with a target type matching one
		/// of its base class or interfaces.
		/// </summary>
		[DispId(12)]
		public NameObjectCollectionBase AsNameObjectCollectionBase()
		{
			return _PropertyInformationCollection.Wrap<NameObjectCollectionBase>();
		}

		[DispId(13)]
		public ICollection AsICollection()
		{
			return _PropertyInformationCollection.Wrap<ICollection>();
		}

		[DispId(14)]
		public IEnumerable AsIEnumerable()
		{
			return _PropertyInformationCollection.Wrap<IEnumerable>();
		}

		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return _PropertyInformationCollection.Wrap<ISerializable>();
		}

		[DispId(16)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return _PropertyInformationCollection.Wrap<IDeserializationCallback>();
		}
		#endregion

		#region Helpers
		/// <summary>
		/// This returns the wrapped collection's type, while GetWrappedType returns the wrapper
		/// class's type.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return _PropertyInformationCollection.GetType();
		}
		
		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _PropertyInformationCollection;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return _PropertyInformationCollection.AsPointer();
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return _PropertyInformationCollection.AsClrObject();
		}
		#endregion
	}
}
