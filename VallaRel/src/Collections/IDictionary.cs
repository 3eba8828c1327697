/*
 * Wraps a non-generic System.Collections.IDictionary behind numbered dispatch members, and every
 * read and write goes to the held dictionary. Keys, and values being written, pass through
 * UnwrapObject before they reach it. Values read back come out raw or as a ClrObject, depending on
 * which overload is called. Implicit conversions link this wrapper with ClrObject both ways, and
 * the held dictionary can be reached again through Unwrap, AsObject or AsClrObject.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;
using JetBrains.Annotations;

namespace VallaRel.Collections
{
    [PublicAPI]
    public class IDictionary : IClrObject
    {
        /// <summary>
        /// The only state, and it is never reassigned, so a change made through the wrapper is seen
        /// by every other holder of the same dictionary, and the reverse.
        /// </summary>
        [NotNull]
        private readonly System.Collections.IDictionary _IDictionary;

        public IDictionary([NotNull] System.Collections.IDictionary iDictionary)
        {
            _IDictionary = iDictionary;
        }

        [ContractAnnotation("rObject:null => null")]
        [CanBeNull]
        public static implicit operator IDictionary([CanBeNull] ClrObject rObject)
        {
            // The unwrapped object is cast to System.Collections.IDictionary, so a ClrObject
            // holding anything else makes this conversion throw InvalidCastException, while a null
            // ClrObject simply yields null.
            return rObject == null ? null : new IDictionary((System.Collections.IDictionary) rObject.UnwrapObject());
        }

        [ContractAnnotation("iDictionary:null => null")]
        [CanBeNull]
        public static implicit operator ClrObject([CanBeNull] IDictionary iDictionary)
        {
            return iDictionary == null ? null : iDictionary._IDictionary.AsClrObject();
        }

        internal System.Collections.IDictionary AsObject => _IDictionary;

        /// <summary>
        /// Like Contains, Add and Remove, this indexer unwraps the key and value first, so a wrapper
        /// used as a key here finds the entry stored under the plain object it holds.
        /// </summary>
        [DispId(0)]
        [CanBeNull]
        public object this[[CanBeNull] object key]
        {
            get { return _IDictionary[key.UnwrapObject()]; }
            set { _IDictionary[key.UnwrapObject()] = value.UnwrapObject(); }
        }

        /// <summary>
        /// This indexer has its own DispId, 20, apart from the object indexer's 0, so the two are
        /// told apart by id rather than by argument type.
        /// </summary>
        [DispId(20)]
        [CanBeNull]
        public ClrObject this[[CanBeNull] ClrObject key]
        {
            get
            {
                var k = key.UnwrapObject();
                var value = _IDictionary[k];

                // A null read from the held dictionary stays null rather than becoming a ClrObject
                // around null. Any other value gets a new ClrObject on every read, so two reads of
                // one key give two different wrapper instances.
                return value == null
                    ? null
                    : new ClrObject(value);
            }
            set
            {
                var k = key.UnwrapObject();
                var v = value.UnwrapObject();

                _IDictionary[k] = v;
            }
        }

        /// <summary>
        /// Returns the held dictionary's Keys passed through Wrap&lt;ICollection&gt;, and Values
        /// below does the same for the values.
        /// </summary>
        [DispId(1)]
        [NotNull]
        public ICollection Keys => _IDictionary.Keys.Wrap<ICollection>();

        [DispId(2)]
        [NotNull]
        public ICollection Values => _IDictionary.Values.Wrap<ICollection>();

        [DispId(3)]
        public bool IsReadOnly => _IDictionary.IsReadOnly;

        [DispId(4)]
        public bool IsFixedSize => _IDictionary.IsFixedSize;

        [DispId(5)]
        public bool Contains([CanBeNull] object key) => _IDictionary.Contains(key.UnwrapObject());

        [DispId(6)]
        public bool Contains([CanBeNull] ClrObject key) => _IDictionary.Contains(key.UnwrapObject());

        [DispId(7)]
        public void Add([CanBeNull] object key, [CanBeNull] object value)
        {
            var k = key.UnwrapObject();
            var v = value.UnwrapObject();
            // Add goes to the held dictionary's Add. A key that matches an existing one after
            // unwrapping is handled as that dictionary handles duplicates, unlike the indexer
            // setter, which replaces the entry.
            _IDictionary.Add(k, v);
        }

        [DispId(8)]
        public void Add([CanBeNull] ClrObject key, [CanBeNull] ClrObject value)
        {
            var k = key.UnwrapObject();
            var v = value.UnwrapObject();
            _IDictionary.Add(k, v);
        }

        [DispId(9)]
        public void Clear()
        {
            _IDictionary.Clear();
        }

        [DispId(10)]
        [NotNull]
        public IDictionaryEnumerator GetEnumerator() => _IDictionary.GetEnumerator().Wrap<IDictionaryEnumerator>();

        [DispId(11)]
        public void Remove([CanBeNull] object key) => _IDictionary.Remove(key.UnwrapObject());

        [DispId(12)]
        public void Remove([CanBeNull] ClrObject key) => _IDictionary.Remove(key.UnwrapObject());

        #region interface Conversion

        [DispId(13)]
        public ICollection AsICollection() => _IDictionary.Wrap<ICollection>();

        [DispId(14)]
        public IEnumerable AsIEnumerable() => _IDictionary.Wrap<IEnumerable>();

        #endregion

        #region object.GetType

        /// <summary>
        /// Reports the runtime type of the held dictionary, while GetWrappedType below returns this
        /// wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(15)]
        public Type GetType() => _IDictionary.GetType();

        [DispId(16)]
        public Type GetWrappedType() => base.GetType();

        #endregion

        [DispId(17)]
        public object Unwrap() => _IDictionary;

        [DispId(18)]
        public IntPtr AsPointer() => _IDictionary.AsPointer();

        [DispId(19)]
        public ClrObject AsClrObject() => _IDictionary.AsClrObject();
    }
}
