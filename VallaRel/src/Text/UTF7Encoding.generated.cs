/*
 * Wraps a System.Text.UTF7Encoding so UTF-7 encoding and decoding can be driven through VallaRel
 * types. CharArray and ByteArray arguments are cast to CLR arrays, each call forwards to the held
 * encoding, and array results are cast back. The constructors either create a new CLR encoding or
 * adopt an existing one. The implicit conversions link the raw encoding, this wrapper and
 * ClrObject, mapping null to null. Fallback settings live on the held encoding, so any object
 * holding the same instance sees changes made through another. DispId values fix the COM dispatch
 * identifiers of the members.
 */
#pragma warning disable 1591

namespace VallaRel {
	namespace Text {
		/// <summary>
		/// 表示 UTF-7 格式的字元編碼。
		/// </summary>
		public class UTF7Encoding : global::VallaRel.IClrObject {
			/// <summary>
			/// This is the only state, and the supplied reference is stored as given. Members use
			/// it unchecked, so a null here surfaces as NullReferenceException.
			/// </summary>
			private global::System.Text.UTF7Encoding _UTF7Encoding;
			public UTF7Encoding(global::System.Text.UTF7Encoding uTF7Encoding) {
				this._UTF7Encoding = uTF7Encoding;
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF7Encoding"/> 類別的新執行個體。
			/// </summary>
			public UTF7Encoding() {
				// A default UTF-7 encoding does not allow optional direct characters. Characters
				// such as '!' or '#' are therefore written in the base64-shifted form instead of
				// as single bytes.
				this._UTF7Encoding = new global::System.Text.UTF7Encoding();
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF7Encoding"/> 類別的新執行個體。
			/// </summary>
			public UTF7Encoding(bool allowOptionals) {
				// When allowOptionals is true, the optional characters are written as themselves.
				// For the same text, GetByteCount can then return less than it does with the
				// default constructor.
				this._UTF7Encoding = new global::System.Text.UTF7Encoding(allowOptionals);
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF7Encoding"/> 類別的新執行個體。
			/// </summary>
			/// <param name="encoding">
			/// 要包裝的編碼。
			/// </param>
			public UTF7Encoding(global::VallaRel.Text.Encoding encoding) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Text.UTF7Encoding>(encoding)) {
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.Text.UTF7Encoding(global::System.Text.UTF7Encoding uTF7Encoding) {
				// Each conversion from a raw encoding builds a new wrapper. Converting the same
				// encoding twice gives two wrappers that differ by reference but compare equal
				// through Equals.
				if (uTF7Encoding != null) {
					return new global::VallaRel.Text.UTF7Encoding(uTF7Encoding);
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::System.Text.UTF7Encoding(global::VallaRel.Text.UTF7Encoding uTF7Encoding) {
				if (uTF7Encoding != null) {
					return uTF7Encoding._UTF7Encoding;
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.Text.UTF7Encoding(global::VallaRel.ClrObject rObject) {
				if (!(rObject == (global::VallaRel.ClrObject)null)) {
					// The ClrObject-typed null makes any ClrObject equality operator apply. The
					// cast throws InvalidCastException when the held object is a different
					// encoding, including a UTF-8 one.
					return new global::VallaRel.Text.UTF7Encoding((global::System.Text.UTF7Encoding)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Text.UTF7Encoding uTF7Encoding) {
				if (uTF7Encoding != null) {
					return global::VallaRel.Common.ClrUtils.AsClrObject(uTF7Encoding._UTF7Encoding);
				}
				return null;
			}
			///<summary> 取得目前編碼目體的 IANA 名稱</summary>
			[global::System.Runtime.InteropServices.DispId(0)]
			public string BodyName {
				get {
					return this._UTF7Encoding.BodyName;
				}
			}
			///<summary> 取得目前編碼的人類可讀取描述。 </summary>
			[global::System.Runtime.InteropServices.DispId(1)]
			public string EncodingName {
				get {
					return this._UTF7Encoding.EncodingName;
				}
			}
			///<summary> 取得目前編碼的 IANA 名稱，該名稱可在 MIME 標頭欄位、<meta> 標記和其他作用在編碼部份的伺服程式指示詞中使用。 </summary>
			[global::System.Runtime.InteropServices.DispId(2)]
			public string HeaderName {
				get {
					return this._UTF7Encoding.HeaderName;
				}
			}
			///<summary> 取得目前編碼在頁面瀏覽器使用的 IANA 名稱。 </summary>
			[global::System.Runtime.InteropServices.DispId(3)]
			public string WebName {
				get {
					// For UTF-7, WebName is "utf-7". Like the other name properties here, it is
					// read-only.
					return this._UTF7Encoding.WebName;
				}
			}
			///<summary> 取得目前編碼作業系統所使用代碼頁的編號。 </summary>
			[global::System.Runtime.InteropServices.DispId(4)]
			public int WindowsCodePage {
				get {
					return this._UTF7Encoding.WindowsCodePage;
				}
			}
			///<summary> 取得一個值，表示系統用來顯示的瀏覽器，是否能於目前編碼中顯示內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(5)]
			public bool IsBrowserDisplay {
				get {
					return this._UTF7Encoding.IsBrowserDisplay;
				}
			}
			///<summary> 取得一個值，指出瀏覽器是否能於目前編碼中儲存內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(6)]
			public bool IsBrowserSave {
				get {
					return this._UTF7Encoding.IsBrowserSave;
				}
			}
			///<summary> 取得一個值，指出郵件和新聞客戶端，在使用目前編碼來顯示內容時，是否能顯示目前編碼。 </summary>
			[global::System.Runtime.InteropServices.DispId(7)]
			public bool IsMailNewsDisplay {
				get {
					return this._UTF7Encoding.IsMailNewsDisplay;
				}
			}
			///<summary> 取得一個值，指出郵件和新聞客戶端能否於目前編碼中儲存內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(8)]
			public bool IsMailNewsSave {
				get {
					return this._UTF7Encoding.IsMailNewsSave;
				}
			}
			///<summary> 取得一個值，它指出目前編碼是使用同位檢查，一個標準的位元組擷取位元組，或使用雙位元組擷取結合兩個位元組的字元。 </summary>
			[global::System.Runtime.InteropServices.DispId(9)]
			public bool IsSingleByte {
				get {
					return this._UTF7Encoding.IsSingleByte;
				}
			}
			///<summary> 當輸出編碼出現錯誤時，後援錯誤的方法會處理輸出編碼的錯誤。 </summary>
			[global::System.Runtime.InteropServices.DispId(10)]
			public global::VallaRel.Text.EncoderFallback EncoderFallback {
				get {
					// The getter converts the CLR fallback into the VallaRel fallback type. The
					// encoder fallback decides what replaces characters that cannot be encoded,
					// such as an unpaired surrogate.
					return (global::VallaRel.Text.EncoderFallback)this._UTF7Encoding.EncoderFallback;
				}
				set {
					// Setting throws InvalidOperationException when the held encoding is
					// read-only, as the shared Encoding.UTF7 instance is. Clone gives a writable
					// copy whose fallbacks can be changed.
					this._UTF7Encoding.EncoderFallback = (global::System.Text.EncoderFallback)value;
				}
			}
			///<summary> 取得或設定流程解碼錯誤中的解碼錯誤處理物件。 </summary>
			[global::System.Runtime.InteropServices.DispId(11)]
			public global::VallaRel.Text.DecoderFallback DecoderFallback {
				get {
					return (global::VallaRel.Text.DecoderFallback)this._UTF7Encoding.DecoderFallback;
				}
				set {
					this._UTF7Encoding.DecoderFallback = (global::System.Text.DecoderFallback)value;
				}
			}
			///<summary> 取得指出目前編碼是否設為唯讀的值。 </summary>
			[global::System.Runtime.InteropServices.DispId(12)]
			public bool IsReadOnly {
				get {
					return this._UTF7Encoding.IsReadOnly;
				}
			}
			///<summary> 取得目前編碼物件的代碼頁名稱。</summary>
			[global::System.Runtime.InteropServices.DispId(13)]
			public int CodePage {
				get {
					// For UTF-7 this is 65000.
					return this._UTF7Encoding.CodePage;
				}
			}
			/// <summary>
			/// 傳回指出這個執行個體是否等於特定物件的值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(14)]
			public override bool Equals(object value) {
				// Two UTF-7 encodings are equal when their optional-character setting and both
				// fallbacks match. The argument passes through ClrUtils.UnwrapObject before the
				// comparison.
				return this._UTF7Encoding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			/// <summary>
			/// 傳回指出這個執行個體是否等於 UTF-7 編碼的值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(15)]
			public bool Equals(global::VallaRel.ClrObject value) {
				return this._UTF7Encoding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			/// <summary>
			/// 傳回這個執行個體的雜湊碼。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(16)]
			public override int GetHashCode() {
				// The hash comes from the held encoding, which keeps it consistent with Equals.
				return this._UTF7Encoding.GetHashCode();
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(17)]
			public int GetByteCount(global::VallaRel.CharArray chars, int index, int count) {
				// Counts only chars[index] through chars[index + count - 1]. For example, index 2
				// and count 3 on a 10-char array measure elements 2, 3 and 4. A range that runs
				// past the end of the array throws ArgumentOutOfRangeException.
				return this._UTF7Encoding.GetByteCount((char[])chars, index, count);
			}
			/// <summary>
			/// 計算指定的字串中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(18)]
			public int GetByteCount(string s) {
				// A plain letter costs one byte. A character outside the direct set is written
				// inside a '+' shifted base64 run and costs more than one byte.
				return this._UTF7Encoding.GetByteCount(s);
			}
			/// <summary>
			/// 計算指定的字元指標中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(19)]
			public unsafe int GetByteCount(char* chars, int count) {
				// The pointer overloads need an unsafe context and a buffer, pinned by the caller,
				// that holds at least count chars. Exactly count chars are read, with no stop at a
				// terminator.
				return this._UTF7Encoding.GetByteCount(chars, count);
			}
			/// <summary>
			/// 將指定字串完全編碼到指定的位元組陣列。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(20)]
			public int GetBytes(string s, int charIndex, int charCount, global::VallaRel.ByteArray bytes, int byteIndex) {
				// Writes into bytes from byteIndex onward and returns how many bytes it wrote.
				// Size the target with GetByteCount or GetMaxByteCount first, because too little
				// room throws ArgumentException rather than truncating.
				return this._UTF7Encoding.GetBytes(s, charIndex, charCount, (byte[])bytes, byteIndex);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至指定的位元組陣列中。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(21)]
			public int GetBytes(global::VallaRel.CharArray chars, int charIndex, int charCount, global::VallaRel.ByteArray bytes, int byteIndex) {
				return this._UTF7Encoding.GetBytes((char[])chars, charIndex, charCount, (byte[])bytes, byteIndex);
			}
			/// <summary>
			/// 將指定的字元指標中的 Unicode 字元編碼至指定的位元組指標中。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(22)]
			public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount) {
				// byteCount is the capacity behind bytes. The return value is the number of bytes
				// actually written, which can be fewer.
				return this._UTF7Encoding.GetBytes(chars, charCount, bytes, byteCount);
			}
			/// <summary>
			/// 計算指定的位元組陣列中可編碼的所有位元組，產生之字元的字元計數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(23)]
			public int GetCharCount(global::VallaRel.ByteArray bytes, int index, int count) {
				// The decode-side counterpart of GetByteCount over bytes[index] through
				// bytes[index + count - 1]. It sizes the char buffer before a call to GetChars.
				return this._UTF7Encoding.GetCharCount((byte[])bytes, index, count);
			}
			/// <summary>
			/// 計算指定的位元組指標中可編碼的所有位元組，產生之字元的字元計數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(24)]
			public unsafe int GetCharCount(byte* bytes, int count) {
				return this._UTF7Encoding.GetCharCount(bytes, count);
			}
			/// <summary>
			/// 將指定的位元組陣列中的位元組編碼至指定的字元陣列中。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(25)]
			public int GetChars(global::VallaRel.ByteArray bytes, int byteIndex, int byteCount, global::VallaRel.CharArray chars, int charIndex) {
				// Decodes into chars from charIndex onward and returns the number of chars
				// written. As with GetBytes, a target that is too small throws ArgumentException.
				return this._UTF7Encoding.GetChars((byte[])bytes, byteIndex, byteCount, (char[])chars, charIndex);
			}
			/// <summary>
			/// 將指定的位元組指標中的位元組編碼至指定的字元指標中。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(26)]
			public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount) {
				return this._UTF7Encoding.GetChars(bytes, byteCount, chars, charCount);
			}
			/// <summary>
			/// 對指定之位元組陣列中的位元組序列 (從指定的位元元位置開始) 進行解碼，再將結果轉譯成一個字串。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(27)]
			public string GetString(global::VallaRel.ByteArray bytes, int index, int count) {
				// The bytes passed to one call are treated as complete, so a shifted run cut
				// across two buffers is not carried into the next call.
				return this._UTF7Encoding.GetString((byte[])bytes, index, count);
			}
			/// <summary>
			/// 取得可將 UTF-7 編碼位元組的區塊解碼為 Unicode 字元連續區塊之解碼器。
			/// <returns>UTF-7 編碼的解碼器。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(28)]
			public global::VallaRel.Text.Decoder GetDecoder() {
				// Decoder and Encoder keep partial state between calls. Use them when UTF-7 data
				// arrives in pieces that can split a shifted run.
				return (global::VallaRel.Text.Decoder)this._UTF7Encoding.GetDecoder();
			}
			/// <summary>
			/// 取得可將 Unicode 字元連續區塊編碼為 UTF-7 編碼位元組區塊之編碼器。
			/// <returns>UTF-7 編碼的編碼器。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(29)]
			public global::VallaRel.Text.Encoder GetEncoder() {
				return (global::VallaRel.Text.Encoder)this._UTF7Encoding.GetEncoder();
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數上限。
			/// <returns>指定的字元數為最大位元組計數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(30)]
			public int GetMaxByteCount(int charCount) {
				// Returns an upper bound for any input of charCount characters, so a buffer can be
				// sized without scanning the text. A negative charCount throws
				// ArgumentOutOfRangeException.
				return this._UTF7Encoding.GetMaxByteCount(charCount);
			}
			/// <summary>
			/// 計算在指定的位元組陣列中可解碼的所有位元組產生之字元的字元數上限。
			/// <returns>指定的位元組數為最大字元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(31)]
			public int GetMaxCharCount(int byteCount) {
				return this._UTF7Encoding.GetMaxCharCount(byteCount);
			}
			/// <summary>
			/// 傳回一個空的位元組陣列。
			/// <returns>
			/// 空的位元組陣列。
			/// </returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(32)]
			public global::VallaRel.ByteArray GetPreamble() {
				// UTF-7 has no byte order mark, so a caller writing a stream has nothing to put
				// before the data.
				return (global::VallaRel.ByteArray)this._UTF7Encoding.GetPreamble();
			}
			/// <summary>
			/// 建立目前 <see cref="VallaRel.Text.UTF7Encoding"/> 的複本。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(33)]
			public object Clone() {
				// The copy is a separate, writable encoding returned as a raw object. Clone_
				// returns the same kind of copy as a ClrObject.
				return this._UTF7Encoding.Clone();
			}
			/// <summary>
			/// 建立目前 <see cref="VallaRel.Text.UTF7Encoding"/> 的複本。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(34)]
			public global::VallaRel.ClrObject Clone_() {
				return global::VallaRel.Common.ClrUtils.AsClrObject(this._UTF7Encoding.Clone());
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(35)]
			public int GetByteCount(global::VallaRel.CharArray chars) {
				return this._UTF7Encoding.GetByteCount((char[])chars);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至一個位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(36)]
			public global::VallaRel.ByteArray GetBytes(global::VallaRel.CharArray chars) {
				// Allocates an array sized exactly to the encoded length. No preamble is ever
				// prepended.
				return (global::VallaRel.ByteArray)this._UTF7Encoding.GetBytes((char[])chars);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至一個位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(37)]
			public global::VallaRel.ByteArray GetBytes(global::VallaRel.CharArray chars, int index, int count) {
				return (global::VallaRel.ByteArray)this._UTF7Encoding.GetBytes((char[])chars, index, count);
			}
			/// <summary>
			/// 將指定的字串編碼至位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(38)]
			public global::VallaRel.ByteArray GetBytes(string s) {
				return (global::VallaRel.ByteArray)this._UTF7Encoding.GetBytes(s);
			}
			/// <summary>
			/// 計算指定的位元組陣列中可解碼的所有位元組，產生之字元的字元數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(39)]
			public int GetCharCount(global::VallaRel.ByteArray bytes) {
				return this._UTF7Encoding.GetCharCount((byte[])bytes);
			}
			/// <summary>
			///  將指定位元組陣列中的位元組解碼為一個字元陣列。
			/// <returns>包含結果解碼字元的字元陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(40)]
			public global::VallaRel.CharArray GetChars(global::VallaRel.ByteArray bytes) {
				return (global::VallaRel.CharArray)this._UTF7Encoding.GetChars((byte[])bytes);
			}
			/// <summary>
			/// 將指定位元組陣列中的位元組解碼為一個字元陣列。
			/// <returns>包含結果解碼字元的字元陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(41)]
			public global::VallaRel.CharArray GetChars(global::VallaRel.ByteArray bytes, int index, int count) {
				return (global::VallaRel.CharArray)this._UTF7Encoding.GetChars((byte[])bytes, index, count);
			}
			/// <summary>
			/// 傳回指出此編碼是否一律會正規化之值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(42)]
			public bool IsAlwaysNormalized() {
				// The parameterless form checks Normalization Form C.
				return this._UTF7Encoding.IsAlwaysNormalized();
			}
			/// <summary>
			/// 傳回指出此編碼是否一律會正規化指定正規化表單之值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(43)]
			public bool IsAlwaysNormalized(global::System.Text.NormalizationForm form) {
				// NormalizationForm is the CLR enum itself, taken without a VallaRel wrapper.
				return this._UTF7Encoding.IsAlwaysNormalized(form);
			}
			/// <summary>
			/// 對含有一個位元組陣列中位元組序列的指定范圍進行解碼，並將結果轉換成一個字串。
			/// <returns>String，該字串包含指定位元組序列的解碼結果。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(44)]
			public string GetString(global::VallaRel.ByteArray bytes) {
				return this._UTF7Encoding.GetString((byte[])bytes);
			}
			/// <summary>
			/// 傳回表示目前物件的字串。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(45)]
			public override string ToString() {
				return this._UTF7Encoding.ToString();
			}
			/// <summary>
			/// 將此 <see cref="VallaRel.Text.UTF7Encoding"/> 類別轉換為 Text.Encoding。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(46)]
			public global::VallaRel.Text.Encoding AsEncoding() {
				// Passes the held encoding to ClrUtils.Wrap typed as Encoding, so it can be used
				// where the base Encoding wrapper is expected.
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Text.Encoding>(this._UTF7Encoding);
			}
			/// <summary>
			/// 將此 <see cref="VallaRel.Text.UTF7Encoding"/> 類別轉換為 ICloneable。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(47)]
			public global::VallaRel.ICloneable AsICloneable() {
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ICloneable>(this._UTF7Encoding);
			}
            /// <summary>
            /// 取得目前型別的狀態類型。
            /// </summary>
			[global::System.Runtime.InteropServices.DispId(48)]
			public global::VallaRel.Type GetType() {
				return (global::VallaRel.Type)this._UTF7Encoding.GetType();
			}
            /// <summary>
            /// 取得目前包裝類別的型別。
            /// </summary>
			[global::System.Runtime.InteropServices.DispId(49)]
			public global::VallaRel.Type GetWrappedType() {
				// Returns the wrapper's own type through object.GetType(). GetType above hides
				// that method and reports the wrapped encoding's type.
				return (global::VallaRel.Type)base.GetType();
			}
			[global::System.Runtime.InteropServices.DispId(50)]
			public object Unwrap() {
				// Returns the held encoding itself. Changes made on the returned object, such as
				// new fallbacks, also apply to this wrapper.
				return this._UTF7Encoding;
			}
			[global::System.Runtime.InteropServices.DispId(51)]
			public VallaRel.IntPtr AsPointer() {
				return global::VallaRel.Common.ClrUtils.AsPointer(this._UTF7Encoding);
			}
			[global::System.Runtime.InteropServices.DispId(52)]
			public global::VallaRel.ClrObject AsClrObject() {
				return global::VallaRel.Common.ClrUtils.AsClrObject(this._UTF7Encoding);
			}
		}
	}
}
