/*
 * Wraps a System.Configuration.ConfigurationCollectionAttribute in an IClrObject so that its
 * members can be reached through dispatch IDs. A private field holds the inner attribute, and the
 * properties and most methods forward to it. The implicit conversions pass null through as null.
 * Otherwise they store or return the same inner reference, so two wrappers built from one
 * attribute see each other's property changes. Arguments that may be wrappers go through
 * ClrUtils.UnwrapObject before they reach the inner attribute, and results are cast or wrapped
 * back into this library's types.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	public class ConfigurationCollectionAttribute : IClrObject
	{
		/// <summary>
		/// The wrapped attribute, which every member except GetWrappedType reads or writes; no
		/// constructor checks it for null.
		/// </summary>
		private System.Configuration.ConfigurationCollectionAttribute _ConfigurationCollectionAttribute;


		public ConfigurationCollectionAttribute(System.Configuration.ConfigurationCollectionAttribute configurationCollectionAttribute) => _ConfigurationCollectionAttribute = configurationCollectionAttribute;


		public ConfigurationCollectionAttribute(Type itemType) => _ConfigurationCollectionAttribute = new System.Configuration.ConfigurationCollectionAttribute((System.Type)itemType);


		/// <summary>
		/// Rewraps a wrapper typed as the base Attribute: ClrUtils.UnWrap pulls out the inner
		/// object as the System attribute, and the adopting constructor stores it.
		/// </summary>
		public ConfigurationCollectionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationCollectionAttribute>(attribute)) { }


		public static implicit operator ConfigurationCollectionAttribute(System.Configuration.ConfigurationCollectionAttribute configurationCollectionAttribute) { if (configurationCollectionAttribute != null) return new ConfigurationCollectionAttribute(configurationCollectionAttribute); return null; }


		public static implicit operator System.Configuration.ConfigurationCollectionAttribute(ConfigurationCollectionAttribute configurationCollectionAttribute) { if (configurationCollectionAttribute != null) return configurationCollectionAttribute._ConfigurationCollectionAttribute; return null; }


		/// <summary>
		/// A plain cast follows UnwrapObject, so a ClrObject that holds an object of another type
		/// fails with InvalidCastException here instead of yielding null.
		/// </summary>
		public static implicit operator ConfigurationCollectionAttribute(ClrObject rObject) { if (rObject != null) return new ConfigurationCollectionAttribute((System.Configuration.ConfigurationCollectionAttribute)ClrUtils.UnwrapObject(rObject)); return null; }


		public static implicit operator ClrObject(ConfigurationCollectionAttribute configurationCollectionAttribute) { if (configurationCollectionAttribute != null) return ClrUtils.AsClrObject(configurationCollectionAttribute._ConfigurationCollectionAttribute); return null; }


		/// <summary>
		/// The item type is fixed by the constructor and has no setter here. The dispatch IDs in
		/// this class run from 0 to 20, and late-bound callers rely on them staying stable.
		/// </summary>
		[DispId(0)]
		public Type ItemType { get { return (Type)_ConfigurationCollectionAttribute.ItemType; } }


		[DispId(1)]
		public string AddItemName { get { return _ConfigurationCollectionAttribute.AddItemName; } set { _ConfigurationCollectionAttribute.AddItemName = value; } }


		[DispId(2)]
		public string RemoveItemName { get { return _ConfigurationCollectionAttribute.RemoveItemName; } set { _ConfigurationCollectionAttribute.RemoveItemName = value; } }


		[DispId(3)]
		public string ClearItemsName { get { return _ConfigurationCollectionAttribute.ClearItemsName; } set { _ConfigurationCollectionAttribute.ClearItemsName = value; } }


		[DispId(4)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ConfigurationCollectionAttribute.CollectionType; } set { _ConfigurationCollectionAttribute.CollectionType = value; } }


		[DispId(5)]
		public object TypeId { get { return _ConfigurationCollectionAttribute.TypeId; } }


		/// <summary>
		/// Returns the same value as TypeId, but wrapped as a ClrObject for callers that need the
		/// library wrapper instead of the raw object.
		/// </summary>
		[DispId(6)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ConfigurationCollectionAttribute.TypeId); } }


		/// <summary>
		/// The argument is unwrapped first, so comparing two wrappers of one attribute compares the
		/// inner attributes.
		/// </summary>
		[DispId(7)]
		public override bool Equals(object obj) => _ConfigurationCollectionAttribute.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(8)]
		public bool Equals(ClrObject obj) => _ConfigurationCollectionAttribute.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(9)]
		public override int GetHashCode() => _ConfigurationCollectionAttribute.GetHashCode();


		[DispId(10)]
		public bool Match(object obj) => _ConfigurationCollectionAttribute.Match(ClrUtils.UnwrapObject(obj));


		[DispId(11)]
		public bool Match(ClrObject obj) => _ConfigurationCollectionAttribute.Match(ClrUtils.UnwrapObject(obj));


		[DispId(12)]
		public bool IsDefaultAttribute() => _ConfigurationCollectionAttribute.IsDefaultAttribute();


		[DispId(13)]
		public override string ToString() => _ConfigurationCollectionAttribute.ToString();


		[DispId(14)]
		public Attribute AsAttribute() => ClrUtils.Wrap<Attribute>(_ConfigurationCollectionAttribute);


		[DispId(15)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ConfigurationCollectionAttribute);


		/// <summary>
		/// Hides object.GetType and reports the wrapped attribute's type, not this wrapper's type;
		/// GetWrappedType calls base.GetType to report the wrapper itself.
		/// </summary>
		[DispId(16)]
		public Type GetType() => (Type)_ConfigurationCollectionAttribute.GetType();


		[DispId(17)]
		public Type GetWrappedType() => (Type)base.GetType();


		[DispId(18)]
		public object Unwrap() => _ConfigurationCollectionAttribute;


		[DispId(19)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationCollectionAttribute);


		[DispId(20)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationCollectionAttribute);
	}

}
