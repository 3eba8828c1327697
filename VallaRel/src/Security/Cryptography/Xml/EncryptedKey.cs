using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Policy;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Dynamic;
using VallaRel.Xaml.Permissions;
using VallaRel.Linq;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Configuration.Provider;
using VallaRel.Globalization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Web;
using VallaRel.Web.Caching;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media;
using VallaRel.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Net.Sockets;

namespace VallaRel.Security.Cryptography.Xml
{
    public class EncryptedKey : IClrObject

    {
        /// <summary>
        /// The wrapped library object. It is set only by the constructors, and every member
        /// forwards to it, so a wrapper built around null throws NullReferenceException on first
        /// use.
        /// </summary>
        private System.Security.Cryptography.Xml.EncryptedKey _EncryptedKey;

        /// <summary>
        /// A null library object becomes a null wrapper rather than a wrapper around null. Each
        /// conversion creates a new wrapper, so several wrappers can share one underlying object.
        /// </summary>
        static public implicit operator EncryptedKey(System.Security.Cryptography.Xml.EncryptedKey encryptedKey)
        {
            if (encryptedKey != null)
            {
                return new EncryptedKey(encryptedKey);
            }
            return null;
        }

        /// <summary>
        /// Returns the same underlying instance, not a copy. Changes made through either side are
        /// visible to the other.
        /// </summary>
        static public implicit operator System.Security.Cryptography.Xml.EncryptedKey(EncryptedKey encryptedKey)
        {
            if (encryptedKey != null)
            {
                return encryptedKey._EncryptedKey;
            }
            return null;
        }

