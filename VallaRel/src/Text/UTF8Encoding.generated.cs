/*
 * Wraps a System.Text.UTF8Encoding so UTF-8 conversion between text and bytes can be driven
 * through VallaRel types. CharArray, ByteArray and string arguments go to the held encoding, and
 * array results are cast back to VallaRel arrays. The constructor flags fix two things: whether
 * GetPreamble yields a byte order mark, and whether malformed input throws or is replaced.
 * Implicit conversions link the raw encoding, this wrapper and ClrObject, mapping null to null.
 * DispId values fix the COM dispatch identifiers.
 */
#pragma warning disable 1591

namespace VallaRel {
	namespace Text {
		/// <summary>
		/// 表示 Unicode 字元編碼，是 Unicode 轉換格式 8 位元 (UTF-8 格式)。
		/// </summary>
		public class UTF8Encoding : global::VallaRel.IClrObject {
			/// <summary>
			/// This is the only state, and the supplied reference is stored as given. A wrapper
			/// built around null throws NullReferenceException from every member.
			/// </summary>
			private global::System.Text.UTF8Encoding _UTF8Encoding;
			public UTF8Encoding(global::System.Text.UTF8Encoding uTF8Encoding) {
				this._UTF8Encoding = uTF8Encoding;
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF8Encoding"/> 類別的新執行個體。
			/// </summary>
			public UTF8Encoding() {
				// The defaults give no byte order mark from GetPreamble. Invalid bytes decode to
				// U+FFFD instead of throwing.
				this._UTF8Encoding = new global::System.Text.UTF8Encoding();
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF8Encoding"/> 類別的新執行個體。
			/// </summary>
			public UTF8Encoding(bool encoderShouldEmitUTF8Identifier) {
				// The identifier flag affects only GetPreamble. GetBytes and the other conversions
				// never add the mark to their output.
				this._UTF8Encoding = new global::System.Text.UTF8Encoding(encoderShouldEmitUTF8Identifier);
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF8Encoding"/> 類別的新執行個體。
			/// </summary>
			public UTF8Encoding(bool encoderShouldEmitUTF8Identifier, bool throwOnInvalidBytes) {
				// With throwOnInvalidBytes true, substitution stops. A malformed byte sequence
				// makes decoding throw DecoderFallbackException, and an unpaired surrogate makes
				// encoding throw EncoderFallbackException.
				this._UTF8Encoding = new global::System.Text.UTF8Encoding(encoderShouldEmitUTF8Identifier, throwOnInvalidBytes);
			}
			/// <summary>
			/// 初始化 <see cref="VallaRel.Text.UTF8Encoding"/> 類別的新執行個體。
			/// </summary>
			/// <param name="encoding">
			/// 要包裝的編碼。
			/// </param>
			public UTF8Encoding(global::VallaRel.Text.Encoding encoding) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Text.UTF8Encoding>(encoding)) {
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.Text.UTF8Encoding(global::System.Text.UTF8Encoding uTF8Encoding) {
				// Each conversion from a raw encoding builds a new wrapper, so two conversions of
				// one encoding give wrappers that differ by reference.
				if (uTF8Encoding != null) {
					return new global::VallaRel.Text.UTF8Encoding(uTF8Encoding);
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::System.Text.UTF8Encoding(global::VallaRel.Text.UTF8Encoding uTF8Encoding) {
				if (uTF8Encoding != null) {
					return uTF8Encoding._UTF8Encoding;
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.Text.UTF8Encoding(global::VallaRel.ClrObject rObject) {
				if (!(rObject == (global::VallaRel.ClrObject)null)) {
					// The cast throws InvalidCastException when the ClrObject holds a different
					// encoding, such as a UTF-7 one.
					return new global::VallaRel.Text.UTF8Encoding((global::System.Text.UTF8Encoding)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			/// <summary>
			/// Implicit operator
			/// </summary>
			public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Text.UTF8Encoding uTF8Encoding) {
				if (uTF8Encoding != null) {
					return global::VallaRel.Common.ClrUtils.AsClrObject(uTF8Encoding._UTF8Encoding);
				}
				return null;
			}
			///<summary> 取得目前編碼目體的 IANA 名稱。 </summary>
			[global::System.Runtime.InteropServices.DispId(0)]
			public string BodyName {
				get {
					return this._UTF8Encoding.BodyName;
				}
			}
			///<summary> 取得目前編碼的人類可讀取描述。 </summary>
			[global::System.Runtime.InteropServices.DispId(1)]
			public string EncodingName {
				get {
					return this._UTF8Encoding.EncodingName;
				}
			}
			///<summary> 取得目前編碼的 IANA 名稱，該名稱可在 MIME 標頭欄位、<meta> 標記和其他作用在編碼部份的伺服程式指示詞中使用。</summary>
			[global::System.Runtime.InteropServices.DispId(2)]
			public string HeaderName {
				get {
					return this._UTF8Encoding.HeaderName;
				}
			}
			///<summary> 取得目前編碼在頁面瀏覽器使用的 IANA 名稱。 </summary>
			[global::System.Runtime.InteropServices.DispId(3)]
			public string WebName {
				get {
					// For UTF-8, WebName is "utf-8" and CodePage is 65001.
					return this._UTF8Encoding.WebName;
				}
			}
			///<summary> 取得目前編碼作業系統所使用代碼頁的編號。 </summary>
			[global::System.Runtime.InteropServices.DispId(4)]
			public int WindowsCodePage {
				get {
					return this._UTF8Encoding.WindowsCodePage;
				}
			}
			///<summary> 取得一個值，表示系統用來顯示的瀏覽器，是否能於目前編碼中顯示內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(5)]
			public bool IsBrowserDisplay {
				get {
					return this._UTF8Encoding.IsBrowserDisplay;
				}
			}
			///<summary> 取得一個值，指出瀏覽器是否能於目前編碼中儲存內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(6)]
			public bool IsBrowserSave {
				get {
					return this._UTF8Encoding.IsBrowserSave;
				}
			}
			///<summary> 取得一個值，指出郵件和新聞客戶端，在使用目前編碼來顯示內容時，是否能顯示目前編碼。 </summary>
			[global::System.Runtime.InteropServices.DispId(7)]
			public bool IsMailNewsDisplay {
				get {
					return this._UTF8Encoding.IsMailNewsDisplay;
				}
			}
			///<summary> 取得一個值，指出郵件和新聞客戶端能否於目前編碼中儲存內容。 </summary>
			[global::System.Runtime.InteropServices.DispId(8)]
			public bool IsMailNewsSave {
				get {
					return this._UTF8Encoding.IsMailNewsSave;
				}
			}
			///<summary> 取得一個值，它指出目前編碼是使用同位檢查，一個標準的位元組擷取位元組，或使用雙位元組擷取結合兩個位元組的字元。</summary>
			[global::System.Runtime.InteropServices.DispId(9)]
			public bool IsSingleByte {
				get {
					return this._UTF8Encoding.IsSingleByte;
				}
			}
			///<summary> 當輸出編碼出現錯誤時，後援錯誤的方法會處理輸出編碼的錯誤。 </summary>
			[global::System.Runtime.InteropServices.DispId(10)]
			public global::VallaRel.Text.EncoderFallback EncoderFallback {
				get {
					// Returns whatever fallback the held encoding currently has. The constructor's
					// throwOnInvalidBytes flag chose between the replacement and exception kinds.
					return (global::VallaRel.Text.EncoderFallback)this._UTF8Encoding.EncoderFallback;
				}
				set {
					// Assigning a fallback replaces the behaviour the throwOnInvalidBytes flag
					// chose. The assignment throws InvalidOperationException if the held encoding
					// is read-only, as Encoding.UTF8 is, so call Clone first.
					this._UTF8Encoding.EncoderFallback = (global::System.Text.EncoderFallback)value;
				}
			}
			///<summary> 取得或設定流程解碼錯誤中的解碼錯誤處理物件。 </summary>
			[global::System.Runtime.InteropServices.DispId(11)]
			public global::VallaRel.Text.DecoderFallback DecoderFallback {
				get {
					return (global::VallaRel.Text.DecoderFallback)this._UTF8Encoding.DecoderFallback;
				}
				set {
					this._UTF8Encoding.DecoderFallback = (global::System.Text.DecoderFallback)value;
				}
			}
			///<summary> 取得指出目前編碼是否設為唯讀的值。 </summary>
			[global::System.Runtime.InteropServices.DispId(12)]
			public bool IsReadOnly {
				get {
					return this._UTF8Encoding.IsReadOnly;
				}
			}
			///<summary> 取得目前編碼物件的代碼頁名稱。</summary>
			[global::System.Runtime.InteropServices.DispId(13)]
			public int CodePage {
				get {
					return this._UTF8Encoding.CodePage;
				}
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(14)]
			public int GetByteCount(global::VallaRel.CharArray chars, int index, int count) {
				// Only chars[index] through chars[index + count - 1] are measured. A range past
				// the end of the array throws ArgumentOutOfRangeException.
				return this._UTF8Encoding.GetByteCount((char[])chars, index, count);
			}
			/// <summary>
			/// 計算指定的字串中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(15)]
			public int GetByteCount(string chars) {
				// For example, "aé€" counts 1 + 2 + 3 = 6 bytes. A surrogate pair takes 4 bytes
				// for its two chars.
				return this._UTF8Encoding.GetByteCount(chars);
			}
			/// <summary>
			/// 計算指定的字元指標中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(16)]
			public unsafe int GetByteCount(char* chars, int count) {
				// The caller must pin a buffer of at least count chars. Exactly count chars are
				// read.
				return this._UTF8Encoding.GetByteCount(chars, count);
			}
			/// <summary>
			/// 將指定的字串中的 Unicode 字元編碼至指定的位元組陣列中。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(17)]
			public int GetBytes(string s, int charIndex, int charCount, global::VallaRel.ByteArray bytes, int byteIndex) {
				// For example, encoding "é" at byteIndex 4 fills bytes[4] and bytes[5] and returns
				// 2. Too little room throws ArgumentException.
				return this._UTF8Encoding.GetBytes(s, charIndex, charCount, (byte[])bytes, byteIndex);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至指定的位元組陣列中。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(18)]
			public int GetBytes(global::VallaRel.CharArray chars, int charIndex, int charCount, global::VallaRel.ByteArray bytes, int byteIndex) {
				return this._UTF8Encoding.GetBytes((char[])chars, charIndex, charCount, (byte[])bytes, byteIndex);
			}
			/// <summary>
			/// 將指定的字元指標中的 Unicode 字元編碼至指定的位元組指標中。
			/// <returns>產生編碼位元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(19)]
			public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount) {
				// byteCount is the capacity behind bytes. The return value is the number of bytes
				// written.
				return this._UTF8Encoding.GetBytes(chars, charCount, bytes, byteCount);
			}
			/// <summary>
			/// 計算指定的位元組陣列中可編碼的所有位元組，產生之字元的字元計數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(20)]
			public int GetCharCount(global::VallaRel.ByteArray bytes, int index, int count) {
				// For example, the 6 bytes of "aé€" give a count of 3 chars.
				return this._UTF8Encoding.GetCharCount((byte[])bytes, index, count);
			}
			/// <summary>
			/// 計算指定的位元組指標中可編碼的所有位元組，產生之字元的字元計數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(21)]
			public unsafe int GetCharCount(byte* bytes, int count) {
				return this._UTF8Encoding.GetCharCount(bytes, count);
			}
			/// <summary>
			/// 將指定的位元組陣列中的位元組編碼至指定的字元陣列中。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(22)]
			public int GetChars(global::VallaRel.ByteArray bytes, int byteIndex, int byteCount, global::VallaRel.CharArray chars, int charIndex) {
				// Returns the number of chars written from charIndex onward. A target that is too
				// small throws ArgumentException.
				return this._UTF8Encoding.GetChars((byte[])bytes, byteIndex, byteCount, (char[])chars, charIndex);
			}
			/// <summary>
			/// 將指定的位元組指標中的位元組編碼至指定的字元指標中。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(23)]
			public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount) {
				return this._UTF8Encoding.GetChars(bytes, byteCount, chars, charCount);
			}
			/// <summary>
			/// 對指定之位元組陣列中的位元組序列 (從指定的位元元位置開始) 進行解碼，再將結果轉譯成一個字串。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(24)]
			public string GetString(global::VallaRel.ByteArray bytes, int index, int count) {
				// If the range ends in the middle of a multi-byte sequence, the partial sequence
				// counts as invalid. It becomes U+FFFD, or it throws when the encoding was built
				// with throwOnInvalidBytes true.
				return this._UTF8Encoding.GetString((byte[])bytes, index, count);
			}
			/// <summary>
			/// 取得可將 UTF-8 編碼位元組的區塊解碼為 Unicode 字元連續區塊之解碼器。
			/// <returns>UTF-8 編碼的解碼器。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(25)]
			public global::VallaRel.Text.Decoder GetDecoder() {
				// The Decoder carries an incomplete sequence into the next call. The two bytes of
				// "é" read in separate chunks therefore decode to one char, whereas calling
				// GetString on each chunk yields replacement characters.
				return (global::VallaRel.Text.Decoder)this._UTF8Encoding.GetDecoder();
			}
			/// <summary>
			/// 取得可將 Unicode 字元連續區塊編碼為 UTF-8 編碼位元組區塊之編碼器。
			/// <returns>UTF-8 編碼的編碼器。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(26)]
			public global::VallaRel.Text.Encoder GetEncoder() {
				return (global::VallaRel.Text.Encoder)this._UTF8Encoding.GetEncoder();
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數上限。
			/// <returns>指定的字元數為最大位元組計數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(27)]
			public int GetMaxByteCount(int charCount) {
				// With the default fallback this is (charCount + 1) * 3, so 10 chars give 33. The
				// extra char covers a surrogate carried over from an earlier encoder call. A
				// negative count throws ArgumentOutOfRangeException.
				return this._UTF8Encoding.GetMaxByteCount(charCount);
			}
			/// <summary>
			/// 計算在指定的位元組陣列中可解碼的所有位元組產生之字元的字元數上限。
			/// <returns>指定的位元組數為最大字元數。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(28)]
			public int GetMaxCharCount(int byteCount) {
				// With the default fallback this is byteCount + 1, so 10 bytes give 11.
				return this._UTF8Encoding.GetMaxCharCount(byteCount);
			}
			/// <summary>
			/// 傳回一個位元組陣列含 Unicode 位元組順序標記 (如果有的話)。
			/// <returns>根據此執行個體所編碼的結果位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(29)]
			public global::VallaRel.ByteArray GetPreamble() {
				// Returns the three-byte mark when the encoding was built with
				// encoderShouldEmitUTF8Identifier true, and an empty array otherwise.
				return (global::VallaRel.ByteArray)this._UTF8Encoding.GetPreamble();
			}
			/// <summary>
			/// 傳回指出這個執行個體是否等於特定物件的值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(30)]
			public override bool Equals(object value) {
				// Equality requires matching byte order mark settings and matching encoder and
				// decoder fallbacks. Two encodings that differ only in throwOnInvalidBytes are
				// therefore unequal.
				return this._UTF8Encoding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			/// <summary>
			/// 傳回指出這個執行個體是否等於 UTF-8 編碼的值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(31)]
			public bool Equals(global::VallaRel.ClrObject value) {
				return this._UTF8Encoding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			/// <summary>
			/// 傳回這個執行個體的雜湊碼。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(32)]
			public override int GetHashCode() {
				// Taken from the held encoding so it agrees with Equals.
				return this._UTF8Encoding.GetHashCode();
			}
			/// <summary>
			/// 建立目前 <see cref="VallaRel.Text.UTF8Encoding"/> 的複本。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(33)]
			public object Clone() {
				// The copy is writable even when the held encoding is read-only. Clone_ returns
				// the same kind of copy as a ClrObject.
				return this._UTF8Encoding.Clone();
			}
			/// <summary>
			/// 建立目前 <see cref="VallaRel.Text.UTF8Encoding"/> 的複本。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(34)]
			public global::VallaRel.ClrObject Clone_() {
				return global::VallaRel.Common.ClrUtils.AsClrObject(this._UTF8Encoding.Clone());
			}
			/// <summary>
			/// 計算指定的字元陣列中可編碼的所有字元，產生之位元組的位元組數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(35)]
			public int GetByteCount(global::VallaRel.CharArray chars) {
				return this._UTF8Encoding.GetByteCount((char[])chars);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至一個位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(36)]
			public global::VallaRel.ByteArray GetBytes(global::VallaRel.CharArray chars) {
				// The array is sized exactly to the encoded length, with no preamble.
				return (global::VallaRel.ByteArray)this._UTF8Encoding.GetBytes((char[])chars);
			}
			/// <summary>
			/// 將指定的字元陣列中的 Unicode 字元編碼至一個位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(37)]
			public global::VallaRel.ByteArray GetBytes(global::VallaRel.CharArray chars, int index, int count) {
				return (global::VallaRel.ByteArray)this._UTF8Encoding.GetBytes((char[])chars, index, count);
			}
			/// <summary>
			/// 將指定的字串編碼至位元組陣列中。
			/// <returns>包含結果編碼位元組的位元組陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(38)]
			public global::VallaRel.ByteArray GetBytes(string s) {
				return (global::VallaRel.ByteArray)this._UTF8Encoding.GetBytes(s);
			}
			/// <summary>
			/// 計算指定的位元組陣列中可解碼的所有位元組，產生之字元的字元數。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(39)]
			public int GetCharCount(global::VallaRel.ByteArray bytes) {
				return this._UTF8Encoding.GetCharCount((byte[])bytes);
			}
			/// <summary>
			/// 將指定位元組陣列中的位元組解碼為一個字元陣列。
			/// <returns>包含結果解碼字元的字元陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(40)]
			public global::VallaRel.CharArray GetChars(global::VallaRel.ByteArray bytes) {
				// Invalid bytes follow the same replace-or-throw rule as GetString.
				return (global::VallaRel.CharArray)this._UTF8Encoding.GetChars((byte[])bytes);
			}
			/// <summary>
			/// 將指定位元組陣列中的位元組解碼為一個字元陣列。
			/// <returns>包含結果解碼字元的字元陣列。</returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(41)]
			public global::VallaRel.CharArray GetChars(global::VallaRel.ByteArray bytes, int index, int count) {
				return (global::VallaRel.CharArray)this._UTF8Encoding.GetChars((byte[])bytes, index, count);
			}
			/// <summary>
			/// 傳回指出此編碼是否一律會正規化之值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(42)]
			public bool IsAlwaysNormalized() {
				// The parameterless form checks Normalization Form C.
				return this._UTF8Encoding.IsAlwaysNormalized();
			}
			/// <summary>
			/// 傳回指出此編碼是否一律會正規化指定正規化表單之值。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(43)]
			public bool IsAlwaysNormalized(global::System.Text.NormalizationForm form) {
				return this._UTF8Encoding.IsAlwaysNormalized(form);
			}
			/// <summary>
			/// 對含有一個位元組陣列中位元組序列的指定范圍進行解碼，並將結果轉換成一個字串。
			/// <returns>
			/// String，該字串包含指定位元組序列的解碼結果。
			/// </returns>
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(44)]
			public string GetString(global::VallaRel.ByteArray bytes) {
				// A leading byte order mark in the input is not stripped; it decodes to U+FEFF at
				// the start of the string.
				return this._UTF8Encoding.GetString((byte[])bytes);
			}
			/// <summary>
			/// 傳回表示目前物件的字串。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(45)]
			public override string ToString() {
				return this._UTF8Encoding.ToString();
			}
			/// <summary>
			/// 將此 <see cref="VallaRel.Text.UTF8Encoding"/> 類別轉換為 Text.Encoding。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(46)]
			public global::VallaRel.Text.Encoding AsEncoding() {
				// Passes the held encoding to ClrUtils.Wrap typed as Encoding, for use where the
				// base Encoding wrapper is expected.
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Text.Encoding>(this._UTF8Encoding);
			}
			/// <summary>
			/// 將此 <see cref="VallaRel.Text.UTF8Encoding"/> 類別轉換為 ICloneable。
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(47)]
			public global::VallaRel.ICloneable AsICloneable() {
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ICloneable>(this._UTF8Encoding);
			}
            /// <summary>
            /// 取得目前型別的狀態類型。
            /// </summary>
			[global::System.Runtime.InteropServices.DispId(48)]
			public global::VallaRel.Type GetType() {
				return (global::VallaRel.Type)this._UTF8Encoding.GetType();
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
				// Returns the held encoding itself, so setting fallbacks on the result changes
				// this wrapper too.
				return this._UTF8Encoding;
			}
			[global::System.Runtime.InteropServices.DispId(51)]
			public VallaRel.IntPtr AsPointer() {
				return global::VallaRel.Common.ClrUtils.AsPointer(this._UTF8Encoding);
			}
			[global::System.Runtime.InteropServices.DispId(52)]
			public global::VallaRel.ClrObject AsClrObject() {
				return global::VallaRel.Common.ClrUtils.AsClrObject(this._UTF8Encoding);
			}
		}
	}
}
