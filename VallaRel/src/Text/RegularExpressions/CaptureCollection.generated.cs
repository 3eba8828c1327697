/*
 * Wraps the sequence of captures that a regex group recorded, and forwards collection queries to
 * the held System.Text.RegularExpressions.CaptureCollection. Element reads go through the indexer,
 * which turns each raw capture into a new Capture wrapper. The enumerator and the ICollection and
 * IEnumerable views come from ClrUtils.Wrap applied to the same underlying collection. Four
 * implicit conversions link the raw collection, this wrapper and ClrObject, and each maps null to
 * null. The DispId values give COM late-bound callers stable member identifiers.
 */
#pragma warning disable 1591

namespace VallaRel {
	namespace Text {
		namespace RegularExpressions {
			/// <summary>
			/// 表示群組中的擷取序列。
			/// </summary>
			public class CaptureCollection : global::VallaRel.IClrObject {
				/// <summary>
				/// Set once by the constructor and never replaced. Members dereference it directly,
				/// so a wrapper built with null throws NullReferenceException from every member.
				/// </summary>
				private global::System.Text.RegularExpressions.CaptureCollection _CaptureCollection;
				public CaptureCollection(global::System.Text.RegularExpressions.CaptureCollection captureCollection) {
					this._CaptureCollection = captureCollection;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.Text.RegularExpressions.CaptureCollection(global::System.Text.RegularExpressions.CaptureCollection captureCollection) {
					if (captureCollection != null) {
						return new global::VallaRel.Text.RegularExpressions.CaptureCollection(captureCollection);
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::System.Text.RegularExpressions.CaptureCollection(global::VallaRel.Text.RegularExpressions.CaptureCollection captureCollection) {
					if (captureCollection != null) {
						return captureCollection._CaptureCollection;
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.Text.RegularExpressions.CaptureCollection(global::VallaRel.ClrObject rObject) {
					// The ClrObject-typed null makes any ClrObject equality operator apply. A
					// ClrObject that holds anything other than a regex capture collection fails
					// the cast with InvalidCastException.
					if (!(rObject == (global::VallaRel.ClrObject)null)) {
						return new global::VallaRel.Text.RegularExpressions.CaptureCollection((global::System.Text.RegularExpressions.CaptureCollection)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Text.RegularExpressions.CaptureCollection captureCollection) {
					if (captureCollection != null) {
						return global::VallaRel.Common.ClrUtils.AsClrObject(captureCollection._CaptureCollection);
					}
					return null;
				}
				///<summary> 取得可用來同步集合的物件。 </summary>
				[global::System.Runtime.InteropServices.DispId(0)]
				public object SyncRoot {
					get {
						// Returns the raw lock object. SyncRoot_ below returns the same object as
						// a ClrObject for callers that work with VallaRel types.
						return this._CaptureCollection.SyncRoot;
					}
				}
				///<summary> 取得可用來同步集合的物件。 </summary>
				[global::System.Runtime.InteropServices.DispId(1)]
				public global::VallaRel.ClrObject SyncRoot_ {
					get {
						return global::VallaRel.Common.ClrUtils.AsClrObject(this._CaptureCollection.SyncRoot);
					}
				}
				///<summary> 取得值指出此實作物件是否可在多執行緒的情況中讀取。</summary>
				[global::System.Runtime.InteropServices.DispId(2)]
				public bool IsSynchronized {
					get {
						return this._CaptureCollection.IsSynchronized;
					}
				}
				///<summary> 取得值指出公開唯讀 (read-only) 存取的集合是否為真。</summary>
				[global::System.Runtime.InteropServices.DispId(3)]
				public bool IsReadOnly {
					get {
						// A regex capture collection is read-only, so this reports true, and no
						// member here changes the collection.
						return this._CaptureCollection.IsReadOnly;
					}
				}
				///<summary> 取得集合中的擷取次數。 </summary>
				[global::System.Runtime.InteropServices.DispId(4)]
				public int Count {
					get {
						// With the pattern "(a)+" on "aaa", group 1 has Count 3, one capture per
						// repetition.
						return this._CaptureCollection.Count;
					}
				}
				///<summary> 取得集合中擷取指定數目的元素</summary>
				[global::System.Runtime.InteropServices.DispId(5)]
				public global::VallaRel.Text.RegularExpressions.Capture this[int i] {
					get {
						// The cast runs Capture's implicit conversion, so each access allocates a
						// new wrapper. An index below zero, or at or past Count, makes the
						// underlying collection throw ArgumentOutOfRangeException.
						return (global::VallaRel.Text.RegularExpressions.Capture)this._CaptureCollection[i];
					}
				}
				/// <summary>
				/// 從特定的Array開始對存在集合中的Array進行唯一複製。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(6)]
				public void CopyTo(global::VallaRel.Array array, int arrayIndex) {
					// The array is converted to a CLR array before the copy. The target needs room
					// for Count elements from arrayIndex onward, or the underlying call throws.
					this._CaptureCollection.CopyTo((global::System.Array)array, arrayIndex);
				}
				/// <summary>
				/// 取得可逐一查看 <see cref="VallaRel.Text.RegularExpressions.CaptureCollection"/> 之中集合的列舉值。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(7)]
				public global::VallaRel.Collections.IEnumerator GetEnumerator() {
					// The underlying collection's own enumerator is passed through ClrUtils.Wrap,
					// so iteration walks the captures in the same order as the indexer.
					return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(this._CaptureCollection.GetEnumerator());
				}
				/// <summary>
				/// 傳回表示目前物件的字串。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(8)]
				public override string ToString() {
					return this._CaptureCollection.ToString();
				}
				/// <summary>
				/// 傳回指出這個執行個體是否等於特定物件的值。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(9)]
				public override bool Equals(object obj) {
					// Delegates to the raw collection's Equals, with the argument first passed
					// through ClrUtils.UnwrapObject.
					return this._CaptureCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// 傳回指出這個執行個體是否等於特定物件的值。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(10)]
				public bool Equals(global::VallaRel.ClrObject obj) {
					return this._CaptureCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// 傳回這個執行個體的雜湊碼。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(11)]
				public override int GetHashCode() {
					return this._CaptureCollection.GetHashCode();
				}
				/// <summary>
				/// 將 <see cref="VallaRel.Text.RegularExpressions.CaptureCollection"/> 類別轉換為 Collections.ICollection。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(12)]
				public global::VallaRel.Collections.ICollection AsICollection() {
					// Both interface views are built from the same held collection rather than
					// from this wrapper.
					return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(this._CaptureCollection);
				}
				/// <summary>
				/// 將 <see cref="VallaRel.Text.RegularExpressions.CaptureCollection"/> 類別轉換為 Collections.IEnumerable。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(13)]
				public global::VallaRel.Collections.IEnumerable AsIEnumerable() {
					return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerable>(this._CaptureCollection);
				}
				/// <summary>
				/// 取得目前型別的狀態類型。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(14)]
				public global::VallaRel.Type GetType() {
					return (global::VallaRel.Type)this._CaptureCollection.GetType();
				}
				/// <summary>
				/// 取得目前包裝類別的型別。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(15)]
				public global::VallaRel.Type GetWrappedType() {
					// Returns the wrapper's own runtime type through object.GetType(). GetType
					// above hides that method and reports the wrapped collection's type.
					return (global::VallaRel.Type)base.GetType();
				}
				[global::System.Runtime.InteropServices.DispId(16)]
				public object Unwrap() {
					// Returns the held reference itself, not a copy.
					return this._CaptureCollection;
				}
				[global::System.Runtime.InteropServices.DispId(17)]
				public VallaRel.IntPtr AsPointer() {
					return global::VallaRel.Common.ClrUtils.AsPointer(this._CaptureCollection);
				}
				[global::System.Runtime.InteropServices.DispId(18)]
				public global::VallaRel.ClrObject AsClrObject() {
					return global::VallaRel.Common.ClrUtils.AsClrObject(this._CaptureCollection);
				}
			}
		}
	}
}
