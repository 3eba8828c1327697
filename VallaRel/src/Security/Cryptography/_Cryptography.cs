/*
 * Wraps four .NET cryptography types (an attribute collection, its enumerator and two exception
 * types) in classes that each hold one inner object and pass calls on to it, converting arguments
 * and results between wrapper and .NET forms. Implicit operators move values between a wrapper,
 * the bare .NET object and the general ClrObject form, and each of them maps null to null. Every
 * forwarding member carries a DispId numbered from zero within its class, which fixes the dispatch
 * number a late-bound caller uses. ClrUtils supplies the shared unwrapping, wrapping and pointer
 * helpers, and no class keeps state beyond its one inner field.
 */
using System;
using VallaRel.Common;

#nullable enable

namespace VallaRel.Security.Cryptography {

	/// <summary>
	/// Stands in for a .NET attribute collection: every member reads or changes the inner
	/// collection, so the wrapper and anyone holding the inner object see the same contents.
	/// </summary>
	public class CryptographicAttributeObjectCollection : IClrObject {
		/// <summary>
		/// Nullable by declaration, but every constructor assigns it; members dereference it with
		/// the null-forgiving operator, so a wrapper built around null throws
		/// NullReferenceException on its first member call rather than at construction.
		/// </summary>
		private System.Security.Cryptography.CryptographicAttributeObjectCollection? _CryptographicAttributeObjectCollection;

		/// <summary>
		/// Keeps the given reference as it is, so later changes made through this wrapper show up
		/// in the caller's .NET collection and the other way round.
		/// </summary>
		public CryptographicAttributeObjectCollection(System.Security.Cryptography.CryptographicAttributeObjectCollection cryptographicAttributeObjectCollection) {
			_CryptographicAttributeObjectCollection = cryptographicAttributeObjectCollection;
		}

		/// <summary>
		/// Starts with an empty .NET collection, so Count is 0 until Add is called.
		/// </summary>
		public CryptographicAttributeObjectCollection() {
			_CryptographicAttributeObjectCollection = new System.Security.Cryptography.CryptographicAttributeObjectCollection();
		}

		/// <summary>
		/// The cast turns the wrapper attribute into its .NET form, so the new collection holds
		/// that single attribute and Count starts at 1.
		/// </summary>
		public CryptographicAttributeObjectCollection(CryptographicAttributeObject attribute) {
			_CryptographicAttributeObjectCollection = new System.Security.Cryptography.CryptographicAttributeObjectCollection((System.Security.Cryptography.CryptographicAttributeObject) attribute);
		}

		/// <summary>
		/// Makes a new wrapper on each conversion, so two conversions of one .NET collection give
		/// two distinct wrappers over the same inner object.
		/// </summary>
		public static implicit operator CryptographicAttributeObjectCollection?(System.Security.Cryptography.CryptographicAttributeObjectCollection? cryptographicAttributeObjectCollection) {
			return cryptographicAttributeObjectCollection == null ? null : new CryptographicAttributeObjectCollection(cryptographicAttributeObjectCollection);
		}

