/*
 * Wraps a System.Net.WebHeaderCollection so that library callers, including late-bound COM clients
 * that bind through the DispId numbers, can read and change HTTP headers through the library's own
 * types. Every member forwards to the single inner collection held in the private field. On the
 * way in and out, arguments and results are converted between framework and library types such as
 * StringArray, ByteArray, NameValueCollection and ClrObject. Implicit conversions let the wrapper
 * and the framework object stand in for each other, and each direction maps null to null. The
 * constructor that takes a framework collection stores that reference rather than a copy, so
 * changes made through the wrapper are seen by every other holder of the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;

namespace VallaRel.Net
{
    public class WebHeaderCollection : VallaRel.IClrObject
    {
        /// <summary>
        /// The only state the class has; every member reads or writes through it, and it is
        /// assigned only in the constructors, never replaced afterwards.
        /// </summary>
        private System.Net.WebHeaderCollection _WebHeaderCollection;

        /// <summary>
        /// Adopts the given collection as it is, with no null check here; the implicit conversion
        /// from the framework type returns null instead of calling this with null.
        /// </summary>
        public WebHeaderCollection( System.Net.WebHeaderCollection webHeaderCollection )
        {
            _WebHeaderCollection = webHeaderCollection;
        }

        /// <summary>
        /// Starts from a fresh, empty framework collection, which other code can reach only after
        /// Unwrap or a conversion hands it out.
        /// </summary>
        public WebHeaderCollection()
        {
            _WebHeaderCollection = new System.Net.WebHeaderCollection();
        }
        /// <summary>
        /// Chains to the wrapping constructor with whatever framework collection ClrUtils.UnWrap
        /// extracts from the library NameValueCollection, so this wrapper works on that same
        /// object.
        /// </summary>
        public WebHeaderCollection( VallaRel.Collections.Specialized.NameValueCollection namevaluecollection ): this( VallaRel.Common.ClrUtils.UnWrap<System.Net.WebHeaderCollection>( namevaluecollection ) )
        {
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper with no inner object. Each non-null
        /// conversion makes a new wrapper, so converting the same collection twice gives two
        /// distinct wrappers over one collection.
        /// </summary>
        public static implicit operator VallaRel.Net.WebHeaderCollection( System.Net.WebHeaderCollection webHeaderCollection )
        {
            if ( webHeaderCollection != null )
            {
                return new VallaRel.Net.WebHeaderCollection( webHeaderCollection );
            }
            return null;
        }

        /// <summary>
        /// Hands back the inner reference itself, so going from framework to wrapper and back
        /// returns the very same collection.
        /// </summary>
        public static implicit operator System.Net.WebHeaderCollection( VallaRel.Net.WebHeaderCollection webHeaderCollection )
        {
            if ( webHeaderCollection != null )
            {
                return webHeaderCollection._WebHeaderCollection;
            }
            return null;
        }
        /// <summary>
        /// The explicit cast on the unwrapped object throws InvalidCastException when the ClrObject
        /// holds anything other than a System.Net.WebHeaderCollection or a subclass of it.
        /// </summary>
        public static implicit operator VallaRel.Net.WebHeaderCollection( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
            {
                return new VallaRel.Net.WebHeaderCollection( ( System.Net.WebHeaderCollection ) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }
        /// <summary>
        /// Builds the ClrObject from the inner collection, not from the wrapper, so the ClrObject
        /// refers to the framework object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject( VallaRel.Net.WebHeaderCollection webHeaderCollection )
        {
            if ( webHeaderCollection != null )
            {
                return VallaRel.Common.ClrUtils.AsClrObject( webHeaderCollection._WebHeaderCollection );
            }
            return null;
        }

        /// <summary>
        /// DispId values are the dispatch identifiers that COM clients bind to, numbered 0 to 44 in
        /// this class; renumbering or reusing one changes which member an existing late-bound
        /// caller reaches. Reads and writes by request-header enum are handled entirely by the
        /// inner collection, and any rejection of the header comes from there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string this[ System.Net.HttpRequestHeader header ]
        {
            get
            {
                return _WebHeaderCollection[ header ];
            }

            set
            {
                _WebHeaderCollection[ header ] = value;
            }
        } //property this_Net_HttpRequestHeader_

        /// <summary>
        /// Works like the request-header indexer, but keyed by the response-header enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string this[ System.Net.HttpResponseHeader header ]
        {
            get
            {
                return _WebHeaderCollection[ header ];
            }

            set
            {
                _WebHeaderCollection[ header ] = value;
            }
        } //property this_Net_HttpResponseHeader_

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Int32 Count
        {
            get
            {
                return _WebHeaderCollection.Count;
            }
        } //property Count

        /// <summary>
        /// The cast converts the framework keys collection into the library keys type on every
        /// read; nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get
            {
                return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection) _WebHeaderCollection.Keys;
            }
        } //property Keys

        /// <summary>
        /// The header names come back as a string array, which the cast turns into a new
        /// StringArray on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public StringArray AllKeys
        {
            get
            {
                return (StringArray) _WebHeaderCollection.AllKeys;
            }
        } //property AllKeys

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string this[ string name ]
        {
            get
            {
                return _WebHeaderCollection[ name ];
            }

            set
            {
                _WebHeaderCollection[ name ] = value;
            }
        } //property this_string_

        /// <summary>
        /// Read-only access by zero-based position through Get(int), using the inner collection's
        /// own range checks. Example: after Add("a","1") and Add("b","2"), index 1 gives "2".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string this[ System.Int32 index ]
        {
            get
            {
                return _WebHeaderCollection.Get( index );
            }
        } //property this_Int32_

        /// <summary>
        /// Set replaces any existing value for the header, whereas the Add overloads append to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Set( System.Net.HttpRequestHeader header, string value )
        {
            _WebHeaderCollection.Set( header, value );
        } //method Set

        /// <summary>
        /// Keeps earlier values under the same name. Example: Add("X-Id","1") followed by
        /// Add("X-Id","2") leaves this["X-Id"] as "1,2".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add( string name, string value )
        {
            _WebHeaderCollection.Add( name, value );
        } //method Add

        /// <summary>
        /// Replaces every value stored under the name with the single value given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Set( string name, string value )
        {
            _WebHeaderCollection.Set( name, value );
        } //method Set

        /// <summary>
        /// Returns all values stored under the header name, cast into a StringArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public StringArray GetValues( string header )
        {
            return (StringArray) _WebHeaderCollection.GetValues( header );
        } //method GetValues

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add( System.Net.HttpRequestHeader header, string value )
        {
            _WebHeaderCollection.Add( header, value );
        } //method Add

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Add( System.Net.HttpResponseHeader header, string value )
        {
            _WebHeaderCollection.Add( header, value );
        } //method Add

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Set( System.Net.HttpResponseHeader header, string value )
        {
            _WebHeaderCollection.Set( header, value );
        } //method Set

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Remove( System.Net.HttpRequestHeader header )
        {
            _WebHeaderCollection.Remove( header );
        } //method Remove

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Remove( System.Net.HttpResponseHeader header )
        {
            _WebHeaderCollection.Remove( header );
        } //method Remove

        /// <summary>
        /// Takes one whole header line and leaves it to the inner collection to split it at the
        /// colon into name and value. Example: "X-Id: 7" stores "7" under "X-Id".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Add( string header )
        {
            _WebHeaderCollection.Add( header );
        } //method Add

        /// <summary>
        /// Removes the named header together with all of its values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Remove( string name )
        {
            _WebHeaderCollection.Remove( name );
        } //method Remove

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override string ToString()
        {
            return _WebHeaderCollection.ToString();
        } //method ToString

        /// <summary>
        /// The inner collection's byte form of the headers reaches the ByteArray return type
        /// through an implicit conversion, since no cast is written here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ByteArray ToByteArray()
        {
            return _WebHeaderCollection.ToByteArray();
        } //method ToByteArray

        /// <summary>
        /// Both OnDeserialization overloads pass the sender through UnwrapObject before the inner
        /// collection sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void OnDeserialization( System.Object sender )
        {
            _WebHeaderCollection.OnDeserialization( VallaRel.Common.ClrUtils.UnwrapObject( sender ) );
        } //method OnDeserialization

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void OnDeserialization( VallaRel.ClrObject sender )
        {
            _WebHeaderCollection.OnDeserialization( VallaRel.Common.ClrUtils.UnwrapObject( sender ) );
        } //method OnDeserialization

        /// <summary>
        /// The library serialization types are cast to their framework counterparts before the
        /// inner collection writes its data into them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void GetObjectData( VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext )
        {
            _WebHeaderCollection.GetObjectData( (System.Runtime.Serialization.SerializationInfo) serializationInfo, (System.Runtime.Serialization.StreamingContext) streamingContext );
        } //method GetObjectData

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public string Get( System.String name )
        {
            return _WebHeaderCollection.Get( name );
        } //method Get

        /// <summary>
        /// The framework enumerator walks the inner collection's header names and is wrapped as the
        /// library IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.IEnumerator>( _WebHeaderCollection.GetEnumerator() );
        } //method GetEnumerator

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public string Get( System.Int32 index )
        {
            return _WebHeaderCollection.Get( index );
        } //method Get

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public StringArray GetValues( System.Int32 index )
        {
            return (StringArray) _WebHeaderCollection.GetValues( index );
        } //method GetValues

        /// <summary>
        /// Returns the name at a position; together with Get(int), it walks the headers from 0 to
        /// Count - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public string GetKey( System.Int32 index )
        {
            return _WebHeaderCollection.GetKey( index );
        } //method GetKey

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void Clear()
        {
            _WebHeaderCollection.Clear();
        } //method Clear

        /// <summary>
        /// Casts the library collection to the framework NameValueCollection and adds all of its
        /// names and values; headers already present are kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void Add( NameValueCollection c )
        {
            _WebHeaderCollection.Add( (System.Collections.Specialized.NameValueCollection) c );
        } //method Add

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void CopyTo( VallaRel.Array dest, System.Int32 index )
        {
            _WebHeaderCollection.CopyTo( (System.Array) dest, index );
        } //method CopyTo

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public System.Boolean HasKeys()
        {
            return _WebHeaderCollection.HasKeys();
        } //method HasKeys

        /// <summary>
        /// Equality and the hash code below both come from the inner collection, with the argument
        /// passed through UnwrapObject first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public override bool Equals( object obj )
        {
            return _WebHeaderCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public bool Equals( VallaRel.ClrObject obj )
        {
            return _WebHeaderCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
        } //method Equals

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public override int GetHashCode()
        {
            return _WebHeaderCollection.GetHashCode();
        } //method GetHashCode

        /// <summary>
        /// Each As method hands the same inner collection to ClrUtils.Wrap, typed as a different
        /// library interface or base type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.Collections.Specialized.NameValueCollection AsNameValueCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.Specialized.NameValueCollection>( _WebHeaderCollection );
        } //method AsNameValueCollection

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.ICollection>( _WebHeaderCollection );
        } //method AsICollection

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.IEnumerable>( _WebHeaderCollection );
        } //method AsIEnumerable

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Runtime.Serialization.ISerializable>( _WebHeaderCollection );
        } //method AsISerializable

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Runtime.Serialization.IDeserializationCallback>( _WebHeaderCollection );
        } //method AsIDeserializationCallback

        /// <summary>
        /// Hides object.GetType and reports the inner framework collection's type; GetWrappedType
        /// below reports this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public Type GetType()
        {
            return (Type) _WebHeaderCollection.GetType();
        } //method GetType

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        } //method GetWrappedType

        /// <summary>
        /// Returns the live inner collection, so changes made through the result show up in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public object Unwrap()
        {
            return _WebHeaderCollection;
        } //method Unwrap

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WebHeaderCollection);
        } //method AsPointer

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WebHeaderCollection);
        } //method AsClrObject

    } //class WebHeaderCollection

} //namespace VallaRel.Net
