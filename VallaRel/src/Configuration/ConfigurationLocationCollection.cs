/*
 * Exposes a System.Configuration.ConfigurationLocationCollection as a read-only wrapper addressed
 * by index. Count and the indexer read straight from the inner collection, and GetEnumerator wraps
 * the inner enumerator as the library's IEnumerator. Like the other wrappers, it keeps the inner
 * collection in one private field and converts implicitly to and from the System type and
 * ClrObject, with null mapped to null. It also offers views of the same collection as
 * ReadOnlyCollectionBase, ICollection and IEnumerable.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	public class ConfigurationLocationCollection : IClrObject
	{
		private System.Configuration.ConfigurationLocationCollection _ConfigurationLocationCollection;


		public ConfigurationLocationCollection(System.Configuration.ConfigurationLocationCollection configurationLocationCollection) => _ConfigurationLocationCollection = configurationLocationCollection;


		/// <summary>
		/// Rewraps a ReadOnlyCollectionBase wrapper: the wrapper is unwrapped as the location
		/// collection and handed to the adopting constructor.
		/// </summary>
		public ConfigurationLocationCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationLocationCollection>(readonlycollectionbase)) { }


		public static implicit operator ConfigurationLocationCollection(System.Configuration.ConfigurationLocationCollection configurationLocationCollection) { if (configurationLocationCollection != null) return new ConfigurationLocationCollection(configurationLocationCollection); return null; }


		public static implicit operator System.Configuration.ConfigurationLocationCollection(ConfigurationLocationCollection configurationLocationCollection) { if (configurationLocationCollection != null) return configurationLocationCollection._ConfigurationLocationCollection; return null; }


		public static implicit operator ConfigurationLocationCollection(ClrObject rObject) { if (rObject != null) return new ConfigurationLocationCollection((System.Configuration.ConfigurationLocationCollection)ClrUtils.UnwrapObject(rObject)); return null; }


		public static implicit operator ClrObject(ConfigurationLocationCollection configurationLocationCollection) { if (configurationLocationCollection != null) return ClrUtils.AsClrObject(configurationLocationCollection._ConfigurationLocationCollection); return null; }


		/// <summary>
		/// Index checking is left to the inner collection, so with a Count of 3 only indexes 0 to 2
		/// succeed. Each access casts the returned element into the library's ConfigurationLocation
		/// type.
		/// </summary>
		[DispId(0)]
		public ConfigurationLocation this[int index] { get { return (ConfigurationLocation)_ConfigurationLocationCollection[index]; } }


		[DispId(1)]
		public int Count { get { return _ConfigurationLocationCollection.Count; } }


		/// <summary>
		/// Takes a new enumerator from the inner collection on each call and wraps it, so every
		/// call starts its own pass over the locations.
		/// </summary>
		[DispId(2)]
		public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(_ConfigurationLocationCollection.GetEnumerator());


		[DispId(3)]
		public override string ToString() => _ConfigurationLocationCollection.ToString();


		[DispId(4)]
		public override bool Equals(object obj) => _ConfigurationLocationCollection.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(5)]
		public bool Equals(ClrObject obj) => _ConfigurationLocationCollection.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(6)]
		public override int GetHashCode() => _ConfigurationLocationCollection.GetHashCode();


		[DispId(7)]
		public ReadOnlyCollectionBase AsReadOnlyCollectionBase() => ClrUtils.Wrap<ReadOnlyCollectionBase>(_ConfigurationLocationCollection);


		[DispId(8)]
		public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_ConfigurationLocationCollection);


		[DispId(9)]
		public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_ConfigurationLocationCollection);


		/// <summary>
		/// Reports the inner collection's type; GetWrappedType reports this wrapper's type through
		/// base.GetType.
		/// </summary>
		[DispId(10)]
		public Type GetType() => (Type)_ConfigurationLocationCollection.GetType();


		[DispId(11)]
		public Type GetWrappedType() => (Type)base.GetType();


		[DispId(12)]
		public object Unwrap() => _ConfigurationLocationCollection;


		[DispId(13)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationLocationCollection);


		[DispId(14)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationLocationCollection);
	}

}