		/// <summary>
		/// Hands back the inner reference itself, so converting a wrapper made from a .NET
		/// collection returns that very collection.
		/// </summary>
		public static implicit operator System.Security.Cryptography.CryptographicAttributeObjectCollection?(CryptographicAttributeObjectCollection? cryptographicAttributeObjectCollection) {
			return cryptographicAttributeObjectCollection == null ? null : cryptographicAttributeObjectCollection._CryptographicAttributeObjectCollection;
		}

		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the .NET collection type, so a ClrObject
		/// holding any other kind of object fails here with InvalidCastException.
		/// </summary>
		public static implicit operator CryptographicAttributeObjectCollection?(ClrObject? rObject) {
			return rObject == null ? (CryptographicAttributeObjectCollection?) null : new CryptographicAttributeObjectCollection((System.Security.Cryptography.CryptographicAttributeObjectCollection) ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Goes through ClrUtils.AsClrObject on the inner collection, not on the wrapper, so the
		/// ClrObject carries the .NET object.
		/// </summary>
		public static implicit operator ClrObject?(CryptographicAttributeObjectCollection? cryptographicAttributeObjectCollection) {
			return cryptographicAttributeObjectCollection == null ? null : ClrUtils.AsClrObject(cryptographicAttributeObjectCollection._CryptographicAttributeObjectCollection);
		}

		/// <summary>
		/// DispId 0 makes this indexer the default member for late-bound callers, and range checks
		/// on index are left to the .NET collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public CryptographicAttributeObject this[int index] {
			get {
				// The element comes back in .NET form and the cast turns it into the wrapper
				// attribute type.
				return (CryptographicAttributeObject) _CryptographicAttributeObjectCollection![index];
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Count {
			get {
				return _CryptographicAttributeObjectCollection!.Count;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized {
			get {
				return _CryptographicAttributeObjectCollection!.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot {
			get {
				return _CryptographicAttributeObjectCollection!.SyncRoot;
			}
		}

		/// <summary>
		/// Gives the same lock object as SyncRoot, but in ClrObject form, for callers that can only
		/// take that type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_CryptographicAttributeObjectCollection!.SyncRoot);
			}
		}

		/// <summary>
		/// The wrapper value is cast to .NET AsnEncodedData before being added, and the int
		/// returned is whatever index the .NET collection reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Add(AsnEncodedData asnEncodedData) {
			return _CryptographicAttributeObjectCollection!.Add((System.Security.Cryptography.AsnEncodedData) asnEncodedData);
		}

		/// <summary>
		/// Same as the other Add, but for a whole attribute; the returned index again comes
		/// straight from the .NET collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public int Add(CryptographicAttributeObject attribute) {
			return _CryptographicAttributeObjectCollection!.Add((System.Security.Cryptography.CryptographicAttributeObject) attribute);
		}

		/// <summary>
		/// The argument is converted to its .NET form first, so what is removed is decided by the
		/// .NET collection's own matching against that converted object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Remove(CryptographicAttributeObject attribute) {
			_CryptographicAttributeObjectCollection!.Remove((System.Security.Cryptography.CryptographicAttributeObject) attribute);
		}

		/// <summary>
		/// The .NET enumerator is converted into the wrapper enumerator class below, so callers
		/// walk the collection through MoveNext and Current on that wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public CryptographicAttributeObjectEnumerator GetEnumerator() {
			return (CryptographicAttributeObjectEnumerator) _CryptographicAttributeObjectCollection!.GetEnumerator();
		}

		/// <summary>
		/// The wrapper array is cast to a .NET attribute array, and index is the position in that
		/// array where the first element is written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void CopyTo(CryptographicAttributeObjectArray array, int index) {
			_CryptographicAttributeObjectCollection!.CopyTo((System.Security.Cryptography.CryptographicAttributeObject[]) array, index);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString() {
			return _CryptographicAttributeObjectCollection!.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so comparing with another wrapper compares the two
			// inner objects; equality is whatever the .NET object's Equals decides.
			return _CryptographicAttributeObjectCollection!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _CryptographicAttributeObjectCollection!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			// Forwards to the inner object so that two wrappers equal under Equals also share a
			// hash code.
			return _CryptographicAttributeObjectCollection!.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.ICollection AsICollection() {
			// Passes the same inner collection to ClrUtils.Wrap to get the collection-interface
			// view of it; the result is typed as the interface wrapper, not as this class.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CryptographicAttributeObjectCollection!);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CryptographicAttributeObjectCollection!);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType() {
			return (Type) _CryptographicAttributeObjectCollection!.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object? Unwrap() {
			return _CryptographicAttributeObjectCollection;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_CryptographicAttributeObjectCollection!);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_CryptographicAttributeObjectCollection!);
		}
	}

