/*
 * Wraps a System.Windows.Forms.InputLanguageCollection so its read-only members are reachable by
 * dispatch ID, with each call forwarded to the held collection. The only state is the collection
 * reference, which a constructor sets and no member changes. Implicit operators move between the
 * wrapper, the Forms type and ClrObject, with null mapping to null. The As... methods rewrap the
 * same collection under other interface wrappers through ClrUtils.Wrap.
 */
using System;
using System.Collections;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows;
using System.Xml.Schema;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Net;
using VallaRel.Net.Cache;
using VallaRel.Net.Security;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading;
using VallaRel.Web;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.Windows.Forms {
    public class InputLanguageCollection : IClrObject {
		private System.Windows.Forms.InputLanguageCollection _InputLanguageCollection;

		public InputLanguageCollection(System.Windows.Forms.InputLanguageCollection inputLanguageCollection) {
			_InputLanguageCollection = inputLanguageCollection;
		}

        /// <summary>
        /// Unwraps the ReadOnlyCollectionBase wrapper back to the Forms collection and chains to
        /// the first constructor.
        /// </summary>
        public InputLanguageCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.Windows.Forms.InputLanguageCollection>(readonlycollectionbase)) {
}

		public static implicit operator InputLanguageCollection(System.Windows.Forms.InputLanguageCollection inputLanguageCollection) {
			return inputLanguageCollection == null ? null : new InputLanguageCollection(inputLanguageCollection);
		}

		public static implicit operator System.Windows.Forms.InputLanguageCollection(InputLanguageCollection inputLanguageCollection) {
			return inputLanguageCollection == null ? null : inputLanguageCollection._InputLanguageCollection;
		}

		/// <summary>
		/// The unwrapped object must be a Forms InputLanguageCollection, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator InputLanguageCollection(ClrObject rObject) {
			return rObject == null ? null : new InputLanguageCollection((System.Windows.Forms.InputLanguageCollection)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Unlike InputLanguageArray, which wraps itself, this wraps the inner collection, so
		/// unwrapping the ClrObject gives the Forms collection.
		/// </summary>
		public static implicit operator ClrObject(InputLanguageCollection inputLanguageCollection) {
			return inputLanguageCollection == null ? null : ClrUtils.AsClrObject(inputLanguageCollection._InputLanguageCollection);
		}

		/// <summary>
		/// Read-only indexer; the Forms element is converted to the InputLanguage return type on
		/// the way out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public InputLanguage this[int index] {
			get { return _InputLanguageCollection[index]; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Count {
			get { return _InputLanguageCollection.Count; }
		}

		/// <summary>
		/// The value is converted to the Forms type for the lookup; IndexOf below returns -1 when
		/// it is absent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool Contains(InputLanguage value) {
			return _InputLanguageCollection.Contains(value);
		}

		/// <summary>
		/// InputLanguageArray's implicit operator turns array into its raw InputLanguage[], so
		/// elements land in the caller's own array starting at index; a null array stays null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void CopyTo(InputLanguageArray array, int index) {
			_InputLanguageCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int IndexOf(InputLanguage value) {
			return _InputLanguageCollection.IndexOf(value);
		}

		[System.Runtime.InteropServices.DispId(5)]
        
        public VallaRel.Collections.IEnumerator GetEnumerator() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_InputLanguageCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString() {
			return _InputLanguageCollection.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so a ClrObject around a Forms collection is compared
		/// with the inner collection directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj) {
			return _InputLanguageCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj) {
			return _InputLanguageCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the inner collection, matching Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode() {
			return _InputLanguageCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
			return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_InputLanguageCollection);
		}

		[System.Runtime.InteropServices.DispId(11)]
        
        public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InputLanguageCollection);
		}

		[System.Runtime.InteropServices.DispId(12)]
        
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_InputLanguageCollection);
		}

		/// <summary>
		/// Reports the inner collection's type; GetWrappedType below reports this wrapper's own
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
        
        public Type GetType() {
			return _InputLanguageCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
        
        public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
        
        public object Unwrap() {
			return _InputLanguageCollection;
		}

		[System.Runtime.InteropServices.DispId(16)]
        
        public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_InputLanguageCollection);
		}

		[System.Runtime.InteropServices.DispId(17)]
        
        public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_InputLanguageCollection);
		}
    }
}
