/*
 * Exposes an ASP.NET System.Web.HttpClientCertificate to late-bound callers by forwarding each
 * property and method to one private inner instance. The certificate fields are get-only
 * passthroughs, with byte[] values cast to ByteArray and string[] values to StringArray. Because
 * the inner object is a NameValueCollection, the class also forwards the collection members:
 * indexers, Add, Set, Get, GetValues, Remove, serialization hooks and enumeration. The As methods
 * hand the inner object to ClrUtils.Wrap under collection and serialization interface types, and
 * implicit operators convert to and from the System.Web type and ClrObject, mapping null to null.
 */
using System;
using System.Collections;
using Microsoft.Win32;

namespace VallaRel.Web {
/// <summary>
/// DispIds run from 0 in declaration order; late-bound callers use these numbers, so adding a
/// member anywhere but the end renumbers the ones after it.
/// </summary>
public class HttpClientCertificate : IClrObject {
	
	/// <summary>
	/// The one inner certificate every member reads or writes; a null here makes the first
	/// forwarded call throw NullReferenceException.
	/// </summary>
	private System.Web.HttpClientCertificate _HttpClientCertificate;
	public HttpClientCertificate(System.Web.HttpClientCertificate httpClientCertificate) { _HttpClientCertificate = httpClientCertificate; }
	/// <summary>
	/// Recovers the System.Web.HttpClientCertificate held by a NameValueCollection wrapper through
	/// ClrUtils.UnWrap and chains to the first constructor, the reverse of AsNameValueCollection.
	/// </summary>
	public HttpClientCertificate(VallaRel.Collections.Specialized.NameValueCollection namevaluecollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpClientCertificate>(namevaluecollection)) {}
	public static implicit operator HttpClientCertificate(System.Web.HttpClientCertificate httpClientCertificate) { return httpClientCertificate != null ? new HttpClientCertificate(httpClientCertificate) : null; }
	public static implicit operator System.Web.HttpClientCertificate(HttpClientCertificate httpClientCertificate) { return httpClientCertificate != null ? httpClientCertificate._HttpClientCertificate : null; }
	/// <summary>
	/// The unwrapped object is cast to System.Web.HttpClientCertificate, so a ClrObject holding any
	/// other type throws InvalidCastException.
	/// </summary>
	public static implicit operator HttpClientCertificate(ClrObject rObject) { return rObject != null ? new HttpClientCertificate((System.Web.HttpClientCertificate)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
	public static implicit operator ClrObject(HttpClientCertificate httpClientCertificate) { return httpClientCertificate != null ? VallaRel.Common.ClrUtils.AsClrObject(httpClientCertificate._HttpClientCertificate) : null; }

	// Properties
	[System.Runtime.InteropServices.DispId(0)]
	public String Cookie { get { return _HttpClientCertificate.Cookie; } }
	[System.Runtime.InteropServices.DispId(1)]
	public ByteArray Certificate { get { return (ByteArray)_HttpClientCertificate.Certificate; } }
	[System.Runtime.InteropServices.DispId(2)]
	public int Flags { get { return _HttpClientCertificate.Flags; } }
	[System.Runtime.InteropServices.DispId(3)]
	public int KeySize { get { return _HttpClientCertificate.KeySize; } }
	[System.Runtime.InteropServices.DispId(4)]
	public int SecretKeySize { get { return _HttpClientCertificate.SecretKeySize; } }
	[System.Runtime.InteropServices.DispId(5)]
	public String Issuer { get { return _HttpClientCertificate.Issuer; } }
	[System.Runtime.InteropServices.DispId(6)]
	public String ServerIssuer { get { return _HttpClientCertificate.ServerIssuer; } }
	[System.Runtime.InteropServices.DispId(7)]
	public String Subject { get { return _HttpClientCertificate.Subject; } }
	[System.Runtime.InteropServices.DispId(8)]
	public String ServerSubject { get { return _HttpClientCertificate.ServerSubject; } }
	[System.Runtime.InteropServices.DispId(9)]
	public String SerialNumber { get { return _HttpClientCertificate.SerialNumber; } }
	[System.Runtime.InteropServices.DispId(10)]
	public System.DateTime ValidFrom { get { return _HttpClientCertificate.ValidFrom; } }
	[System.Runtime.InteropServices.DispId(11)]
	public System.DateTime ValidUntil { get { return _HttpClientCertificate.ValidUntil; } }
	[System.Runtime.InteropServices.DispId(12)]
	public int CertEncoding { get { return _HttpClientCertificate.CertEncoding; } }
	[System.Runtime.InteropServices.DispId(13)]
	public ByteArray PublicKey { get { return (ByteArray)_HttpClientCertificate.PublicKey; } }
	[System.Runtime.InteropServices.DispId(14)]
	public ByteArray BinaryIssuer { get { return (ByteArray)_HttpClientCertificate.BinaryIssuer; } }
	[System.Runtime.InteropServices.DispId(15)]
	public bool IsPresent { get { return _HttpClientCertificate.IsPresent; } }
	[System.Runtime.InteropServices.DispId(16)]
	public bool IsValid { get { return _HttpClientCertificate.IsValid; } }
	/// <summary>
	/// Reads and writes by key on the inner NameValueCollection: setting replaces every value
	/// stored under the key, and reading a key that holds several values returns them comma-joined,
	/// e.g. values "a" and "b" read back as "a,b".
	/// </summary>
	[System.Runtime.InteropServices.DispId(17)]
	public String this[String name] { get { return _HttpClientCertificate[name]; } set { _HttpClientCertificate[name] = value; } }
	/// <summary>
	/// Get-only lookup by position; an int argument selects this indexer and a string selects the
	/// key indexer above, so a numeric key given as a string is still looked up by key.
	/// </summary>
	[System.Runtime.InteropServices.DispId(18)]
	public String this[int index] { get { return _HttpClientCertificate[index]; } }

	// Things involing out node collections
	[System.Runtime.InteropServices.DispId(19)]
	public StringArray AllKeys { get { return (StringArray)_HttpClientCertificate.AllKeys; } }
	[System.Runtime.InteropServices.DispId(20)]
	public int Count { get { return _HttpClientCertificate.Count; } }
	/// <summary>
	/// The Keys collection of the inner object is converted by cast, not through ClrUtils.Wrap as
	/// the enumerator is.
	/// </summary>
	[System.Runtime.InteropServices.DispId(21)]
	public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys { get { return (VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection)_HttpClientCertificate.Keys; } }
	// Methods

	[System.Runtime.InteropServices.DispId(22)]
	public String Get(String field) { return _HttpClientCertificate.Get(field); }
	/// <summary>
	/// Adds every key and value of the cast collection to the inner one; per NameValueCollection,
	/// values for keys already present are appended rather than replacing the old ones.
	/// </summary>
	[System.Runtime.InteropServices.DispId(23)]
	public void Add(VallaRel.Collections.Specialized.NameValueCollection c) { _HttpClientCertificate.Add((System.Collections.Specialized.NameValueCollection)c); }
	[System.Runtime.InteropServices.DispId(24)]
	public void Clear() { _HttpClientCertificate.Clear(); }
	/// <summary>
	/// Per NameValueCollection, what is copied into dest from index onward is the comma-joined
	/// value string of each key, not key/value pairs.
	/// </summary>
	[System.Runtime.InteropServices.DispId(25)]
	public void CopyTo(Array dest, int index) { _HttpClientCertificate.CopyTo((System.Array)dest, index); }
	[System.Runtime.InteropServices.DispId(26)]
	public bool HasKeys() { return _HttpClientCertificate.HasKeys(); }
	/// <summary>
	/// Add appends to a key's values and Set below replaces them: Add("k","1") then Add("k","2")
	/// leaves GetValues("k") with two entries, and a later Set("k","3") leaves one.
	/// </summary>
	[System.Runtime.InteropServices.DispId(27)]
	public void Add(String name, String value) { _HttpClientCertificate.Add(name, value); }
	/// <summary>
	/// Unlike Get, keeps the key's values as separate entries instead of comma-joining them.
	/// </summary>
	[System.Runtime.InteropServices.DispId(28)]
	public StringArray GetValues(String name) { return (StringArray)_HttpClientCertificate.GetValues(name); }
	[System.Runtime.InteropServices.DispId(29)]
	public void Set(String name, String value) { _HttpClientCertificate.Set(name, value); }
	[System.Runtime.InteropServices.DispId(30)]
	public void Remove(String name) { _HttpClientCertificate.Remove(name); }
	[System.Runtime.InteropServices.DispId(31)]
	public String Get(int index) { return _HttpClientCertificate.Get(index); }
	[System.Runtime.InteropServices.DispId(32)]
	public StringArray GetValues(int index) { return (StringArray)_HttpClientCertificate.GetValues(index); }
	/// <summary>
	/// GetKey(i) and Get(i) address the same entry, so pairing them over 0 to Count-1 lists each
	/// key with its joined values.
	/// </summary>
	[System.Runtime.InteropServices.DispId(33)]
	public String GetKey(int index) { return _HttpClientCertificate.GetKey(index); }
	[System.Runtime.InteropServices.DispId(34)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _HttpClientCertificate.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
	/// <summary>
	/// The sender goes through UnwrapObject before reaching the inner collection; the ClrObject
	/// overload below does the same.
	/// </summary>
	[System.Runtime.InteropServices.DispId(35)]
	public void OnDeserialization(object sender) { _HttpClientCertificate.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender)); }
	[System.Runtime.InteropServices.DispId(36)]
	public void OnDeserialization(ClrObject sender) { _HttpClientCertificate.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender)); }
	/// <summary>
	/// Per NameObjectCollectionBase the inner enumerator yields keys, not values; ClrUtils.Wrap
	/// adapts it to the VallaRel enumerator type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(37)]
	public VallaRel.Collections.IEnumerator GetEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_HttpClientCertificate.GetEnumerator()); }
	[System.Runtime.InteropServices.DispId(38)]
	public override String ToString() { return _HttpClientCertificate.ToString(); }
	/// <summary>
	/// The argument is unwrapped first, so the inner object is compared with UnwrapObject's result
	/// rather than with obj itself.
	/// </summary>
	[System.Runtime.InteropServices.DispId(39)]
	public override bool Equals(object obj) { return _HttpClientCertificate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(40)]
	public bool Equals(ClrObject obj) { return _HttpClientCertificate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
	[System.Runtime.InteropServices.DispId(41)]
	public override int GetHashCode() { return _HttpClientCertificate.GetHashCode(); }

	// As ... interfaces
	[System.Runtime.InteropServices.DispId(42)]
	public VallaRel.Collections.Specialized.NameValueCollection AsNameValueCollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Specialized.NameValueCollection>(_HttpClientCertificate); }
	/// <summary>
	/// Like AsNameValueCollection, each of these passes the same inner object to ClrUtils.Wrap,
	/// differing only in the target interface type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(43)]
	public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpClientCertificate); }
	[System.Runtime.InteropServices.DispId(44)]
	public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpClientCertificate); }
	[System.Runtime.InteropServices.DispId(45)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HttpClientCertificate); }
	[System.Runtime.InteropServices.DispId(46)]
	public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_HttpClientCertificate); }

	/// <summary>
	/// Reports the inner certificate's runtime type; GetWrappedType below gives this wrapper's own
	/// type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(47)]
	public new Type GetType() { return _HttpClientCertificate.GetType(); }
	[System.Runtime.InteropServices.DispId(48)]
	public Type GetWrappedType() { return base.GetType(); }
	[System.Runtime.InteropServices.DispId(49)]
	public object Unwrap() { return _HttpClientCertificate; }
	/// <summary>
	/// The pointer comes from ClrUtils.AsPointer on the inner object, not on this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(50)]
	public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_HttpClientCertificate); }
	[System.Runtime.InteropServices.DispId(51)]
	public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_HttpClientCertificate); }
}
} // namespace VallaRel.Web