	/// <summary>
	/// Wraps the .NET enumerator that the collection wrapper's GetEnumerator returns, in the same
	/// forwarding pattern and with its own DispId numbering from zero.
	/// </summary>
	public class CryptographicAttributeObjectEnumerator : IClrObject {
		private System.Security.Cryptography.CryptographicAttributeObjectEnumerator? _CryptographicAttributeObjectEnumerator;

		/// <summary>
		/// Stores the reference as given, so the position moves in step with anyone else advancing
		/// the same .NET enumerator.
		/// </summary>
		public CryptographicAttributeObjectEnumerator(System.Security.Cryptography.CryptographicAttributeObjectEnumerator cryptographicAttributeObjectEnumerator) {
			_CryptographicAttributeObjectEnumerator = cryptographicAttributeObjectEnumerator;
		}

		public static implicit operator CryptographicAttributeObjectEnumerator?(System.Security.Cryptography.CryptographicAttributeObjectEnumerator? cryptographicAttributeObjectEnumerator) {
			return cryptographicAttributeObjectEnumerator == null ? null : new CryptographicAttributeObjectEnumerator(cryptographicAttributeObjectEnumerator);
		}

		public static implicit operator System.Security.Cryptography.CryptographicAttributeObjectEnumerator?(CryptographicAttributeObjectEnumerator? cryptographicAttributeObjectEnumerator) {
			return cryptographicAttributeObjectEnumerator == null ? null : cryptographicAttributeObjectEnumerator._CryptographicAttributeObjectEnumerator;
		}

