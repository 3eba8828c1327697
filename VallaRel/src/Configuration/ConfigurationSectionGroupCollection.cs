/*
 * Wraps a System.Configuration.ConfigurationSectionGroupCollection so a keyed, indexed set of
 * section groups can be read and changed through this library's types. Lookups, adds, removals and
 * serialization hooks forward to the one inner collection, and values are converted between the
 * System types and this library's types at each boundary. The As* methods present the same inner
 * collection as its base class or interfaces. Implicit operators turn the raw collection or a
 * ClrObject into a wrapper, and turn a wrapper back into either, with null mapping to null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.IO.Ports;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class ConfigurationSectionGroupCollection : IClrObject
    {
        /// <summary>
        /// The single inner collection; every member reads or changes it directly, so changes made
        /// through any wrapper around the same instance are visible to all of them.
        /// </summary>
        System.Configuration.ConfigurationSectionGroupCollection _ConfigurationSectionGroupCollection;

        public ConfigurationSectionGroupCollection (System.Configuration.ConfigurationSectionGroupCollection configurationSectionGroupCollection)
        {
            _ConfigurationSectionGroupCollection = configurationSectionGroupCollection;
        }
        /// <summary>
        /// ClrUtils.UnWrap takes the inner object out of a NameObjectCollectionBase wrapper as the
        /// concrete System collection type before it is stored.
        /// </summary>
        public ConfigurationSectionGroupCollection (VallaRel.Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ConfigurationSectionGroupCollection>(nameobjectcollectionbase))
        {

        }
        /// <summary>
        /// Returning null for null means a missing collection stays null rather than becoming a
        /// wrapper whose members would all fail.
        /// </summary>
        public static  implicit operator ConfigurationSectionGroupCollection(System.Configuration.ConfigurationSectionGroupCollection configurationSectionGroupCollection)
        {
            if (configurationSectionGroupCollection != null)
                return new ConfigurationSectionGroupCollection(configurationSectionGroupCollection);
            else
                return null;
        }
        public static  implicit operator System.Configuration.ConfigurationSectionGroupCollection(ConfigurationSectionGroupCollection configurationSectionGroupCollection)
        {
            if (configurationSectionGroupCollection != null)
                return configurationSectionGroupCollection._ConfigurationSectionGroupCollection;
            else
                return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the System collection type, so a ClrObject holding
        /// anything else makes the conversion fail.
        /// </summary>
        public static implicit operator ConfigurationSectionGroupCollection (ClrObject rObject)
        {
            if (rObject != null)
                return new ConfigurationSectionGroupCollection((System.Configuration.ConfigurationSectionGroupCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ConfigurationSectionGroupCollection configurationSectionGroupCollection)
        {
            if (configurationSectionGroupCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(configurationSectionGroupCollection._ConfigurationSectionGroupCollection);
            else
                return null;
        }
        /// <summary>
        /// Looks the group up by its name in the inner collection; the cast then converts the
        /// System.Configuration group into this library's ConfigurationSectionGroup type.
        /// </summary>
        [DispId(0)]
        public ConfigurationSectionGroup this[string name]
        {
        get { return (ConfigurationSectionGroup)_ConfigurationSectionGroupCollection[name]; }
        }
        /// <summary>
        /// Position-based lookup; the index is passed through unchanged, so range checking is left
        /// to the inner collection.
        /// </summary>
        [DispId(1)]
        public ConfigurationSectionGroup this[int index]
        {
        get { return (ConfigurationSectionGroup)_ConfigurationSectionGroupCollection[index]; }
        }
        [DispId(2)]
        public int Count
        {
        get { return _ConfigurationSectionGroupCollection.Count; }
        }
        /// <summary>
        /// The inner Keys collection is returned through a cast to the wrapper's key-collection
        /// type.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
        get { return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_ConfigurationSectionGroupCollection.Keys; }
        }
        /// <summary>
        /// Both arguments are cast to their System.Runtime.Serialization counterparts before being
        /// handed to the inner collection.
        /// </summary>
        [DispId(4)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ConfigurationSectionGroupCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        /// <summary>
        /// The group wrapper is cast back to System.Configuration.ConfigurationSectionGroup, so the
        /// inner collection stores the raw group and not the wrapper.
        /// </summary>
        [DispId(5)]
        public void Add(string name, ConfigurationSectionGroup sectionGroup)
        {
            _ConfigurationSectionGroupCollection.Add(name, (System.Configuration.ConfigurationSectionGroup)sectionGroup);
        }
        [DispId(6)]
        public void Clear()
        {
            _ConfigurationSectionGroupCollection.Clear();
        }
        /// <summary>
        /// The array wrapper is cast to a System.Configuration.ConfigurationSectionGroup array, and
        /// groups are copied into that array starting at index.
        /// </summary>
        [DispId(7)]
        public void CopyTo(ConfigurationSectionGroupArray array, int index)
        {
            _ConfigurationSectionGroupCollection.CopyTo((System.Configuration.ConfigurationSectionGroup[])array, index);
        }
        /// <summary>
        /// Get by index and Get by name return the same kinds of results as the two indexers, each
        /// converted to this library's group type by a cast.
        /// </summary>
        [DispId(8)]
        public ConfigurationSectionGroup Get(int index)
        {
            return (ConfigurationSectionGroup)_ConfigurationSectionGroupCollection.Get(index);
        }
        [DispId(9)]
        public ConfigurationSectionGroup Get(string name)
        {
            return (ConfigurationSectionGroup)_ConfigurationSectionGroupCollection.Get(name);
        }
        [DispId(10)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ConfigurationSectionGroupCollection.GetEnumerator());
        }
        /// <summary>
        /// Returns the inner collection's key string at that position, with no conversion.
        /// </summary>
        [DispId(11)]
        public string GetKey(int index)
        {
            return _ConfigurationSectionGroupCollection.GetKey(index);
        }
        /// <summary>
        /// Remove takes a name and RemoveAt a position; both change the shared inner collection
        /// directly.
        /// </summary>
        [DispId(12)]
        public void Remove(string name)
        {
            _ConfigurationSectionGroupCollection.Remove(name);
        }
        [DispId(13)]
        public void RemoveAt(int index)
        {
            _ConfigurationSectionGroupCollection.RemoveAt(index);
        }
        /// <summary>
        /// The sender goes through ClrUtils.UnwrapObject before the call, so the inner collection
        /// gets that result rather than a wrapper.
        /// </summary>
        [DispId(14)]
        public void OnDeserialization(object sender)
        {
            _ConfigurationSectionGroupCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }
        /// <summary>
        /// Overload resolution picks this form when the argument is typed as ClrObject; it unwraps
        /// the same way as the object overload.
        /// </summary>
        [DispId(15)]
        public void OnDeserialization(ClrObject sender)
        {
            _ConfigurationSectionGroupCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }
        [DispId(16)]
        public override string ToString()
        {
            return _ConfigurationSectionGroupCollection.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before comparing, and GetHashCode hashes the same inner
        /// instance, so the hash is taken from the object that Equals compares.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _ConfigurationSectionGroupCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _ConfigurationSectionGroupCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _ConfigurationSectionGroupCollection.GetHashCode();
        }
        /// <summary>
        /// These As* methods each wrap the same inner collection as a different base type or
        /// interface, so they share its state rather than copying it.
        /// </summary>
        [DispId(20)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Specialized.NameObjectCollectionBase>(_ConfigurationSectionGroupCollection);
        }
        [DispId(21)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConfigurationSectionGroupCollection);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConfigurationSectionGroupCollection);
        }
        [DispId(23)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ConfigurationSectionGroupCollection);
        }
        [DispId(24)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_ConfigurationSectionGroupCollection);
        }
        /// <summary>
        /// This method hides object.GetType and reports the inner collection's type, while
        /// GetWrappedType reports the wrapper class.
        /// </summary>
        [DispId(25)]
        public Type GetType()
        {
            return (Type)_ConfigurationSectionGroupCollection.GetType();
        }
        [DispId(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(27)]
        public object Unwrap()
        {
            return _ConfigurationSectionGroupCollection;
        }
        /// <summary>
        /// ClrUtils.AsPointer is given the inner collection and not the wrapper.
        /// </summary>
        [DispId(28)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ConfigurationSectionGroupCollection);
        }
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationSectionGroupCollection);
        }
    }
}