        /// <summary>
        /// The result of the unwrap is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException here instead of returning null.
        /// </summary>
        static public implicit operator EncryptedKey(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new EncryptedKey((System.Security.Cryptography.Xml.EncryptedKey)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// A null wrapper maps to a null ClrObject, so script callers see null consistently in both
        /// directions.
        /// </summary>
        static public implicit operator ClrObject(EncryptedKey encryptedKey)
        {
            if (encryptedKey != null)
            {
                return encryptedKey._EncryptedKey.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Gets or sets the Recipient attribute of the <see langword="&lt;EncryptedKey&gt;" /> element.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that contains the value of the <see langword="Recipient" /> attribute. The default is <see langword="null" />.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Recipient
        {
            get
            {
                return _EncryptedKey.Recipient;
            }

            set
            {
                _EncryptedKey.Recipient = value;
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="P:System.Security.Cryptography.Xml.EncryptedKey.CarriedKeyName" /> property of the <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that contains the value of the <see cref="P:System.Security.Cryptography.Xml.EncryptedKey.CarriedKeyName" /> property. The default is <see langword="null" />.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public string CarriedKeyName
        {
            get
            {
                return _EncryptedKey.CarriedKeyName;
            }

            set
            {
                _EncryptedKey.CarriedKeyName = value;
            }
        }


        /// <summary>
        /// Gets the list of <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> objects contained in the <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object.
        /// </summary>
        /// <returns>A <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> that contains the list of <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> objects.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public ReferenceList ReferenceList
        {
            get
            {
                return _EncryptedKey.ReferenceList;
            }
        }
        #region EncryptedType
        // <summary>
        //    Gets or sets the value of the <see langword="Id" /> attribute of the <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        // </summary>
        // <returns>A <see cref="T:System.String" />  value that contains the value of the <see langword="Id" /> attribute.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public string Id
        {
            get
            {
                return _EncryptedKey.Id;
            }

            set
            {
                _EncryptedKey.Id = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see langword="Type" /> attribute of the <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> value that contains the value of the <see langword="Type" /> attribute of the element.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public string Type
        {
            get
            {
                return _EncryptedKey.Type;
            }

            set
            {
                _EncryptedKey.Type = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see langword="MimeType" /> attribute of the <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that contains the value of the <see langword="MimeType" /> attribute of the element.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string MimeType
        {
            get
            {
                return _EncryptedKey.MimeType;
            }

            set
            {
                _EncryptedKey.MimeType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see langword="Encoding" /> attribute of the <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that contains the value of the <see langword="Encoding" /> attribute of the element.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public string Encoding
        {
            get
            {
                return _EncryptedKey.Encoding;
            }

            set
            {
                _EncryptedKey.Encoding = value;
            }
        }
        /// <summary>
        /// Gets or sets a <see cref="T:System.Security.Cryptography.Xml.KeyInfo" /> object that contains information about the key that encrypted the data.
        /// </summary>
        /// <returns>A <see cref="T:System.Security.Cryptography.Xml.KeyInfo" />  object that contains information about the key used to encrypt the data.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public KeyInfo KeyInfo
        {
            get
            {
                // The cast goes through a user-defined conversion on the KeyInfo wrapper. A null
                // KeyInfo on the library object therefore reaches the caller according to that
                // conversion's null rule.
                return (KeyInfo)_EncryptedKey.KeyInfo;
            }

            set
            {
                // Stores the unwrapped library KeyInfo, so later edits made through the same
                // wrapper still reach this key.
                _EncryptedKey.KeyInfo = (System.Security.Cryptography.Xml.KeyInfo)value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="P:System.Security.Cryptography.Xml.EncryptedType.EncryptionMethod" /> property from an <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>An <see cref="T:System.Security.Cryptography.Xml.EncryptionMethod" /> object that contains information about the <see cref="P:System.Security.Cryptography.Xml.EncryptedType.EncryptionMethod" />.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public EncryptionMethod EncryptionMethod
        {
            get
            {
                return _EncryptedKey.EncryptionMethod;
            }

            set
            {
                _EncryptedKey.EncryptionMethod = value;
            }
        }

        /// <summary>
        /// Gets the properties from an <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>An <see cref="T:System.Security.Cryptography.Xml.EncryptionPropertyCollection" /> of properties.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public EncryptionPropertyCollection EncryptionProperties
        {
            get
            {
                // There is no setter. Callers change the collection in place, and those changes go
                // to the library object's own collection.
                return (EncryptionPropertyCollection)_EncryptedKey.EncryptionProperties;
            }
        }
        /// <summary>
        /// Gets or sets a <see cref="T:System.Security.Cryptography.Xml.CipherData" />  object from an <see langword="&lt;EncryptedKey&gt;" />, <see langword="&lt;EncryptedData&gt;" />, or <see langword="&lt;EncryptedHeader&gt;" /> element.
        /// </summary>
        /// <returns>A <see cref="T:System.Security.Cryptography.Xml.CipherData" /> object that contains information about the value of the encrypted data.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public CipherData CipherData
        {
            get
            {
                // The cast goes through the wrapper's conversion operator, so the returned
                // CipherData is a new wrapper over the same library object.
                return (CipherData)_EncryptedKey.CipherData;
            }

            set
            {
                _EncryptedKey.CipherData = (System.Security.Cryptography.Xml.CipherData)value;
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance that wraps the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object.
        /// </summary>
        /// <param name="encryptedKey">The <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object to wrap.</param>
        public EncryptedKey(System.Security.Cryptography.Xml.EncryptedKey encryptedKey)
        {
            _EncryptedKey = encryptedKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> class.
        /// </summary>
        public EncryptedKey()
        {
            _EncryptedKey = new System.Security.Cryptography.Xml.EncryptedKey();
        }

        /// <summary>
        /// Lets an EncryptedType wrapper that really holds an EncryptedKey be viewed as this type.
        /// The shared instance is kept, not copied.
        /// </summary>
        public EncryptedKey(EncryptedType encryptedtype) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.EncryptedKey>(encryptedtype)) { }

        /// <summary>
        /// Adds a reference to an <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> element.
        /// </summary>
        /// <param name="dataReference">The <see cref="T:System.Security.Cryptography.Xml.DataReference" /> to add.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddReference(DataReference dataReference)
        {
            // Forwards the wrapper through its implicit conversion to the library DataReference. A
            // null argument is passed on as null.
            _EncryptedKey.AddReference(dataReference);
        }

/// <summary>
/// Adds a reference to an <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> element.
/// </summary>
/// <param name="keyReference">The <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> to add.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public void AddReference(KeyReference keyReference)
        {
            _EncryptedKey.AddReference(keyReference);
        }


        /// <summary>
        /// Loads an <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> element from an XML element.
        /// </summary>
        /// <param name="value">The XML element to load.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Loading replaces this object's state in place. Every wrapper sharing the underlying
            // object sees the new values.
            _EncryptedKey.LoadXml(value);
        }

/// <summary>
/// Encodes the current <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> element in an XML element.
/// </summary>
/// <returns>The current contents of the <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> as an XML element.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _EncryptedKey.GetXml();
        }

/// <summary>
/// Adds an <see cref="T:System.Security.Cryptography.Xml.EncryptionProperty" /> object to the collection of properties for this object.
/// </summary>
/// <param name="ep">The <see cref="T:System.Security.Cryptography.Xml.EncryptionProperty" /> object to add to the collection.</param>
[System.Runtime.InteropServices.DispId(15)]
        public void AddProperty(EncryptionProperty ep)
        {
            _EncryptedKey.AddProperty(ep);
        }


        /// <summary>
        /// Converts the value of a <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object to its equivalent <see cref="T:System.String" /> representation.
        /// </summary>
        /// <returns>A string that represents the value of the current <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object, if the XML transformation of the <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> succeeds; otherwise, <see cref="F:System.String.Empty" />.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _EncryptedKey.ToString();
        }

/// <summary>
/// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
/// </summary>
/// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
/// <returns>
///   <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
[System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the object it holds compare by the
            // same rule as two library objects. The rule is reference equality unless the library
            // type overrides Equals.
            return _EncryptedKey.Equals(ClrUtils.UnwrapObject(obj));
        }

/// <summary>
/// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
/// </summary>
/// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
/// <returns>
///   <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
[System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            // Overload for COM callers that pass a ClrObject. It gives the same result as the
            // object overload.
            return _EncryptedKey.Equals(ClrUtils.UnwrapObject(obj));
        }

/// <summary>
/// Returns the hash code of the current instance.
/// </summary>
/// <returns>A 32-bit signed integer representing the hash code for this instance.</returns>
[System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            // Matches Equals: two wrappers around one underlying object give the same hash code.
            return _EncryptedKey.GetHashCode();
        }

        // Summary:
        //     Returns the System.Security.Cryptography.Xml.EncryptedType instance which this
        //     class extends.
        //
        // Returns:
        //     The System.Security.Cryptography.Xml.EncryptedType instance which this class extends.
        [System.Runtime.InteropServices.DispId(20)]
        public EncryptedType AsEncryptedType() => _EncryptedKey.Wrap<EncryptedType>();

        /// <summary>
        /// Returns the type of the wrapped object instance.
        /// </summary>
        /// <returns>Returns the type of the wrapped object instance.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetType() => _EncryptedKey.GetType();

        /// <summary>
        /// Uses base.GetType(), which is distinct from the GetType declared just above because that
        /// member hides Object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            // Returns the live underlying instance, so callers can mutate it directly.
            return _EncryptedKey;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer()
        {
            return _EncryptedKey.AsPointer();
        }

        /// <summary>
        /// Returns a VallaRel.Common.ClrObject object which wraps this object instance.
        /// </summary>
        /// <returns>Returns a VallaRel.Common.ClrObject object which wraps this object instance.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return _EncryptedKey.Wrap<ClrObject>();
        }

    }


    /// <summary>
    /// Wrapper over the library ReferenceList. Members take object and ClrObject arguments and
    /// unwrap them before forwarding, so the list stores only library objects and never wrappers.
    /// </summary>
    public class ReferenceList : IClrObject
    {
        private System.Security.Cryptography.Xml.ReferenceList _ReferenceList;

        static public implicit operator ReferenceList(System.Security.Cryptography.Xml.ReferenceList referenceList)
        {
            if (referenceList != null)
            {
                return new ReferenceList(referenceList);
            }
            return null;
        }

        static public implicit operator System.Security.Cryptography.Xml.ReferenceList(ReferenceList referenceList)
        {
            if (referenceList != null)
            {
                return referenceList._ReferenceList;
            }
            return null;
        }

        static public implicit operator ReferenceList(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException if the ClrObject holds something other than a
                // ReferenceList.
                return new ReferenceList((System.Security.Cryptography.Xml.ReferenceList)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        static public implicit operator ClrObject(ReferenceList referenceList)
        {
            if (referenceList != null)
            {
                return referenceList._ReferenceList.AsClrObject();
            }
            return null;
        }


        /// <summary>
        /// Gets the number of <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> objects contained in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object.
        /// </summary>
        /// <returns>The number of <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> objects contained in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return _ReferenceList.Count;
            }
        }


        /// <summary>
        /// Gets or sets an <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> object from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object at a specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> to retrieve.</param>
        /// <returns>The <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> at the specified index.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public EncryptedReference this[int index] 
        {
            get
            {
                // The index is forwarded unchanged. Out-of-range values throw from the underlying
                // list.
                return _ReferenceList[index];
            }
            set
            {
                // The value is converted to the library type before storing, which keeps the list
                // free of wrappers.
                _ReferenceList[index] = (System.Security.Cryptography.Xml.EncryptedReference)value;
            }
        }


        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <returns>An object that accesses the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public object SyncRoot
        {
            get
            {
                return _ReferenceList.SyncRoot;
            }
        }


        /// <summary>
        /// Exposes the same lock object as SyncRoot in ClrObject form for script clients. Locking
        /// on either one guards the same list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _ReferenceList.SyncRoot.AsClrObject();
            }
        }


        /// <summary>
        /// Gets a value that indicates whether the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> is synchronized.
        /// </summary>
        /// <returns>
        /// <see langword="true" /> if the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> is synchronized; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _ReferenceList.IsSynchronized;
            }
        }

        /// <summary>
        /// Returns an enumerator that can be used to iterate through the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator" /> that can be used to iterate through the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> collection.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped, but the items it yields come straight from the underlying
            // list, so they are library objects and not these wrappers.
            return _ReferenceList.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }


        /// <summary>
        /// Adds an <see cref="T:System.Object" /> containing a <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> to the end of the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="value">The object containing the <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> to add.</param>
        /// <returns>The index of the new entry.</returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="value" /> is not an <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> object.</exception>
        [System.Runtime.InteropServices.DispId(6)]
        public int Add(object value)
        {
            // Unwrapping is required. The underlying list accepts only EncryptedReference-derived
            // objects and throws ArgumentException for a wrapper or any other type.
            return _ReferenceList.Add(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Separate DispId because COM dispatch cannot resolve overloads by argument type. Script
        /// callers choose between the overloads by id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int Add(ClrObject value)
        {
            return _ReferenceList.Add(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Removes all elements from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Clear()
        {
            _ReferenceList.Clear();
        }


        /// <summary>
        /// Determines whether a specified object is contained in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.</param>
        /// <returns>
        /// <see langword="true" /> if the <paramref name="value" /> parameter is found in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(object value)
        {
            // The value is unwrapped, so searching with a wrapper finds the library object it
            // holds.
            return _ReferenceList.Contains(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Contains(ClrObject value)
        {
            return _ReferenceList.Contains(ClrUtils.UnwrapObject(value));
        }

        
        /// <summary>
        /// Returns the index of the first occurrence of a specified object in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.</param>
        /// <returns>The zero-based index of the first occurrence of the <paramref name="value" /> parameter within the collection, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public int IndexOf(object value)
        {
            // Returns -1 when the unwrapped value is not found.
            return _ReferenceList.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int IndexOf(ClrObject value)
        {
            return _ReferenceList.IndexOf(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Inserts an element into the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> at a given index.
        /// </summary>
        /// <param name="index">The zero-based index where the <paramref name="value" /> parameter should be inserted.</param>
        /// <param name="value">The object to insert in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Insert(int index, object value)
        {
            // Unwrapped for the same reason as Add. The index must be between 0 and Count
            // inclusive.
            _ReferenceList.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Insert(int index, ClrObject value)
        {
            _ReferenceList.Insert(index, ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Removes the first occurrence of the specified object from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="value">The object to remove from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove(object value)
        {
            // Removes only the first match. A value that is not present leaves the list unchanged.
            _ReferenceList.Remove(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Remove(ClrObject value)
        {
            _ReferenceList.Remove(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Removes the <see cref="T:System.Security.Cryptography.Xml.EncryptedReference" /> at the specified index from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void RemoveAt(int index)
        {
            _ReferenceList.RemoveAt(index);
        }


        /// <summary>
        /// Copies items from a one-dimensional array to a specified location in the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" />. The <see cref="T:System.Array" /> must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in the target array at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void CopyTo(Array array, int index)
        {
            // Copies the library objects, not wrappers, into the array.
            _ReferenceList.CopyTo(array, index);
        }

        /// <summary>
        /// Converts the value of a <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object to its equivalent <see cref="T:System.String" /> representation.
        /// </summary>
        /// <returns>A string that represents the value of the current <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object, if the XML transformation of the <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> succeeds; otherwise, <see cref="F:System.String.Empty" />.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString()
        {
            return _ReferenceList.ToString();
        }

        /// <summary>
        /// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
        /// <returns>
        /// <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public override bool Equals(object obj)
        {
            return _ReferenceList.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
        /// <returns>
        /// <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _ReferenceList.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>A 32-bit signed integer representing the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public override int GetHashCode()
        {
            return _ReferenceList.GetHashCode();
        }

        // Summary:
        //     Returns the System.Security.Cryptography.Xml.ReferenceList instance which this
        //     class extends.
        //
        // Returns:
        //     The System.Security.Cryptography.Xml.ReferenceList instance which this class extends.
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.IList AsIList() => _ReferenceList.Wrap<VallaRel.Collections.IList>();

        // Summary:
        //     Returns the System.Security.Cryptography.Xml.ReferenceList instance which this
        //     class extends.
        //
        // Returns:
        //     The System.Security.Cryptography.Xml.ReferenceList instance which this class extends.
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.ICollection AsICollection() => _ReferenceList.Wrap<VallaRel.Collections.ICollection>();

        // Summary:
        //     Returns the System.Security.Cryptography.Xml.ReferenceList instance which this
        //     class extends.
        //
        // Returns:
        //     The System.Security.Cryptography.Xml.ReferenceList instance which this class extends.
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() => _ReferenceList.Wrap<VallaRel.Collections.IEnumerable>();

        /// <summary>
        /// Returns the type of the wrapped object instance.
        /// </summary>
        /// <returns>Returns the type of the wrapped object instance.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType() => _ReferenceList.GetType();

        /// <summary>
        /// Uses base.GetType() because the GetType declared just above hides Object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return _ReferenceList;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            return _ReferenceList.AsPointer();
        }

        /// <summary>
        /// Returns a VallaRel.Common.ClrObject object which wraps this object instance.
        /// </summary>
        /// <returns>Returns a VallaRel.Common.ClrObject object which wraps this object instance.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return _ReferenceList.Wrap<ClrObject>();
        }

        /// <summary>
        /// Initializes an instance of the ReferenceList class that wraps the specified <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object.
        /// </summary>
        /// <param name="referenceList">The <see cref="T:System.Security.Cryptography.Xml.ReferenceList" /> object to wrap.</param>
        public ReferenceList(System.Security.Cryptography.Xml.ReferenceList referenceList)
        {
            // Keeps the given list without copying it.
            _ReferenceList = referenceList;
        }

        /// <summary>
        /// Initializes an instance of the ReferenceList class.
        /// </summary>
        public ReferenceList()
        {
            _ReferenceList = new System.Security.Cryptography.Xml.ReferenceList();
        }
    }

    /// <summary>
    /// Wrapper over the library KeyReference. Uri identifies the referenced key, and the transform
    /// chain is applied to the referenced data.
    /// </summary>
    public class KeyReference : IClrObject
    {
        private System.Security.Cryptography.Xml.KeyReference _KeyReference;

        /// <summary>
        /// Initializes a new instance that wraps the specified <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> object.
        /// </summary>
        /// <param name="keyReference">The <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> object to wrap.</param>
        public KeyReference(System.Security.Cryptography.Xml.KeyReference keyReference)
        {
            _KeyReference = keyReference;
        }

        /// <summary>
        /// Initializes a new instance of the KeyReference class.
        /// </summary>
        public KeyReference()
        {
            _KeyReference = new System.Security.Cryptography.Xml.KeyReference();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> class using the specified Uniform Resource Identifier (URI).
        /// </summary>
        /// <param name="uri">The Uniform Resource Identifier (URI) of the key.</param>
        public KeyReference(string uri)
        {
            // The URI is forwarded as given to the library type.
            _KeyReference = new System.Security.Cryptography.Xml.KeyReference(uri);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> class that contains the specified Uniform Resource Identifier (URI) and <see cref="T:System.Security.Cryptography.Xml.TransformChain" /> objects.
        /// </summary>
        /// <param name="uri">The Uniform Resource Identifier (URI) of the key.</param>
        /// <param name="transformChain">The <see cref="T:System.Security.Cryptography.Xml.TransformChain" /> to apply to the key.</param>
        public KeyReference(string uri, TransformChain transformChain)
        {
            // Stores the unwrapped chain, so later transforms added to the same chain object also
            // affect this reference.
            _KeyReference = new System.Security.Cryptography.Xml.KeyReference(uri, (System.Security.Cryptography.Xml.TransformChain)transformChain);
        }

        /// <summary>
        /// Views an EncryptedReference wrapper that holds a KeyReference as this type, sharing the
        /// same instance.
        /// </summary>
        public KeyReference(EncryptedReference encryptedreference) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyReference>(encryptedreference)) { }

        static public implicit operator KeyReference(System.Security.Cryptography.Xml.KeyReference keyReference)
        {
            if (keyReference != null)
            {
                return new KeyReference(keyReference);
            }
            return null;
        }

        static public implicit operator System.Security.Cryptography.Xml.KeyReference(KeyReference keyReference)
        {
            if (keyReference != null)
            {
                return keyReference._KeyReference;
            }
            return null;
        }

        static public implicit operator KeyReference(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException if the ClrObject holds something other than a
                // KeyReference.
                return new KeyReference((System.Security.Cryptography.Xml.KeyReference)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        static public implicit operator ClrObject(KeyReference keyReference)
        {
            if (keyReference != null)
            {
                return keyReference._KeyReference.AsClrObject();
            }
            return null;
        }


        /// <summary>
        /// Represents a <see cref="T:System.Security.Cryptography.Xml.TransformChain" /> object to be applied to the data referred to by the reference.
        /// </summary>
        /// <returns>The <see cref="T:System.Security.Cryptography.Xml.TransformChain" /> to be applied to the data referred to by the <see cref="T:System.Security.Cryptography.Xml.KeyReference" />.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public TransformChain TransformChain
        {
            get
            {
                return (TransformChain)_KeyReference.TransformChain;
            }
            set
            {
                // Replaces the whole chain. Transforms added earlier through AddTransform stay on
                // the old chain object.
                _KeyReference.TransformChain = (System.Security.Cryptography.Xml.TransformChain)value;
            }
        }

        /// <summary>
        /// Gets or sets the Uniform Resource Identifier (URI) for the location of the encrypted key.
        /// </summary>
        /// <returns>The location of the encrypted key.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Uri
        {
            get
            {
                return _KeyReference.Uri;
            }

            set
            {
                _KeyReference.Uri = value;
            }
        }
        /// <summary>
        /// Adds an XML transformation to the <see cref="T:System.Security.Cryptography.Xml.TransformChain" />.
        /// </summary>
        /// <param name="transform">An XML transformation to add to the <see cref="T:System.Security.Cryptography.Xml.TransformChain" />.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void AddTransform(Transform transform)
        {
            // Appends to the current chain, so order of calls is the order transforms are applied
            // in.
            _KeyReference.AddTransform(transform);
        }

/// <summary>
/// Encodes the <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> in an <see cref="T:System.Xml.XmlElement" /> object.
/// </summary>
/// <returns>An XML element object that represents the <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> object.</returns>
[System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyReference.GetXml();
        }


        /// <summary>
        /// Loads an <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> element from an XML element.
        /// </summary>
        /// <param name="value">The XML element to load.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Overwrites Uri and the transform chain from the element. Wrappers sharing this
            // object see the change.
            _KeyReference.LoadXml(value);
        }
        /// <summary>
        /// Converts the value of a <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> object to its equivalent <see cref="T:System.String" /> representation.
        /// </summary>
        /// <returns>A string that represents the value of the current <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> object, if the XML transformation of the <see cref="T:System.Security.Cryptography.Xml.KeyReference" /> succeeds; otherwise, <see cref="F:System.String.Empty" />.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _KeyReference.ToString();
        }

        /// <summary>
        /// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
        /// <returns>
        /// <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return _KeyReference.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified instance of <see cref="T:System.Object" /> is equal to the current instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current instance.</param>
        /// <returns>
        /// <see langword="true" /> if the current instance is equal to the specified instance of <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _KeyReference.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>A 32-bit signed integer representing the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _KeyReference.GetHashCode();
        }

        /// <summary>
        /// Returns a view over the same instance, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public EncryptedReference AsEncryptedReference() => _KeyReference.Wrap<EncryptedReference>();

        /// <summary>
        /// Returns the type of the wrapped object instance.
        /// </summary>
        /// <returns>Returns the type of the wrapped object instance.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType() => _KeyReference.GetType();

        /// <summary>
        /// Uses base.GetType() because the GetType declared just above hides Object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _KeyReference;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _KeyReference.AsPointer();
        }

        /// <summary>
        /// Returns a VallaRel.Common.ClrObject object which wraps this object instance.
        /// </summary>
        /// <returns>Returns a VallaRel.Common.ClrObject object which wraps this object instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _KeyReference.Wrap<ClrObject>();
        }
    }

    /// <summary>
    /// Wrapper over the library EncryptedXml engine. The engine keeps state between calls: the
    /// document, the key-name map, padding, mode, encoding and recipient. Settings made through one
    /// wrapper therefore apply to every call on the shared engine.
    /// </summary>
    public class EncryptedXml : IClrObject
    {
        // Summary:
        //     Provides the methods necessary to encrypt and decrypt Extensible Markup Language
        //     (XML) elements.

        private System.Security.Cryptography.Xml.EncryptedXml _EncryptedXml;

        static public implicit operator EncryptedXml(System.Security.Cryptography.Xml.EncryptedXml encryptedXml)
        {
            if (encryptedXml != null)
            {
                return new EncryptedXml(encryptedXml);
            }
            return null;
        }

        static public implicit operator System.Security.Cryptography.Xml.EncryptedXml(EncryptedXml encryptedXml)
        {
            if (encryptedXml != null)
            {
                return encryptedXml._EncryptedXml;
            }
            return null;
        }

        static public implicit operator EncryptedXml(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException if the ClrObject holds something other than an
                // EncryptedXml.
                return new EncryptedXml((System.Security.Cryptography.Xml.EncryptedXml)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        static public implicit operator ClrObject(EncryptedXml encryptedXml)
        {
            if (encryptedXml != null)
            {
                return encryptedXml._EncryptedXml.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Initializes a new instance that wraps the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object.
        /// </summary>
        /// <param name="encryptedXml">The <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object to wrap.</param>
        public EncryptedXml(System.Security.Cryptography.Xml.EncryptedXml encryptedXml)
        {
            _EncryptedXml = encryptedXml;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> class using default values.
        /// </summary>
        public EncryptedXml()
        {
            _EncryptedXml = new System.Security.Cryptography.Xml.EncryptedXml();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> class using the specified document.
        /// </summary>
        /// <param name="document">The document to use for decryption.</param>
        public EncryptedXml(VallaRel.Xml.XmlDocument document)
        {
            // DecryptDocument works on this document in place. Create the engine with the document
            // you intend to change.
            _EncryptedXml = new System.Security.Cryptography.Xml.EncryptedXml(document);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> class using the specified document and evidence.
        /// </summary>
        /// <param name="document">The document to use for decryption.</param>
        /// <param name="evidence">The evidence for the document.</param>
        public EncryptedXml(VallaRel.Xml.XmlDocument document, VallaRel.Security.Policy.Evidence evidence)
        {
            // Evidence is used when the engine resolves external references for this document.
            _EncryptedXml = new System.Security.Cryptography.Xml.EncryptedXml(document, evidence);
        }

        /// <summary>
        /// Gets or sets the evidence on the <see cref="T:System.Xml.XmlDocument" /> that has been encrypted.
        /// </summary>
        /// <returns>The evidence on the encrypted <see cref="T:System.Xml.XmlDocument" />.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Policy.Evidence DocumentEvidence 
        {
            get
            {
                return (VallaRel.Security.Policy.Evidence)_EncryptedXml.DocumentEvidence;
            }
            set
            {
                // The cast unwraps the wrapper evidence into the library type that the engine
                // stores.
                _EncryptedXml.DocumentEvidence = (System.Security.Policy.Evidence)value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Xml.XmlResolver" /> to use when accessing Uniform Resource Identifier (URI) external resources.
        /// </summary>
        /// <returns>The <see cref="T:System.Xml.XmlResolver" /> to use when accessing URI external resources.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Xml.XmlResolver Resolver
        {
            get
            {
                return (VallaRel.Xml.XmlResolver)_EncryptedXml.Resolver;
            }
            set
            {
                // Controls how external URIs are fetched during decryption. It is passed to the
                // engine as-is.
                _EncryptedXml.Resolver = (System.Xml.XmlResolver)value;
            }
        }


        /// <summary>
        /// Gets or sets the padding mode to use when decrypting data.
        /// </summary>
        /// <returns>One of the values of <see cref="T:System.Security.Cryptography.PaddingMode" />.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <see cref="P:System.Security.Cryptography.Xml.EncryptedXml.Padding" /> is set with an invalid value.</exception>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Cryptography.PaddingMode Padding 
        {
            get
            {
                return _EncryptedXml.Padding;
            }
            set
            {
                // Applies to later decrypt calls on this engine. The library rejects invalid
                // values with CryptographicException.
                _EncryptedXml.Padding = value;
            }
        }


        /// <summary>
        /// Gets or sets the cipher mode to use when decrypting data.
        /// </summary>
        /// <returns>The cipher mode to use when decrypting data.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Security.Cryptography.CipherMode Mode
        {
            get
            {
                return _EncryptedXml.Mode;
            }
            set
            {
                // Mode and Padding must agree with how the data was encrypted, or decryption fails
                // or yields wrong bytes.
                _EncryptedXml.Mode = value;
            }
        }


        /// <summary>
        /// Gets or sets the character encoding of the data being encrypted.
        /// </summary>
        /// <returns>The character encoding of the data being encrypted.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Text.Encoding Encoding 
        {
            get
            {
                return (VallaRel.Text.Encoding)_EncryptedXml.Encoding;
            }
            set
            {
                // The encoding used to turn decrypted bytes back into XML text, so it must match
                // the encoding used when encrypting.
                _EncryptedXml.Encoding = (System.Text.Encoding)value;
            }
        }

        /// <summary>
        /// Gets or sets the recipient of the processed <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.
        /// </summary>
        /// <returns>The recipient of the encrypted <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public string Recipient 
        {
            get
            {
                return _EncryptedXml.Recipient;
            }
            set
            {
                // Decryption matches this value against the Recipient of EncryptedKey elements.
                _EncryptedXml.Recipient = value;
            }
        }

        /// <summary>
        /// Returns the element with the specified Id attribute from within a given <see cref="T:System.Xml.XmlDocument" />.
        /// </summary>
        /// <param name="document">The <see cref="T:System.Xml.XmlDocument" /> containing the element to return.</param>
        /// <param name="idValue">The Id value of the element to find.</param>
        /// <returns>The <see cref="T:System.Xml.XmlElement" /> with the specified Id.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.XmlElement GetIdElement(VallaRel.Xml.XmlDocument document, string idValue)
        {
            return (VallaRel.Xml.XmlElement)_EncryptedXml.GetIdElement(document, idValue);
        }


        /// <summary>
        /// Decrypts the initialization vector for an <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.
        /// </summary>
        /// <param name="encryptedData">An <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object that contains a cipher block.</param>
        /// <param name="symmetricAlgorithmUri">A <see cref="T:System.String" /> that contains the uniform resource indicator (URI) that identifies the initialization vector algorithm. The default is the TRIPLE DES URI: http://www.w3.org/2001/04/xmlenc#tripledes-cbc.</param>
        /// <returns>The decrypted initialization vector for the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ByteArray GetDecryptionIV(EncryptedData encryptedData, string symmetricAlgorithmUri)
        {
            // The result converts to ByteArray, so script clients get a wrapper rather than a raw
            // byte[].
            return _EncryptedXml.GetDecryptionIV(encryptedData, symmetricAlgorithmUri);
        }

        /// <summary>
        /// Returns a <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object to perform decryption based on the <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object and any additional information from the <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object.
        /// </summary>
        /// <param name="encryptedData">An <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object that represents encrypted data.</param>
        /// <param name="symmetricAlgorithmUri">A <see cref="T:System.String" /> that contains the URI that identifies the symmetrical encryption algorithm.</param>
        /// <returns>A <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object that represents the decryption algorithm to use with the encrypted data, or <see langword="null" /> if a <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> cannot be resolved via the <paramref name="symmetricAlgorithmUri" /> parameter or <see cref="T:System.Security.Cryptography.CryptoConfig" />.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public SymmetricAlgorithm GetDecryptionKey(EncryptedData encryptedData, string symmetricAlgorithmUri)
        {
            // May return null when the algorithm URI cannot be resolved. Callers must check before
            // using the result.
            return _EncryptedXml.GetDecryptionKey(encryptedData, symmetricAlgorithmUri);
        }


        /// <summary>
        /// Decrypts the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object.
        /// </summary>
        /// <param name="encryptedKey">The <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object to be decrypted.</param>
        /// <returns>A byte array that represents the decrypted <see cref="T:System.Security.Cryptography.Xml.EncryptedKey" /> object.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="encryptedKey" /> is <see langword="null" />.-or- A <see cref="T:System.Security.Cryptography.Xml.DecryptionPropertyCollection" /> element was encountered, but a decryption key is not available.</exception>
        [System.Runtime.InteropServices.DispId(9)]
        public ByteArray DecryptEncryptedKey(EncryptedKey encryptedKey)
        {
            // The wrapper converts to the library EncryptedKey. A null argument reaches the
            // library, which throws CryptographicException.
            return _EncryptedXml.DecryptEncryptedKey(encryptedKey);
        }


        /// <summary>
        /// Adds a <see cref="T:System.Collections.Generic.KeyValuePair%602" /> to the map of recipients and their keys used to decrypt received messages.
        /// </summary>
        /// <param name="keyName">The name of the recipient whose key is being added to the map.</param>
        /// <param name="keyObject">The key of the recipient.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void AddKeyNameMapping(string keyName, object keyObject)
        {
            // The key object is unwrapped, because the engine accepts only library key types and
            // not wrappers. A name that is already mapped is rejected by the library.
            _EncryptedXml.AddKeyNameMapping(keyName, ClrUtils.UnwrapObject(keyObject));
        }

        /// <summary>
        /// Separate DispId so COM callers can pass a ClrObject key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddKeyNameMapping(string keyName, ClrObject keyObject)
        {
            _EncryptedXml.AddKeyNameMapping(keyName, ClrUtils.UnwrapObject(keyObject));
        }

        /// <summary>
        /// Removes all associations and keys of the recipients in the map.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void ClearKeyNameMappings()
        {
            // Removes every mapping. Later encrypt or decrypt calls by key name fail until the
            // names are added again.
            _EncryptedXml.ClearKeyNameMappings();
        }

        /// <summary>
        /// Encrypts the specified <see cref="T:System.Xml.XmlElement" /> object with the specified certificate.
        /// </summary>
        /// <param name="inputElement">The <see cref="T:System.Xml.XmlElement" /> to be encrypted.</param>
        /// <param name="certificate">The <see cref="T:System.Security.Cryptography.X509Certificates.X509Certificate2" /> used to encrypt <paramref name="inputElement" />.</param>
        /// <returns>An <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object that represents the encryption result.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="certificate" /> is <see langword="null" />.-or- <paramref name="certificate" /> does not provide a valid public key.-or- <paramref name="inputElement" /> is <see langword="null" />.-or- The length of the cryptographic key does not support encrypting the data.-or- The length of the data exceeds the maximum length of data that can be encrypted by the cryptographic key.-or- <paramref name="inputElement" /> is not <see cref="P:System.Security.Cryptography.Xml.EncryptedXml.Mode" /> associated with the <see cref="P:System.Security.Cryptography.Xml.EncryptedXml.Padding" /> property.</exception>
        [System.Runtime.InteropServices.DispId(13)]
        public EncryptedData Encrypt(VallaRel.Xml.XmlElement inputElement, VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            return _EncryptedXml.Encrypt(inputElement, certificate);
        }

        /// <summary>
        /// Encrypts the specified <see cref="T:System.Xml.XmlElement" /> object with the specified key.
        /// </summary>
        /// <param name="inputElement">The <see cref="T:System.Xml.XmlElement" /> to be encrypted.</param>
        /// <param name="keyName">A <see cref="T:System.String" /> that contains the name of the key encrypting key.</param>
        /// <returns>An <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object that represents the encryption result.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="keyName" /> has not been added to the list of names and keys used to decrypt the message.-or- Unable to locate an asymmetric key that corresponds to the key name.</exception>
        [System.Runtime.InteropServices.DispId(14)]
        public EncryptedData Encrypt(VallaRel.Xml.XmlElement inputElement, string keyName)
        {
            // Encryption by name needs the name to be added first with AddKeyNameMapping, or the
            // call throws CryptographicException.
            return (EncryptedData)_EncryptedXml.Encrypt(inputElement, keyName);
        }


        /// <summary>
        /// Opens an <see cref="T:System.Xml.XmlDocument" /> object and decrypts all <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> objects using the <see cref="T:System.Security.Cryptography.Xml.KeyInfo" /> clause contained inside each <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.
        /// </summary>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">The <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object is not recognized.</exception>
        [System.Runtime.InteropServices.DispId(15)]
        public void DecryptDocument()
        {
            // Changes the engine's document in place, replacing each EncryptedData element with
            // its decrypted content.
            _EncryptedXml.DecryptDocument();
        }


        /// <summary>
        /// Encrypts the specified <see cref="T:System.Byte" /> array using the specified <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object.
        /// </summary>
        /// <param name="plaintext">A <see cref="T:System.Byte" /> array that contains the data to be encrypted.</param>
        /// <param name="symmetricAlgorithm">The <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object to use to encrypt the data.</param>
        /// <returns>A <see cref="T:System.Byte" /> array that contains the encrypted data.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="Mode" /> is a cipher feedback mode (<see cref="F:System.Security.Cryptography.CipherMode.CFB" />) or an output feedback mode (<see cref="F:System.Security.Cryptography.CipherMode.OFB" />).-and- The block size for the current implementation of the <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> class is not equal to 8.</exception>
        [System.Runtime.InteropServices.DispId(16)]
        public ByteArray EncryptData(ByteArray plaintext, SymmetricAlgorithm symmetricAlgorithm)
        {
            return _EncryptedXml.EncryptData(plaintext, symmetricAlgorithm);
        }


        /// <summary>
        /// Encrypts the specified <see cref="T:System.Xml.XmlElement" /> object using the specified <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object.
        /// </summary>
        /// <param name="inputElement">A <see cref="T:System.Xml.XmlElement" /> object that contains the data to be encrypted.</param>
        /// <param name="symmetricAlgorithm">The <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object to use to encrypt the data.</param>
        /// <param name="content">A <see cref="T:System.Boolean" /> that indicates whether to encrypt the content or entire <paramref name="inputElement" /> element. <see langword="true" /> encrypts the contents of <paramref name="inputElement" />; <see langword="false" /> encrypts <paramref name="inputElement" /> and the content it contains.</param>
        /// <returns>A <see cref="T:System.Byte" /> array that contains the encrypted data.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="Mode" /> is a cipher feedback mode (<see cref="F:System.Security.Cryptography.CipherMode.CFB" />) or an output feedback mode (<see cref="F:System.Security.Cryptography.CipherMode.OFB" />).-and- The block size for the current implementation of the <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> class is not equal to 8.</exception>
        [System.Runtime.InteropServices.DispId(17)]
        public ByteArray EncryptData(VallaRel.Xml.XmlElement inputElement, SymmetricAlgorithm symmetricAlgorithm, bool content)
        {
            // When content is true only the children are encrypted, so the element's own tag stays
            // in clear text.
            return _EncryptedXml.EncryptData(inputElement, symmetricAlgorithm, content);
        }


        /// <summary>
        /// Decrypts the bytes in the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object using the specified <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object.
        /// </summary>
        /// <param name="encryptedData">The <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> to be decrypted.</param>
        /// <param name="symmetricAlgorithm">A <see cref="T:System.Security.Cryptography.SymmetricAlgorithm" /> object to use to decrypt the specified <see cref="T:System.Security.Cryptography.Xml.EncryptedData" /> object.</param>
        /// <returns>A <see cref="T:System.Byte" /> array that contains the decrypted bytes.</returns>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="symmetricAlgorithm" /> is <see langword="null" />.-or- The decrypted text was not in XML format.-or- Invalid input data.-or- The encoding is not recognized.-or- Internal Error</exception>
        [System.Runtime.InteropServices.DispId(18)]
        public ByteArray DecryptData(EncryptedData encryptedData, SymmetricAlgorithm symmetricAlgorithm)
        {
            // Uses the engine's Mode and Padding settings, not those on symmetricAlgorithm alone.
            return _EncryptedXml.DecryptData(encryptedData,symmetricAlgorithm);
        }


        /// <summary>
        /// Replaces the specified <see cref="T:System.Xml.XmlElement" /> object with the specified <see cref="T:System.Byte" /> array.
        /// </summary>
        /// <param name="inputElement">The <see cref="T:System.Xml.XmlElement" /> to replace.</param>
        /// <param name="decryptedData">The <see cref="T:System.Byte" /> array to replace the specified <see cref="T:System.Xml.XmlElement" /> object with.</param>
        /// <exception cref="T:System.Security.Cryptography.CryptographicException">
        /// <paramref name="Padding" /> is <see cref="F:System.Security.Cryptography.PaddingMode.None" />.-or- Invalid length for a Base-64 character array or string.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="inputElement" /> is <see langword="null" />.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="decryptedData " />is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(19)]
        public void ReplaceData(VallaRel.Xml.XmlElement inputElement, ByteArray decryptedData)
        {
            // Replaces inputElement in its document with the XML parsed from the bytes, using the
            // engine's Encoding.
            _EncryptedXml.ReplaceData(inputElement, decryptedData);
        }

        /// <summary>
        /// Converts the value of a <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object to its equivalent <see cref="T:System.String" /> representation.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> that represents the value of the current <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object, if the <see cref="T:System.Security.Cryptography.Xml.EncryptedXml" /> object is successfully processed; otherwise, <see cref="F:System.String.Empty" />.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString()
        {
            return _EncryptedXml.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object obj)
        {
            return _EncryptedXml.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _EncryptedXml.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code for the current <see cref="T:System.Object" />.
        /// </summary>
        /// <returns>A signed number representing the hash code for the current <see cref="T:System.Object" />.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            return _EncryptedXml.GetHashCode();
        }

        /// <summary>
        /// Returns the type of the wrapped object instance.
        /// </summary>
        /// <returns>Returns the type of the wrapped object instance.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType() => _EncryptedXml.GetType();

        /// <summary>
        /// Uses base.GetType() because the GetType declared just above hides Object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            // Returns the live engine, so settings changed on it affect this wrapper too.
            return _EncryptedXml;
        }

        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return _EncryptedXml.AsPointer();
        }

        /// <summary>
        /// Returns a VallaRel.Common.ClrObject object which wraps this object instance.
        /// </summary>
        /// <returns>Returns a VallaRel.Common.ClrObject object which wraps this object instance.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return _EncryptedXml.Wrap<ClrObject>();
        }
    }
}