		public static implicit operator CryptographicAttributeObjectEnumerator?(ClrObject? rObject) {
			return rObject == null ? (CryptographicAttributeObjectEnumerator?) null : new CryptographicAttributeObjectEnumerator((System.Security.Cryptography.CryptographicAttributeObjectEnumerator) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject?(CryptographicAttributeObjectEnumerator? cryptographicAttributeObjectEnumerator) {
			return cryptographicAttributeObjectEnumerator == null ? null : ClrUtils.AsClrObject(cryptographicAttributeObjectEnumerator._CryptographicAttributeObjectEnumerator);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public CryptographicAttributeObject Current {
			get {
				return (CryptographicAttributeObject) _CryptographicAttributeObjectEnumerator!.Current;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool MoveNext() {
			return _CryptographicAttributeObjectEnumerator!.MoveNext();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void Reset() {
			_CryptographicAttributeObjectEnumerator!.Reset();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString() {
			return _CryptographicAttributeObjectEnumerator!.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) {
			return _CryptographicAttributeObjectEnumerator!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) {
			return _CryptographicAttributeObjectEnumerator!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode() {
			return _CryptographicAttributeObjectEnumerator!.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CryptographicAttributeObjectEnumerator!);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType() {
			return (Type) _CryptographicAttributeObjectEnumerator!.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object? Unwrap() {
			return _CryptographicAttributeObjectEnumerator;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_CryptographicAttributeObjectEnumerator!);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_CryptographicAttributeObjectEnumerator!);
		}
	}

	/// <summary>
	/// Wraps a .NET CryptographicException so it can be built, read and converted through the same
	/// pattern, though the wrapper class itself is not a System.Exception.
	/// </summary>
	public class CryptographicException : IClrObject {
		private System.Security.Cryptography.CryptographicException? _CryptographicException;

		public CryptographicException(System.Security.Cryptography.CryptographicException cryptographicException) {
			_CryptographicException = cryptographicException;
		}

		public CryptographicException() {
			_CryptographicException = new System.Security.Cryptography.CryptographicException();
		}

		public CryptographicException(string message) {
			_CryptographicException = new System.Security.Cryptography.CryptographicException(message);
		}

		/// <summary>
		/// The .NET constructor treats format as a composite format string and puts insert into its
		/// placeholder to build Message.
		/// </summary>
		public CryptographicException(string format, string insert) {
			_CryptographicException = new System.Security.Cryptography.CryptographicException(format, insert);
		}

		/// <summary>
		/// The inner exception arrives as a wrapper and is cast to System.Exception before being
		/// stored by the .NET constructor.
		/// </summary>
		public CryptographicException(string message, Exception inner) {
			_CryptographicException = new System.Security.Cryptography.CryptographicException(message, (System.Exception) inner);
		}

		/// <summary>
		/// hr becomes the inner exception's HResult, which the HResult property below reads back.
		/// </summary>
		public CryptographicException(int hr) {
			_CryptographicException = new System.Security.Cryptography.CryptographicException(hr);
		}

		/// <summary>
		/// Chains to the constructor that stores a .NET object, after ClrUtils.UnWrap pulls a
		/// CryptographicException out of the SystemException wrapper, so the object inside that
		/// wrapper is expected to be of this type.
		/// </summary>
		public CryptographicException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.Cryptography.CryptographicException>(systemexception)) {}

		public static implicit operator CryptographicException?(System.Security.Cryptography.CryptographicException? cryptographicException) {
			return cryptographicException == null ? null : new CryptographicException(cryptographicException);
		}

		public static implicit operator System.Security.Cryptography.CryptographicException?(CryptographicException? cryptographicException) {
			return cryptographicException == null ? null : cryptographicException._CryptographicException;
		}

		public static implicit operator CryptographicException?(ClrObject? rObject) {
			return rObject == null ? (CryptographicException?) null : new CryptographicException((System.Security.Cryptography.CryptographicException) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject?(CryptographicException? cryptographicException) {
			return cryptographicException == null ? null : ClrUtils.AsClrObject(cryptographicException._CryptographicException);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get {
				return _CryptographicException!.Message;
			}
		}

		/// <summary>
		/// The exception's Data dictionary is wrapped each time it is read, so entries added
		/// through the result land in the inner exception's own dictionary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get {
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CryptographicException!.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get {
				// The .NET inner exception is cast to the wrapper Exception type on each read.
				return (Exception) _CryptographicException!.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
				// TargetSite is cast to the reflection wrapper type on each read.
				return (VallaRel.Reflection.MethodBase) _CryptographicException!.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get {
				return _CryptographicException!.StackTrace;
			}
		}

		/// <summary>
		/// The setter writes through to the inner exception, so the new value is seen by anyone
		/// holding the .NET object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get {
				return _CryptographicException!.HelpLink;
			}
			set {
				_CryptographicException!.HelpLink = value;
			}
		}

		/// <summary>
		/// Like HelpLink, both directions act on the inner exception directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get {
				return _CryptographicException!.Source;
			}
			set {
				_CryptographicException!.Source = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get {
				return _CryptographicException!.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException() {
			// Walks the chain on the .NET side and casts only the final result to the wrapper
			// Exception type.
			return (Exception) _CryptographicException!.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() {
			return _CryptographicException!.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			_CryptographicException!.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			return _CryptographicException!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _CryptographicException!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return _CryptographicException!.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException() {
			return ClrUtils.Wrap<SystemException>(_CryptographicException!);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_CryptographicException!);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CryptographicException!);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType() {
			return (Type) _CryptographicException!.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object? Unwrap() {
			return _CryptographicException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_CryptographicException!);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_CryptographicException!);
		}
	}

	/// <summary>
	/// Same wrapper pattern as CryptographicException, for its .NET subtype; the forwarding members
	/// and DispId numbers match that class one for one.
	/// </summary>
	public class CryptographicUnexpectedOperationException : IClrObject {
		private System.Security.Cryptography.CryptographicUnexpectedOperationException? _CryptographicUnexpectedOperationException;

		public CryptographicUnexpectedOperationException(System.Security.Cryptography.CryptographicUnexpectedOperationException cryptographicUnexpectedOperationException) {
			_CryptographicUnexpectedOperationException = cryptographicUnexpectedOperationException;
		}

		public CryptographicUnexpectedOperationException() {
			_CryptographicUnexpectedOperationException = new System.Security.Cryptography.CryptographicUnexpectedOperationException();
		}

		public CryptographicUnexpectedOperationException(string message) {
			_CryptographicUnexpectedOperationException = new System.Security.Cryptography.CryptographicUnexpectedOperationException(message);
		}

		public CryptographicUnexpectedOperationException(string format, string insert) {
			_CryptographicUnexpectedOperationException = new System.Security.Cryptography.CryptographicUnexpectedOperationException(format, insert);
		}

		public CryptographicUnexpectedOperationException(string message, Exception inner) {
			_CryptographicUnexpectedOperationException = new System.Security.Cryptography.CryptographicUnexpectedOperationException(message, (System.Exception) inner);
		}

		/// <summary>
		/// ClrUtils.UnWrap takes the object out of a CryptographicException wrapper and expects it
		/// to be this subtype before the storing constructor is chained to.
		/// </summary>
		public CryptographicUnexpectedOperationException(CryptographicException cryptographicexception) : this(ClrUtils.UnWrap<System.Security.Cryptography.CryptographicUnexpectedOperationException>(cryptographicexception)) {}

		public static implicit operator CryptographicUnexpectedOperationException?(System.Security.Cryptography.CryptographicUnexpectedOperationException? cryptographicUnexpectedOperationException) {
			return cryptographicUnexpectedOperationException == null ? null : new CryptographicUnexpectedOperationException(cryptographicUnexpectedOperationException);
		}

		public static implicit operator System.Security.Cryptography.CryptographicUnexpectedOperationException?(CryptographicUnexpectedOperationException? cryptographicUnexpectedOperationException) {
			return cryptographicUnexpectedOperationException == null ? null : cryptographicUnexpectedOperationException._CryptographicUnexpectedOperationException;
		}

		public static implicit operator CryptographicUnexpectedOperationException?(ClrObject? rObject) {
			return rObject == null ? (CryptographicUnexpectedOperationException?) null : new CryptographicUnexpectedOperationException((System.Security.Cryptography.CryptographicUnexpectedOperationException) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject?(CryptographicUnexpectedOperationException? cryptographicUnexpectedOperationException) {
			return cryptographicUnexpectedOperationException == null ? null : ClrUtils.AsClrObject(cryptographicUnexpectedOperationException._CryptographicUnexpectedOperationException);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get {
				return _CryptographicUnexpectedOperationException!.Message;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get {
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CryptographicUnexpectedOperationException!.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get {
				return (Exception) _CryptographicUnexpectedOperationException!.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
				return (VallaRel.Reflection.MethodBase) _CryptographicUnexpectedOperationException!.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get {
				return _CryptographicUnexpectedOperationException!.StackTrace;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get {
				return _CryptographicUnexpectedOperationException!.HelpLink;
			}
			set {
				_CryptographicUnexpectedOperationException!.HelpLink = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get {
				return _CryptographicUnexpectedOperationException!.Source;
			}
			set {
				_CryptographicUnexpectedOperationException!.Source = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get {
				return _CryptographicUnexpectedOperationException!.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException() {
			return (Exception) _CryptographicUnexpectedOperationException!.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() {
			return _CryptographicUnexpectedOperationException!.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			_CryptographicUnexpectedOperationException!.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			return _CryptographicUnexpectedOperationException!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _CryptographicUnexpectedOperationException!.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return _CryptographicUnexpectedOperationException!.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public CryptographicException AsCryptographicException() {
			return ClrUtils.Wrap<CryptographicException>(_CryptographicUnexpectedOperationException!);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_CryptographicUnexpectedOperationException!);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CryptographicUnexpectedOperationException!);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType() {
			return (Type) _CryptographicUnexpectedOperationException!.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object? Unwrap() {
			return _CryptographicUnexpectedOperationException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_CryptographicUnexpectedOperationException!);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_CryptographicUnexpectedOperationException!);
		}
	}

}
#nullable restore
