//------------------------------------------------------------------------------
//
// This module was automatically generated
//
// Warning: Manual modification of this code may cause unexpected behaviour!
//
//------------------------------------------------------------------------------
namespace VallaRel.Windows.Media {
	/// <summary>
	/// Wraps one WPF CharacterMetricsDictionary so native callers can reach it through dispatch.
	/// Every member forwards to that single reference. Each DispId is the number late-bound callers
	/// bind to, so renumbering or reusing one breaks existing native clients.
	/// </summary>
	public class CharacterMetricsDictionary : IClrObject {
		System.Windows.Media.CharacterMetricsDictionary _CharacterMetricsDictionary;
		/// <summary>
		/// The reference is stored without a null check. A wrapper built around null throws
		/// NullReferenceException from every forwarding member.
		/// </summary>
		public CharacterMetricsDictionary(System.Windows.Media.CharacterMetricsDictionary characterMetricsDictionary) {
			_CharacterMetricsDictionary = characterMetricsDictionary;
		}
		public static implicit operator VallaRel.Windows.Media.CharacterMetricsDictionary(System.Windows.Media.CharacterMetricsDictionary characterMetricsDictionary) {
			// Null converts to null rather than to a wrapper around null, so a null result from
			// WPF stays null on the native side.
			if (characterMetricsDictionary != null) return new CharacterMetricsDictionary(characterMetricsDictionary);
			return null;
		}
		public static implicit operator System.Windows.Media.CharacterMetricsDictionary(VallaRel.Windows.Media.CharacterMetricsDictionary characterMetricsDictionary) {
			// Hands back the same wrapped instance, not a copy, so changes made through either
			// side are seen by both.
			if (characterMetricsDictionary != null) return characterMetricsDictionary._CharacterMetricsDictionary;
			return null;
		}
		public static implicit operator VallaRel.Windows.Media.CharacterMetricsDictionary(ClrObject rObject) {
			// The unwrapped object is cast directly, so a ClrObject holding any other type throws
			// InvalidCastException here instead of returning null.
			if (rObject != null) return new CharacterMetricsDictionary((System.Windows.Media.CharacterMetricsDictionary)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.CharacterMetricsDictionary characterMetricsDictionary) {
			// Null maps to null here as well, keeping all four conversions symmetric.
			if (characterMetricsDictionary != null) return VallaRel.Common.ClrUtils.AsClrObject(characterMetricsDictionary._CharacterMetricsDictionary);
			return null;
		}
		/// <summary>
		///   Gets the number of elements actually contained in the <see cref="P:System.Collections.Generic.Dictionary`2.Count" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count { 
			get { 
				return _CharacterMetricsDictionary.Count;
			}
		}
		/// <summary>
		///   Gets a value indicating whether the <see cref="T:System.Collections.Generic.IDictionary`2" /> is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { 
			get { 
				return _CharacterMetricsDictionary.IsReadOnly;
			}
		}
		/// <summary>
		///   Gets or sets the <see cref="T:System.Windows.Media.CharacterMetrics" /> with the specified key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Windows.Media.CharacterMetrics this[int key] { 
			get { 
				// The result passes through the CharacterMetrics wrapper conversion, so each read
				// returns a new wrapper over the stored metrics.
				return (VallaRel.Windows.Media.CharacterMetrics)this._CharacterMetricsDictionary[key];
			}
			set { 
				// The value is converted back to the WPF type before storing, so the dictionary
				// only ever holds WPF CharacterMetrics objects and never wrapper objects.
				this._CharacterMetricsDictionary[key] = (System.Windows.Media.CharacterMetrics)value;
			}
		}
		/// <summary>
		///   Gets an <see cref="T:System.Collections.Generic.ICollection`1" /> containing the keys of the
		///   <see cref="T:System.Collections.Generic.IDictionary`2" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.Generic.GenericICollection Keys { 
			get { 
				// Wraps the live key collection of the dictionary rather than a snapshot.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_CharacterMetricsDictionary.Keys);
			}
		}
		/// <summary>
		///   Gets an <see cref="T:System.Collections.Generic.ICollection`1" /> containing the values in the
		///   <see cref="T:System.Collections.Generic.IDictionary`2" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Collections.Generic.GenericICollection Values { 
			get { 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_CharacterMetricsDictionary.Values);
			}
		}
		/// <summary>
		///   Returns an enumerator that iterates through the generic dictionary
		///   <see cref="T:System.Windows.Media.CharacterMetricsDictionary" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() {
			// The enumerator walks the wrapped dictionary. Following the usual .NET enumerator
			// rules, changing the dictionary while enumerating makes the next move fail.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_CharacterMetricsDictionary.GetEnumerator());
		}
		/// <summary>
		///   Gets the value that is associated with the specified key.
		/// </summary>
		/// <param name="value">When this method returns, contains the
		///   <see cref="T:System.Windows.Media.CharacterMetrics" /> value associated with the specified
		///   key, if the key is found; otherwise, the default value.</param>
		[System.Runtime.InteropServices.DispId(6)]
		public bool TryGetValue(int key, out VallaRel.Windows.Media.CharacterMetrics value) {
			// C# requires an out parameter to be assigned on every path, so it gets a default
			// before the call.
			value = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Windows.Media.CharacterMetrics>();
			// The WPF call needs an out variable of the WPF type, so the result lands in this
			// local and is converted afterwards.
			System.Windows.Media.CharacterMetrics valueValue = VallaRel.Common.ClrUtils.GetDefault<System.Windows.Media.CharacterMetrics>();
			bool Result = _CharacterMetricsDictionary.TryGetValue(key, out valueValue);
			// On a miss, valueValue keeps its default and is converted the same way, so the caller
			// gets the converted default together with false.
			value = (VallaRel.Windows.Media.CharacterMetrics)valueValue;
			return Result;
		}
		/// <summary>
		///   Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <param name="item">The object to add to the <see
		///   cref="T:System.Collections.Generic.ICollection`1" />.</param>
		[System.Runtime.InteropServices.DispId(7)]
		public void Add(VallaRel.Collections.Generic.GenericKeyValuePair item) {
			// The unwrapped item is unboxed to KeyValuePair<int, CharacterMetrics>. Unboxing needs
			// that exact type, so a pair of any other key or value type throws
			// InvalidCastException.
			_CharacterMetricsDictionary.Add((System.Collections.Generic.KeyValuePair<System.Int32, System.Windows.Media.CharacterMetrics>)VallaRel.Common.ClrUtils.UnwrapObject(item));
		}
		/// <summary>
		///   Removes all items from the <see cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Clear() {
			_CharacterMetricsDictionary.Clear();
		}
		/// <summary>
		///   Determines whether the <see cref="T:System.Collections.Generic.ICollection`1" /> contains a
		///   specific value.
		/// </summary>
		/// <param name="item">The object to locate in the <see
		///   cref="T:System.Collections.Generic.ICollection`1" />.</param>
		[System.Runtime.InteropServices.DispId(9)]
		public bool Contains(VallaRel.Collections.Generic.GenericKeyValuePair item) {
			// Uses the same exact-type unboxing as Add. A mismatched pair throws instead of
			// returning false.
			return _CharacterMetricsDictionary.Contains((System.Collections.Generic.KeyValuePair<System.Int32, System.Windows.Media.CharacterMetrics>)VallaRel.Common.ClrUtils.UnwrapObject(item));
		}
		/// <summary>
		///   Copies the elements of the <see cref="T:System.Collections.Generic.ICollection`1" /> to an
		///   <see cref="T:System.Array" />, starting at a particular <see
		///   cref="T:System.Array" /> index.
		/// </summary>
		/// <param name="index">The zero-based index in the destination array at which copying begins.</param>
		/// <param name="array">
		///   The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements
		///   copied from the <see cref="T:System.Collections.Generic.ICollection`1" />. The <see
		///   cref="T:System.Array" /> must have zero-based indexing.
		/// </param>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyTo(VallaRel.GenericArray array, int index) {
			// The array cast needs an actual KeyValuePair<int, CharacterMetrics>[]. An object[] or
			// an array of another element type throws InvalidCastException. index is the first
			// slot written in that array.
			_CharacterMetricsDictionary.CopyTo((System.Collections.Generic.KeyValuePair<System.Int32, System.Windows.Media.CharacterMetrics>[])VallaRel.Common.ClrUtils.UnwrapObject(array), index);
		}
		/// <summary>
		///   Removes the first occurrence of a specific object from the <see
		///   cref="T:System.Collections.Generic.ICollection`1" />.
		/// </summary>
		/// <param name="item">The object to remove from the <see
		///   cref="T:System.Collections.Generic.ICollection`1" />.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public bool Remove(VallaRel.Collections.Generic.GenericKeyValuePair item) {
			// Uses the same exact-type unboxing as Add.
			return _CharacterMetricsDictionary.Remove((System.Collections.Generic.KeyValuePair<System.Int32, System.Windows.Media.CharacterMetrics>)VallaRel.Common.ClrUtils.UnwrapObject(item));
		}
		/// <summary>
		///   Adds an element with the provided key and value to the <see cref="T:System.Collections.Generic.IDictionary`2" />.
		/// </summary>
		/// <param name="key">The object to use as the key of the element to add.</param>
		/// <param name="value">The object to use as the value of the element to add.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add(int key, VallaRel.Windows.Media.CharacterMetrics value) {
			// Passing an existing key follows IDictionary.Add semantics and throws rather than
			// overwriting. Use the indexer setter to replace an entry.
			_CharacterMetricsDictionary.Add(key, (System.Windows.Media.CharacterMetrics)value);
		}
		/// <summary>
		///   Determines whether the <see cref="T:System.Collections.Generic.IDictionary`2" />
		///   contains an element with the specified key.
		/// </summary>
		/// <param name="key">The key to locate in the <see cref="T:System.Collections.Generic.IDictionary`2" />.</param>
		[System.Runtime.InteropServices.DispId(13)]
		public bool ContainsKey(int key) {
			return _CharacterMetricsDictionary.ContainsKey(key);
		}
		/// <summary>
		///   Removes the element with the specified key from the <see cref="T:System.Collections.Generic.IDictionary`2" />.
		/// </summary>
		/// <param name="key">
		///   The key of the element to remove.</param>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Remove(int key) {
			return _CharacterMetricsDictionary.Remove(key);
		}
		/// <summary>
		///   Returns a string that represents the current object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString() {
			return _CharacterMetricsDictionary.ToString();
		}
		/// <summary>
		///   Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare to.</param>
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so comparing two wrappers compares the wrapped WPF
			// objects and not the wrapper instances.
			return _CharacterMetricsDictionary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///   Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare to.</param>
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject obj) {
			// This overload exists so native callers holding a ClrObject reach the same comparison
			// as Equals(object).
			return _CharacterMetricsDictionary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///   Returns the hash code for this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode() {
			// The hash is forwarded so that it stays consistent with the forwarded Equals.
			return _CharacterMetricsDictionary.GetHashCode();
		}
		/// <summary>
		///   Returns an instance of the type <see
		///   cref="T:VallaRel.Collections.IEnumerable">IEnumerable</see> containing a reference
		///   to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			// Returns another view over the same dictionary, not a copy.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CharacterMetricsDictionary);
		}
		/// <summary>
		///   Returns an instance of the type <see
		///   cref="T:VallaRel.Collections.IDictionary">IDictionary</see> containing a reference
		///   to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.IDictionary AsIDictionary() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CharacterMetricsDictionary);
		}
		/// <summary>
		///   Returns an instance of the type <see
		///   cref="T:VallaRel.Collections.ICollection">ICollection</see> containing a reference
		///   to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CharacterMetricsDictionary);
		}
		/// <summary>
		///   Gets the <see cref="T:System.Type">Type</see> of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public new VallaRel.Type GetType() {
			// Declared new, so it hides object.GetType only for callers that see this class type
			// statically.
			return (System.Type)_CharacterMetricsDictionary.GetType();
		}
		/// <summary>
		///   Gets the <see cref="T:System.Type">Type</see> of the handled instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public System.Type GetWrappedType() {
			return (System.Type)base.GetType();
		}
		/// <summary>
		///   Unwraps the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public new object Unwrap() {
			// Returns the stored reference itself, so changes made through it are visible through
			// this wrapper.
			return _CharacterMetricsDictionary;
		}
		/// <summary>
		///   Gets a pointer to the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public new VallaRel.IntPtr AsPointer() {
			// Forwards the wrapped object, not this wrapper, to the pointer conversion.
			return VallaRel.Common.ClrUtils.AsPointer(_CharacterMetricsDictionary);
		}
		/// <summary>
		///   Returns an instance of the type <see cref="T:VallaRel.ClrObject">ClrObject</see>
		///   containing a reference to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_CharacterMetricsDictionary);
		}
	}
}
