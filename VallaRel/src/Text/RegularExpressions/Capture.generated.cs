/*
 * Wraps one regular-expression capture from System.Text.RegularExpressions so it can be passed
 * through the VallaRel object layer, and each member forwards to the held capture. Implicit
 * conversions link the raw capture, this wrapper and ClrObject, and a null input gives a null
 * result. Each conversion from a raw capture builds a new wrapper. The DispId numbers fix the
 * identifiers that COM late binding uses, so renumbering or reordering them changes what existing
 * callers invoke.
 */
#pragma warning disable 1591

namespace VallaRel {
	namespace Text {
		namespace RegularExpressions {
			/// <summary>
			/// 表示來自單一子運算式比對的結果。
			/// </summary>
			public class Capture : global::VallaRel.IClrObject {
				/// <summary>
				/// This field is the only state. Members read it without a null check, so a wrapper
				/// built around a null capture throws NullReferenceException on first use.
				/// </summary>
				private global::System.Text.RegularExpressions.Capture _Capture;
				public Capture(global::System.Text.RegularExpressions.Capture capture) {
					this._Capture = capture;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.Text.RegularExpressions.Capture(global::System.Text.RegularExpressions.Capture capture) {
					if (capture != null) {
						return new global::VallaRel.Text.RegularExpressions.Capture(capture);
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::System.Text.RegularExpressions.Capture(global::VallaRel.Text.RegularExpressions.Capture capture) {
					if (capture != null) {
						return capture._Capture;
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.Text.RegularExpressions.Capture(global::VallaRel.ClrObject rObject) {
					// The comparison is written against a ClrObject-typed null, so overload
					// resolution picks any equality operator that ClrObject defines. The cast that
					// follows throws InvalidCastException if the unwrapped object is not a regex
					// capture.
					if (!(rObject == (global::VallaRel.ClrObject)null)) {
						return new global::VallaRel.Text.RegularExpressions.Capture((global::System.Text.RegularExpressions.Capture)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
					}
					return null;
				}
				/// <summary>
				/// Implicit operator
				/// </summary>
				public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Text.RegularExpressions.Capture capture) {
					if (capture != null) {
						return global::VallaRel.Common.ClrUtils.AsClrObject(capture._Capture);
					}
					return null;
				}
				///<summary> 取得值中第一個字元位置。</summary>
				[global::System.Runtime.InteropServices.DispId(0)]
				public int Index {
					get {
						// Index is a zero-based offset into the input string. For pattern "b+" on
						// "abbc", Index is 1, Length is 2 and Value is "bb".
						return this._Capture.Index;
					}
				}
				///<summary> 取得擷取中的字元長度。</summary>
				[global::System.Runtime.InteropServices.DispId(1)]
				public int Length {
					get {
						return this._Capture.Length;
					}
				}
				///<summary> 取得擷取子字串的值。</summary>
				[global::System.Runtime.InteropServices.DispId(2)]
				public string Value {
					get {
						return this._Capture.Value;
					}
				}
				/// <summary>
				/// 呼叫時與 Value 相同。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(3)]
				public override string ToString() {
					return this._Capture.ToString();
				}
				/// <summary>
				/// 傳回指出這個執行個體是否等於特定物件的值。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(4)]
				public override bool Equals(object obj) {
					// The wrapped capture's own Equals decides the result, tested against the
					// argument after ClrUtils.UnwrapObject. The == operator on two wrappers still
					// compares wrapper references, because this class defines no == operator.
					return this._Capture.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// 傳回指出這個執行個體是否等於特定物件的值。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(5)]
				public bool Equals(global::VallaRel.ClrObject obj) {
					return this._Capture.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				/// <summary>
				/// 傳回這個執行個體的雜湊碼。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(6)]
				public override int GetHashCode() {
					return this._Capture.GetHashCode();
				}
				/// <summary>
				/// 取得目前型別的狀態類型。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(7)]
				public global::VallaRel.Type GetType() {
					return (global::VallaRel.Type)this._Capture.GetType();
				}
				/// <summary>
				/// 取得目前包裝類別的型別。
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(8)]
				public global::VallaRel.Type GetWrappedType() {
					// base.GetType() is object.GetType() called on the wrapper itself. GetType
					// above hides it and reports the wrapped capture's type instead, so the two
					// methods return different types.
					return (global::VallaRel.Type)base.GetType();
				}
				[global::System.Runtime.InteropServices.DispId(9)]
				public object Unwrap() {
					return this._Capture;
				}
				[global::System.Runtime.InteropServices.DispId(10)]
				public VallaRel.IntPtr AsPointer() {
					return global::VallaRel.Common.ClrUtils.AsPointer(this._Capture);
				}
				[global::System.Runtime.InteropServices.DispId(11)]
				public global::VallaRel.ClrObject AsClrObject() {
					return global::VallaRel.Common.ClrUtils.AsClrObject(this._Capture);
				}
			}
		}
	}
}
