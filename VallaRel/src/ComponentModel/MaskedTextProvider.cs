using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
	/// <summary>
	/// Wraps a framework MaskedTextProvider for COM automation. All state lives in the wrapped
	/// instance; this class keeps none of its own. The DispIds are the binding contract for
	/// late-bound callers, and each overload has its own DispId because COM dispatch has no
	/// overloading. Changing any number breaks existing callers.
	/// </summary>
	public class MaskedTextProvider : IClrObject {
		/// <summary>
		/// Adopts the framework instance without copying it. Edits made through this wrapper are
		/// visible to any other code holding the same provider, and the reverse. A null argument is
		/// stored and fails on first member use.
		/// </summary>
		public MaskedTextProvider(global::System.ComponentModel.MaskedTextProvider maskedTextProvider) {
			_MaskedTextProvider = maskedTextProvider;
		}
		public MaskedTextProvider(string mask) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask);
		}
		public MaskedTextProvider(string mask, bool restrictToAscii) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, restrictToAscii);
		}
		/// <summary>
		/// culture is the VallaRel CultureInfo type; passing it to the framework constructor relies
		/// on that type converting to System.Globalization.CultureInfo. The Culture getter needs
		/// the reverse conversion.
		/// </summary>
		public MaskedTextProvider(string mask, CultureInfo culture) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, culture);
		}
		public MaskedTextProvider(string mask, CultureInfo culture, bool restrictToAscii) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, culture, restrictToAscii);
		}
		public MaskedTextProvider(string mask, Char passwordChar, bool allowPromptAsInput) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, passwordChar, allowPromptAsInput);
		}
		public MaskedTextProvider(string mask, CultureInfo culture, Char passwordChar, bool allowPromptAsInput) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, culture, passwordChar, allowPromptAsInput);
		}
		/// <summary>
		/// The full overload; the shorter constructors each leave some of these settings at the
		/// framework defaults.
		/// </summary>
		public MaskedTextProvider(string mask, CultureInfo culture, bool allowPromptAsInput, Char promptChar, Char passwordChar, bool restrictToAscii) {
			_MaskedTextProvider = new global::System.ComponentModel.MaskedTextProvider(mask, culture, allowPromptAsInput, promptChar, passwordChar, restrictToAscii);
		}
		private global::System.ComponentModel.MaskedTextProvider _MaskedTextProvider;

		/// <summary>
		/// The framework object is wrapped as is, with no copy, so property setters change state
		/// that every other holder of the same framework object sees. A null source gives a null
		/// wrapper, so null passes through unchanged for COM callers.
		/// </summary>
		public static implicit operator MaskedTextProvider(global::System.ComponentModel.MaskedTextProvider maskedTextProvider) {
			if(maskedTextProvider != null) { return new MaskedTextProvider(maskedTextProvider); }
			return null;
		}
		public static implicit operator global::System.ComponentModel.MaskedTextProvider(MaskedTextProvider maskedTextProvider) {
			if(maskedTextProvider != null) {
				return maskedTextProvider._MaskedTextProvider;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject around any other type throws
		/// InvalidCastException, not null.
		/// </summary>
		public static implicit operator MaskedTextProvider(ClrObject rObject) {
			if(rObject != null) {
				return new MaskedTextProvider((global::System.ComponentModel.MaskedTextProvider)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// Gives the wrapped framework provider to the ClrObject, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(MaskedTextProvider maskedTextProvider) {
			if(maskedTextProvider != null) {
				return ClrUtils.AsClrObject(maskedTextProvider._MaskedTextProvider);
			}
			return null;
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// prompt
		/// character
		/// is
		/// accepted
		/// as
		/// valid
		/// input.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// the
		/// prompt
		/// character
		/// can
		/// be
		/// entered
		/// as
		/// input;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </value>
		[DispId(0)]
		public bool AllowPromptAsInput {
			get {
				return
					_MaskedTextProvider.AllowPromptAsInput;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// count
		/// of
		/// assigned
		/// editable
		/// positions
		/// in
		/// the
		/// mask
		/// made
		/// when
		/// calling
		/// the
		/// Add,
		/// Insert,
		/// Remove,
		/// and
		/// Replace
		/// methods
		/// or
		/// setting
		/// the
		/// Text
		/// property.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// count
		/// of
		/// editable
		/// positions
		/// in
		/// the
		/// mask
		/// that
		/// have
		/// been
		/// assigned
		/// a
		/// valid
		/// user
		/// input
		/// value.</para>
		/// </value>
		[DispId(1)]
		public int AssignedEditPositionCount {
			get {
				return
					_MaskedTextProvider.AssignedEditPositionCount;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// count
		/// of
		/// available
		/// assignable
		/// positions
		/// in
		/// the
		/// provided
		/// mask.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// count
		/// of
		/// editable
		/// positions
		/// in
		/// the
		/// mask
		/// that
		/// have
		/// not
		/// been
		/// assigned
		/// a
		/// valid
		/// user
		/// input
		/// value.</para>
		/// </value>
		[DispId(2)]
		public int AvailableEditPositionCount {
			get {
				return
					_MaskedTextProvider.AvailableEditPositionCount;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// culture
		/// currently
		/// in
		/// use.
		/// This
		/// property
		/// is
		/// read-only.
		/// To
		/// set
		/// the
		/// value
		/// of
		/// this
		/// property
		/// and
		/// the
		/// proper
		/// validation
		/// culture,
		/// use
		/// the
		/// MaskedTextBox.Culture
		/// property,
		/// which
		/// sets
		/// the
		/// culture
		/// of
		/// its
		/// underlying
		/// mask
		/// provider.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// culture
		/// currently
		/// in
		/// use
		/// to
		/// validate
		/// user
		/// input.</para>
		/// </value>
		/// <remarks>
		/// <para>To
		/// set
		/// the
		/// value
		/// of
		/// this
		/// property
		/// and
		/// the
		/// proper
		/// validation
		/// culture,
		/// use
		/// the
		/// MaskedTextBox.Culture
		/// property,
		/// which
		/// sets
		/// the
		/// culture
		/// of
		/// its
		/// underlying
		/// mask
		/// provider.</para>
		/// </remarks>
		[DispId(3)]
		public CultureInfo Culture {
			// The framework culture is converted to the VallaRel CultureInfo type on every read.
			// The property is read-only because the culture can only be chosen at construction.
			get {
				return
					_MaskedTextProvider.Culture;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// count
		/// of
		/// editable
		/// positions
		/// in
		/// the
		/// provided
		/// mask.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// count
		/// of
		/// editable
		/// input
		/// positions
		/// in
		/// the
		/// mask.</para>
		/// </value>
		[DispId(4)]
		public int EditPositionCount {
			get {
				return
					_MaskedTextProvider.EditPositionCount;
			}
		}

		/// <summary>
		/// <para>Returns
		/// an
		/// enumerator
		/// for
		/// the
		/// assignable
		/// editable
		/// positions
		/// of
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />.</para>
		/// </summary>
		/// <value>
		/// <para>An
		/// enumerator
		/// that
		/// iterates
		/// each
		/// assignable
		/// editable
		/// position
		/// of
		/// the
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> instance.
		/// If
		/// there
		/// are
		/// no
		/// assignable
		/// positions
		/// found,
		/// the
		/// <see
		/// cref="P:System.ComponentModel.MaskedTextProvider.EditPositions" /> property
		/// returns
		/// a
		/// valid
		/// enumerator,
		/// but
		/// its
		/// <see
		/// cref="M:System.Collections.IEnumerator.MoveNext" /> method
		/// returns
		/// <c>false</c>.</para>
		/// </value>
		[DispId(5)]
		public Collections.IEnumerator EditPositions {
			// The framework enumerator is wrapped on each read, so every access starts a fresh
			// enumeration over the edit positions.
			get {
				return
					ClrUtils.Wrap<Collections.IEnumerator>(_MaskedTextProvider.EditPositions);
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// literals
		/// and
		/// prompts
		/// are
		/// included
		/// in
		/// the
		/// string
		/// returned
		/// from
		/// the
		/// &lt;see
		/// cref="M:System.ComponentModel.MaskedTextProvider.ToString">ToString&lt;/see>
		/// method.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// literals
		/// and
		/// prompts
		/// are
		/// included
		/// in
		/// the
		/// masking
		/// output;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>true</c>.</para>
		/// </value>
		[DispId(6)]
		public bool IncludeLiterals {
			get {
				return
					_MaskedTextProvider.IncludeLiterals;
			}
			set {
				_MaskedTextProvider.IncludeLiterals = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// prompt
		/// character
		/// is
		/// included
		/// in
		/// the
		/// formatted
		/// string
		/// returned
		/// from
		/// the
		/// &lt;see
		/// cref="M:System.ComponentModel.MaskedTextProvider.ToString">ToString&lt;/see>
		/// method.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// to
		/// include
		/// prompt
		/// characters;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>true</c>.</para>
		/// </value>
		[DispId(7)]
		public bool IncludePrompt {
			get {
				return
					_MaskedTextProvider.IncludePrompt;
			}
			set {
				_MaskedTextProvider.IncludePrompt = value;
			}
		}

		/// <summary>Gets a value indicating whether the specified mask contains only ASCII characters.</summary>
		[DispId(8)]
		public bool AsciiOnly {
			get {
				return
					_MaskedTextProvider.AsciiOnly;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> implements
		/// password
		/// protection
		/// for
		/// user
		/// input.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// password
		/// character
		/// protection
		/// is
		/// enabled;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>false</c>.</para>
		/// </value>
		[DispId(9)]
		public bool IsPassword {
			get {
				return
					_MaskedTextProvider.IsPassword;
			}
			set {
				_MaskedTextProvider.IsPassword = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// position
		/// of
		/// the
		/// last
		/// assigned
		/// editable
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// position
		/// of
		/// the
		/// last
		/// assigned
		/// position
		/// in
		/// the
		/// mask.
		/// If
		/// no
		/// character
		/// has
		/// been
		/// assigned
		/// to
		/// an
		/// editable
		/// position,
		/// the
		/// value
		/// returned
		/// is
		/// <see
		/// cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" />.
		/// The
		/// index
		/// starts
		/// at
		/// zero.</para>
		/// </value>
		[DispId(10)]
		public int LastAssignedPosition {
			get {
				return
					_MaskedTextProvider.LastAssignedPosition;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// length
		/// of
		/// the
		/// mask
		/// without
		/// regard
		/// to
		/// the
		/// <see
		/// cref="P:System.ComponentModel.MaskedTextProvider.IncludePrompt" /> and
		/// <see
		/// cref="P:System.ComponentModel.MaskedTextProvider.IncludeLiterals" /> properties
		/// as
		/// they
		/// apply
		/// to
		/// the
		/// output
		/// string.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// length
		/// of
		/// the
		/// input
		/// mask.</para>
		/// </value>
		[DispId(11)]
		public int Length {
			get {
				return
					_MaskedTextProvider.Length;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// input
		/// mask
		/// used
		/// by
		/// the
		/// current
		/// instance
		/// of
		/// the
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// formatting
		/// mask
		/// in
		/// use.</para>
		/// </value>
		[DispId(12)]
		public string Mask {
			get {
				return
					_MaskedTextProvider.Mask;
			}
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// value
		/// indicating
		/// whether
		/// all
		/// required
		/// inputs
		/// have
		/// been
		/// entered
		/// into
		/// the
		/// masked
		/// input
		/// control.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// there
		/// are
		/// no
		/// editable
		/// positions
		/// with
		/// unassigned
		/// input
		/// values
		/// remaining;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </value>
		[DispId(13)]
		public bool MaskCompleted {
			get {
				return
					_MaskedTextProvider.MaskCompleted;
			}
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// value
		/// indicating
		/// whether
		/// all
		/// optional
		/// input
		/// editable
		/// positions
		/// have
		/// been
		/// assigned
		/// an
		/// input
		/// value.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// all
		/// editable
		/// positions
		/// are
		/// assigned
		/// an
		/// input
		/// value;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </value>
		[DispId(14)]
		public bool MaskFull {
			get {
				return
					_MaskedTextProvider.MaskFull;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// the
		/// password
		/// character.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// password
		/// character.</para>
		/// </value>
		[DispId(15)]
		public Char PasswordChar {
			get {
				return
					_MaskedTextProvider.PasswordChar;
			}
			set {
				_MaskedTextProvider.PasswordChar = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// the
		/// character
		/// to
		/// display
		/// an
		/// unassigned
		/// editable
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// default
		/// prompt
		/// character
		/// is
		/// the
		/// underscore
		/// character
		/// (_).</para>
		/// </value>
		/// <exception cref="T:System.ArgumentNullException">The value is &lt;see cref="F:System.Char.Null" />.</exception>
		/// <exception cref="T:System.ArgumentException">The value is not a valid editable character.</exception>
		[DispId(16)]
		public Char PromptChar {
			get {
				return
					_MaskedTextProvider.PromptChar;
			}
			set {
				_MaskedTextProvider.PromptChar = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// a
		/// prompt
		/// position
		/// is
		/// reset
		/// or
		/// left
		/// unchanged
		/// after
		/// entering
		/// a
		/// valid
		/// Char
		/// value
		/// at
		/// an
		/// editable
		/// position.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// the
		/// prompt
		/// position
		/// is
		/// reset;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>true</c>.</para>
		/// </value>
		[DispId(17)]
		public bool ResetOnPrompt {
			get {
				return
					_MaskedTextProvider.ResetOnPrompt;
			}
			set {
				_MaskedTextProvider.ResetOnPrompt = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// a
		/// prompt
		/// position
		/// is
		/// reset
		/// or
		/// skipped
		/// after
		/// entering
		/// a
		/// space
		/// character
		/// as
		/// input.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// the
		/// position
		/// is
		/// reset
		/// when
		/// a
		/// space
		/// character
		/// is
		/// entered;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>true</c>.</para>
		/// </value>
		[DispId(18)]
		public bool ResetOnSpace {
			get {
				return
					_MaskedTextProvider.ResetOnSpace;
			}
			set {
				_MaskedTextProvider.ResetOnSpace = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// or
		/// sets
		/// a
		/// value
		/// indicating
		/// whether
		/// literals
		/// in
		/// the
		/// mask
		/// are
		/// skipped,
		/// and
		/// not
		/// used
		/// for
		/// text
		/// validation.</para>
		/// </summary>
		/// <value>
		/// <para><c>true</c>
		/// if
		/// literals
		/// should
		/// be
		/// skipped;
		/// otherwise,
		/// <c>false</c>.
		/// The
		/// default
		/// is
		/// <c>true</c>.</para>
		/// </value>
		[DispId(19)]
		public bool SkipLiterals {
			get {
				return
					_MaskedTextProvider.SkipLiterals;
			}
			set {
				_MaskedTextProvider.SkipLiterals = value;
			}
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// character
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask.
		/// This
		/// property
		/// is
		/// the
		/// indexer
		/// (in
		/// Visual
		/// C#)
		/// for
		/// the
		/// class.</para>
		/// </summary>
		/// <value>
		/// <para>The
		/// character
		/// at
		/// the
		/// specified
		/// position.</para>
		/// </value>
		[DispId(20)]
		public Char this[int index] {
			// Read-only indexer that forwards the index unchanged; range checking is left to the
			// framework.
			get {
				return
					_MaskedTextProvider[index];
			}
		}

		/// <summary>
		/// <para>Creates
		/// a
		/// new
		/// instance
		/// of
		/// the
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> class
		/// that
		/// is
		/// identical
		/// to
		/// the
		/// current
		/// instance.</para>
		/// </summary>
		/// <returns>
		/// <para>A
		/// new,
		/// independent
		/// copy
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> instance.</para>
		/// </returns>
		[DispId(21)]
		public object Clone() {
			// Returns the framework clone unwrapped as a plain object. Clone_ returns the same
			// kind of clone wrapped as a ClrObject for callers that pass it back into wrappers.
			return _MaskedTextProvider.Clone();
		}

		/// <summary>
		/// <para>Creates
		/// a
		/// new
		/// instance
		/// of
		/// the
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> class
		/// that
		/// is
		/// identical
		/// to
		/// the
		/// current
		/// instance.</para>
		/// </summary>
		/// <returns>
		/// <para>A
		/// new,
		/// independent
		/// copy
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" /> instance.</para>
		/// </returns>
		[DispId(22)]
		public ClrObject Clone_() {
			// Each call clones again. The result is a new independent provider, not this wrapper's
			// instance.
			return ClrUtils.AsClrObject(_MaskedTextProvider.Clone());
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// add
		/// the
		/// specified
		/// input
		/// character
		/// at
		/// the
		/// first
		/// unoccupied
		/// editable
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// added
		/// to
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> value to add to the mask.</param>
		[DispId(23)]
		public bool Add(Char input) {
			return _MaskedTextProvider.Add(input);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// add
		/// the
		/// specified
		/// input
		/// character
		/// at
		/// the
		/// first
		/// unoccupied
		/// editable
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// added
		/// to
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> value to add to the mask.</param>
		/// <param name="testPosition">The zero-based position in the mask where the character was added.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(24)]
		public bool Add(Char input, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// resultHint is written before the call. Because an out parameter is passed by
			// reference, the caller's variable already holds the default value if the framework
			// call throws.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			// The framework's hint goes into a local and is copied out only after the call
			// returns. testPosition, by contrast, is passed straight through, so the framework
			// writes it directly.
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			// The return value is kept in a local so the hint can be copied out before returning.
			// The return value and the hint together describe the outcome; see the helper's
			// GetOperationResultFromHint.
			var _MSTV_return_value = _MaskedTextProvider.Add(input, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// add
		/// the
		/// specified
		/// input
		/// string
		/// characters
		/// at
		/// the
		/// first
		/// unoccupied
		/// editable
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// all
		/// characters
		/// were
		/// successfully
		/// added
		/// to
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> values to add to the mask.</param>
		[DispId(25)]
		public bool Add(string input) {
			return _MaskedTextProvider.Add(input);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// add
		/// the
		/// specified
		/// input
		/// string
		/// at
		/// the
		/// first
		/// unoccupied
		/// editable
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// all
		/// of
		/// the
		/// characters
		/// were
		/// successfully
		/// added
		/// to
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> value to add to the mask.</param>
		/// <param name="testPosition">The zero-based position in the mask where the character was added.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(26)]
		public bool Add(string input, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Same out-parameter order as the char overload: default first, then the framework
			// value once the call returns.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Add(input, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Clears
		/// all
		/// user
		/// edits
		/// from
		/// the
		/// mask.
		/// The
		/// prompt
		/// character
		/// is
		/// assigned
		/// to
		/// all
		/// assigned
		/// editable
		/// positions.</para>
		/// </summary>
		[DispId(27)]
		public void Clear() {
			_MaskedTextProvider.Clear();
		}

		/// <summary>
		/// <para>Clears
		/// all
		/// user
		/// edits
		/// from
		/// the
		/// mask.
		/// The
		/// prompt
		/// character
		/// is
		/// assigned
		/// to
		/// all
		/// assigned
		/// editable
		/// positions.</para>
		/// </summary>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(28)]
		public void Clear(out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Clear has no test position; only the hint is returned, and it is written back only
			// after the framework call finishes.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			_MaskedTextProvider.Clear(out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// assigned
		/// editable
		/// position
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// assigned
		/// editable
		/// position
		/// found
		/// in
		/// the
		/// mask.
		/// If
		/// no
		/// assigned
		/// edit
		/// positions
		/// are
		/// found,
		/// the
		/// length
		/// of
		/// the
		/// mask
		/// is
		/// returned.
		/// The
		/// position
		/// index
		/// starts
		/// at
		/// zero.</para>
		/// </returns>
		/// <param name="position">The position index where searching should start.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from position; false represents searching backwards from position.</param>
		[DispId(29)]
		public int FindAssignedEditPositionFrom(int position, bool direction) {
			return _MaskedTextProvider.FindAssignedEditPositionFrom(position, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// occurrence
		/// of
		/// what
		/// was
		/// input
		/// into
		/// the
		/// mask
		/// that
		/// is
		/// contained
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// and
		/// before
		/// the
		/// specified
		/// endPosition.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// assigned
		/// edit
		/// found
		/// in
		/// the
		/// mask
		/// before
		/// the
		/// specified
		/// endPosition.
		/// If
		/// no
		/// assigned
		/// edit
		/// positions
		/// are
		/// found
		/// at
		/// or
		/// beyond
		/// the
		/// starting
		/// search
		/// position
		/// position,
		/// and
		/// before
		/// the
		/// end
		/// search
		/// position
		/// endPosition,
		/// a
		/// value
		/// of
		/// InvalidIndex
		/// is
		/// returned.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where searching should start.</param>
		/// <param name="endPosition">The position index where searching should stop.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from startPosition; false represents searching backwards from startPosition.</param>
		[DispId(30)]
		public int FindAssignedEditPositionInRange(int startPosition, int endPosition, bool direction) {
			return _MaskedTextProvider.FindAssignedEditPositionInRange(startPosition, endPosition, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// editable
		/// position
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// editable
		/// position
		/// found
		/// in
		/// the
		/// masking
		/// sequence.
		/// If
		/// no
		/// editable
		/// positions
		/// are
		/// found,
		/// the
		/// length
		/// of
		/// the
		/// mask
		/// is
		/// returned.
		/// The
		/// position
		/// index
		/// starts
		/// at
		/// zero.</para>
		/// </returns>
		/// <param name="position">The position index where searching should start.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from position; false represents searching backwards from position.</param>
		[DispId(31)]
		public int FindEditPositionFrom(int position, bool direction) {
			return _MaskedTextProvider.FindEditPositionFrom(position, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// assignable
		/// editable
		/// position
		/// in
		/// the
		/// mask
		/// that
		/// is
		/// contained
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// and
		/// before
		/// the
		/// specified
		/// endPosition.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// editable
		/// position
		/// found
		/// in
		/// the
		/// masking
		/// sequence
		/// in
		/// the
		/// search
		/// range.
		/// If
		/// no
		/// editable
		/// positions
		/// are
		/// found
		/// at
		/// or
		/// beyond
		/// the
		/// starting
		/// search
		/// position
		/// and
		/// before
		/// the
		/// end
		/// search
		/// position
		/// endPosition,
		/// a
		/// value
		/// of
		/// InvalidIndex
		/// is
		/// returned.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where searching should start.</param>
		/// <param name="endPosition">The zero-based position index where searching should stop.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from startPosition; false represents searching backwards from startPosition.</param>
		[DispId(32)]
		public int FindEditPositionInRange(int startPosition, int endPosition, bool direction) {
			return _MaskedTextProvider.FindEditPositionInRange(startPosition, endPosition, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// non-editable
		/// position
		/// (such
		/// as
		/// a
		/// literal)
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// non-editable
		/// position
		/// found
		/// in
		/// the
		/// mask.
		/// If
		/// no
		/// non-editable
		/// positions
		/// are
		/// found,
		/// the
		/// length
		/// of
		/// the
		/// mask
		/// is
		/// returned.
		/// The
		/// position
		/// index
		/// starts
		/// at
		/// zero.</para>
		/// </returns>
		/// <param name="position">The position index where searching should start.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from position; false represents searching backwards from position.</param>
		[DispId(33)]
		public int FindNonEditPositionFrom(int position, bool direction) {
			return _MaskedTextProvider.FindNonEditPositionFrom(position, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// non-editable
		/// position
		/// (such
		/// as
		/// a
		/// literal)
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// at
		/// or
		/// before
		/// the
		/// specified
		/// endPosition.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// position
		/// of
		/// the
		/// first
		/// non-editable
		/// position
		/// found
		/// in
		/// the
		/// masking
		/// sequence
		/// in
		/// the
		/// search
		/// range.
		/// If
		/// no
		/// non-editable
		/// positions
		/// are
		/// found
		/// at
		/// or
		/// beyond
		/// the
		/// starting
		/// search
		/// position
		/// and
		/// before
		/// the
		/// end
		/// search
		/// position
		/// endPosition,
		/// a
		/// value
		/// of
		/// InvalidIndex
		/// is
		/// returned.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where searching should start.</param>
		/// <param name="endPosition">The zero-based position index where searching should stop.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from startPosition; false represents searching backwards from startPosition.</param>
		[DispId(34)]
		public int FindNonEditPositionInRange(int startPosition, int endPosition, bool direction) {
			return _MaskedTextProvider.FindNonEditPositionInRange(startPosition, endPosition, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// editable
		/// position
		/// at
		/// or
		/// beyond
		/// the
		/// position
		/// in
		/// the
		/// mask
		/// that
		/// is
		/// not
		/// assigned
		/// a
		/// valid
		/// input.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// first
		/// available
		/// position
		/// that
		/// has
		/// not
		/// been
		/// assigned
		/// a
		/// valid
		/// input
		/// value
		/// in
		/// the
		/// mask.
		/// If
		/// there
		/// are
		/// no
		/// editable
		/// positions
		/// available
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position,
		/// the
		/// length
		/// of
		/// the
		/// mask
		/// is
		/// returned.
		/// The
		/// position
		/// index
		/// starts
		/// at
		/// zero.</para>
		/// </returns>
		/// <param name="position">The position index where searching should start.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from position; false represents searching backwards from position.</param>
		[DispId(35)]
		public int FindUnassignedEditPositionFrom(int position, bool direction) {
			return _MaskedTextProvider.FindUnassignedEditPositionFrom(position, direction);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// index
		/// of
		/// the
		/// first
		/// editable
		/// position
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// search
		/// range
		/// that
		/// is
		/// not
		/// assigned
		/// a
		/// valid
		/// input.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// first
		/// available
		/// position
		/// that
		/// has
		/// not
		/// been
		/// assigned
		/// a
		/// valid
		/// input
		/// value
		/// in
		/// the
		/// search
		/// range
		/// of
		/// the
		/// mask.
		/// If
		/// there
		/// are
		/// no
		/// editable
		/// positions
		/// available
		/// at
		/// or
		/// beyond
		/// the
		/// specified
		/// position
		/// and
		/// before
		/// the
		/// end
		/// search
		/// position
		/// endPosition,
		/// a
		/// value
		/// of
		/// InvalidIndex
		/// is
		/// returned.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where searching should start.</param>
		/// <param name="endPosition">The zero-based position index where searching should stop.</param>
		/// <param name="direction">The direction to search for an assigned position. true indicates forwards from startPosition; false represents searching backwards from startPosition.</param>
		[DispId(36)]
		public int FindUnassignedEditPositionInRange(int startPosition, int endPosition, bool direction) {
			return _MaskedTextProvider.FindUnassignedEditPositionInRange(startPosition, endPosition, direction);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// insert
		/// the
		/// specified
		/// character
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// inserted
		/// into
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The character to insert into the mask.</param>
		/// <param name="position">The zero-based position in the mask to insert the character.</param>
		[DispId(37)]
		public bool InsertAt(Char input, int position) {
			return _MaskedTextProvider.InsertAt(input, position);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// insert
		/// the
		/// specified
		/// character
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// inserted
		/// into
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The character to insert into the mask.</param>
		/// <param name="position">The zero-based position in the mask to insert the character.</param>
		/// <param name="testPosition">The position where mask input validation failed if the attempted operation was unsuccessful; otherwise, the zero-based position where the character was inserted.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(38)]
		public bool InsertAt(Char input, int position, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// The default hint is written before the call so the caller's variable is never left
			// unwritten if InsertAt throws. The final hint is copied only after the call succeeds.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.InsertAt(input, position, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// insert
		/// the
		/// specified
		/// character(s)
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// inserted,
		/// or
		/// if
		/// the
		/// mask
		/// value
		/// did
		/// not
		/// change
		/// because
		/// the
		/// input
		/// value
		/// was
		/// empty
		/// or
		/// <see
		/// cref="F:System.Char.Null" />;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string containing characters to insert into the mask.</param>
		/// <param name="position">The zero-based position in the mask to insert the character.</param>
		[DispId(39)]
		public bool InsertAt(string input, int position) {
			return _MaskedTextProvider.InsertAt(input, position);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// insert
		/// the
		/// specified
		/// character(s)
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// inserted,
		/// or
		/// if
		/// the
		/// mask
		/// value
		/// did
		/// not
		/// change
		/// because
		/// the
		/// input
		/// value
		/// was
		/// empty
		/// or
		/// <see
		/// cref="F:System.Char.Null" />;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string containing characters to insert into the mask.</param>
		/// <param name="position">The zero-based position in the mask to insert the character.</param>
		/// <param name="testPosition">The zero-based position where the last character was successfully inserted.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(40)]
		public bool InsertAt(string input, int position, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Same pattern as the char overload. testPosition is written directly by the framework
			// call.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.InsertAt(input, position, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// specified
		/// position
		/// is
		/// an
		/// editable
		/// position
		/// in
		/// the
		/// mask
		/// that
		/// has
		/// not
		/// been
		/// assigned
		/// a
		/// valid
		/// input
		/// value.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// specified
		/// position
		/// is
		/// an
		/// editable
		/// position
		/// in
		/// the
		/// mask
		/// and
		/// is
		/// available
		/// for
		/// assignment;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="position">The zero-based position in the mask to test for availability.</param>
		[DispId(41)]
		public bool IsAvailablePosition(int position) {
			return _MaskedTextProvider.IsAvailablePosition(position);
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// specified
		/// position
		/// is
		/// an
		/// editable
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// specified
		/// position
		/// is
		/// an
		/// editable
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </returns>
		/// <param name="position">The zero-based position in the mask to test for editability.</param>
		[DispId(42)]
		public bool IsEditPosition(int position) {
			return _MaskedTextProvider.IsEditPosition(position);
		}

		/// <summary>
		/// <para>Removes
		/// the
		/// last
		/// assigned
		/// editable
		/// mask
		/// position,
		/// along
		/// with
		/// any
		/// prompts
		/// and
		/// literals,
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// an
		/// assigned
		/// editable
		/// position
		/// was
		/// found
		/// and
		/// successfully
		/// removed;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		[DispId(43)]
		public bool Remove() {
			return _MaskedTextProvider.Remove();
		}

		/// <summary>
		/// <para>Removes
		/// the
		/// last
		/// assigned
		/// editable
		/// mask
		/// position,
		/// along
		/// with
		/// any
		/// prompts
		/// and
		/// literals,
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// an
		/// assigned
		/// editable
		/// position
		/// was
		/// found
		/// and
		/// successfully
		/// removed;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(44)]
		public bool Remove(out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// The hint is set to its default before the call and replaced by the framework's hint
			// only after Remove returns.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Remove(out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Removes
		/// the
		/// assigned
		/// editable
		/// mask
		/// position,
		/// along
		/// with
		/// any
		/// prompts
		/// and
		/// literals,
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// an
		/// editable
		/// position
		/// was
		/// successfully
		/// removed
		/// at
		/// the
		/// specified
		/// position;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="position">The position in the mask of the editable character to remove.</param>
		[DispId(45)]
		public bool RemoveAt(int position) {
			return _MaskedTextProvider.RemoveAt(position);
		}

		/// <summary>
		/// <para>Removes
		/// the
		/// assigned
		/// editable
		/// mask
		/// position,
		/// along
		/// with
		/// any
		/// prompts
		/// and
		/// literals,
		/// in
		/// the
		/// range
		/// of
		/// the
		/// specified
		/// starting
		/// and
		/// ending
		/// positions
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// an
		/// editable
		/// position
		/// was
		/// successfully
		/// removed
		/// in
		/// the
		/// specified
		/// range;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where removal should start.</param>
		/// <param name="endPosition">The zero-based position index where removal should stop.</param>
		[DispId(46)]
		public bool RemoveAt(int startPosition, int endPosition) {
			return _MaskedTextProvider.RemoveAt(startPosition, endPosition);
		}

		/// <summary>
		/// <para>Removes
		/// the
		/// characters
		/// entered
		/// at
		/// the
		/// specified
		/// starting
		/// and
		/// ending
		/// positions
		/// in
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// an
		/// editable
		/// position
		/// was
		/// successfully
		/// removed
		/// in
		/// the
		/// specified
		/// range;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where removal should start.</param>
		/// <param name="endPosition">The zero-based position index where removal should stop.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(47)]
		public bool RemoveAt(int startPosition, int endPosition, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Same out-parameter pattern. The range bounds go to the framework unchanged, so any
			// range checking happens there.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.RemoveAt(startPosition, endPosition, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// the
		/// existing
		/// character
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask
		/// with
		/// the
		/// specified
		/// character,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// replaced
		/// in
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> value to replace in the mask.</param>
		/// <param name="position">The zero-based position in the mask at which to replace the character.</param>
		[DispId(48)]
		public bool Replace(Char input, int position) {
			return _MaskedTextProvider.Replace(input, position);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// the
		/// existing
		/// character
		/// at
		/// the
		/// specified
		/// position
		/// in
		/// the
		/// mask
		/// with
		/// the
		/// specified
		/// character,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// replaced
		/// in
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> values to replace in the mask.</param>
		/// <param name="position">The zero-based position in the mask at which to replace the character.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(49)]
		public bool Replace(Char input, int position, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Default hint first, then the framework's hint copied out once Replace returns.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Replace(input, position, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// the
		/// range
		/// of
		/// existing
		/// characters
		/// at
		/// the
		/// specified
		/// starting
		/// and
		/// ending
		/// positions
		/// in
		/// the
		/// mask
		/// with
		/// the
		/// specified
		/// character,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// was
		/// successfully
		/// placed
		/// in
		/// the
		/// mask;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The <see cref="T:System.Char" /> value to place in the mask.</param>
		/// <param name="startPosition">The zero-based position index where searching should start.</param>
		/// <param name="endPosition">The zero-based position index where searching should stop.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(50)]
		public bool Replace(Char input, int startPosition, int endPosition, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Range form of Replace. The bounds are forwarded without checking and the hint uses
			// the same copy-out pattern.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Replace(input, startPosition, endPosition, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// existing
		/// characters
		/// in
		/// the
		/// mask
		/// starting
		/// at
		/// the
		/// specified
		/// position
		/// with
		/// the
		/// specified
		/// string,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// any
		/// character
		/// was
		/// successfully
		/// replaced
		/// in
		/// the
		/// mask,
		/// or
		/// if
		/// no
		/// replacements
		/// needed
		/// to
		/// be
		/// made
		/// because
		/// the
		/// string
		/// parameter
		/// was
		/// empty;
		/// otherwise,
		/// <c>false</c>.
		/// </para>
		/// </returns>
		/// <param name="input">The string containing characters to replace in the mask.</param>
		/// <param name="position">The zero-based position in the mask to replace the string.</param>
		[DispId(51)]
		public bool Replace(string input, int position) {
			return _MaskedTextProvider.Replace(input, position);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// existing
		/// characters
		/// in
		/// the
		/// mask
		/// starting
		/// at
		/// the
		/// specified
		/// position
		/// with
		/// the
		/// specified
		/// string,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// any
		/// character
		/// was
		/// successfully
		/// replaced
		/// in
		/// the
		/// mask,
		/// or
		/// if
		/// no
		/// replacements
		/// needed
		/// to
		/// be
		/// made
		/// because
		/// the
		/// string
		/// parameter
		/// was
		/// empty;
		/// otherwise,
		/// <c>false</c>.
		/// </para>
		/// </returns>
		/// <param name="input">The string containing characters to replace in the mask.</param>
		/// <param name="position">The zero-based position in the mask to replace the string.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(52)]
		public bool Replace(string input, int position, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// String Replace from a single position uses the same default-then-copy pattern for
			// the hint.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Replace(input, position, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// replace
		/// the
		/// existing
		/// characters
		/// at
		/// the
		/// range
		/// of
		/// specified
		/// positions
		/// in
		/// the
		/// mask
		/// with
		/// the
		/// characters
		/// of
		/// the
		/// specified
		/// string,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// input
		/// string
		/// can
		/// be
		/// inserted
		/// in
		/// its
		/// entirety;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string containing characters to replace in the mask.</param>
		/// <param name="startPosition">The zero-based position index where insertion should start.</param>
		/// <param name="endPosition">The zero-based position index where insertion should stop.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(53)]
		public bool Replace(string input, int startPosition, int endPosition, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// String Replace over a range. testPosition is written directly; the hint is copied
			// after the call.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Replace(input, startPosition, endPosition, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// set
		/// the
		/// masked
		/// value
		/// to
		/// the
		/// specified
		/// string,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// entire
		/// string
		/// was
		/// set
		/// successfully.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// masked
		/// input
		/// value
		/// was
		/// set;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string to insert into the mask.</param>
		[DispId(54)]
		public bool Set(string input) {
			return _MaskedTextProvider.Set(input);
		}

		/// <summary>
		/// <para>Attempts
		/// to
		/// set
		/// the
		/// masked
		/// value
		/// to
		/// the
		/// specified
		/// string,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// entire
		/// string
		/// was
		/// set
		/// successfully.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// masked
		/// input
		/// value
		/// was
		/// set;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string containing input to insert into the mask.</param>
		/// <param name="testPosition">When this method returns, a zero-based position in the formatted text or one of the <see cref="F:System.ComponentModel.MaskedTextProvider.InvalidIndex" /> value. For more information, see the Remarks section.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(55)]
		public bool Set(string input, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// Set replaces the whole input. The hint pattern is the same as the other out
			// overloads.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.Set(input, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// formatted
		/// display
		/// string
		/// of
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		[DispId(56)]
		public string ToDisplayString() {
			return _MaskedTextProvider.ToDisplayString();
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// formatted
		/// display
		/// string
		/// of
		/// the
		/// mask.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		[DispId(57)]
		public override string ToString() {
			// Forwards to the framework ToString, whose output follows the current IncludePrompt,
			// IncludeLiterals and password settings, not fixed values.
			return _MaskedTextProvider.ToString();
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// formatted
		/// string
		/// of
		/// the
		/// mask,
		/// using
		/// the
		/// specified
		/// property
		/// values
		/// as
		/// input.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="ignorePasswordChar">true indicates password masking characters are excluded in the result; otherwise false.</param>
		[DispId(58)]
		public string ToString(bool ignorePasswordChar) {
			return _MaskedTextProvider.ToString(ignorePasswordChar);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// formatted
		/// string
		/// substring
		/// of
		/// the
		/// mask,
		/// starting
		/// at
		/// the
		/// specified
		/// position,
		/// and
		/// using
		/// the
		/// specified
		/// property
		/// values
		/// as
		/// input.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// a
		/// substring
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="startPosition">The zero-based position index where search should start.</param>
		/// <param name="length">The number of character positions to search from the starting position. The count includes the starting position.</param>
		[DispId(59)]
		public string ToString(int startPosition, int length) {
			return _MaskedTextProvider.ToString(startPosition, length);
		}

		/// <summary>
		/// <para>Gets
		/// the
		/// formatted
		/// string
		/// substring
		/// of
		/// the
		/// mask,
		/// starting
		/// at
		/// the
		/// specified
		/// position,
		/// and
		/// using
		/// the
		/// specified
		/// property
		/// values
		/// as
		/// input.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// a
		/// substring
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="ignorePasswordChar">true indicates password masking characters are excluded in the result; otherwise false.</param>
		/// <param name="startPosition">The zero-based position index where search should start.</param>
		/// <param name="length">The number of character positions to search from the starting position. The count includes the starting position.</param>
		[DispId(60)]
		public string ToString(bool ignorePasswordChar, int startPosition, int length) {
			return _MaskedTextProvider.ToString(ignorePasswordChar, startPosition, length);
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// formatted
		/// string
		/// of
		/// the
		/// mask
		/// that
		/// includes
		/// the
		/// mask
		/// prompt
		/// character
		/// and
		/// mask
		/// literal
		/// characters
		/// in
		/// its
		/// output.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="includePrompt">true indicates PromptChar characters are included in the result; otherwise false.</param>
		/// <param name="includeLiterals">true indicates mask literals are included in the result; otherwise false.</param>
		[DispId(61)]
		public string ToString(bool includePrompt, bool includeLiterals) {
			return _MaskedTextProvider.ToString(includePrompt, includeLiterals);
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// substring
		/// from
		/// the
		/// formatted
		/// string
		/// of
		/// the
		/// mask
		/// starting
		/// at
		/// the
		/// specified
		/// position
		/// and
		/// includes
		/// the
		/// mask
		/// prompt
		/// character
		/// and
		/// mask
		/// literal
		/// characters
		/// in
		/// its
		/// output.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// a
		/// substring
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="includePrompt">true indicates PromptChar characters are included in the result; otherwise false.</param>
		/// <param name="includeLiterals">true indicates mask literals are included in the result; otherwise false.</param>
		/// <param name="startPosition">The zero-based position index where returning a string should start.</param>
		/// <param name="length">The number of character positions to get from the starting position. The count includes the starting position.</param>
		[DispId(62)]
		public string ToString(bool includePrompt, bool includeLiterals, int startPosition, int length) {
			return _MaskedTextProvider.ToString(includePrompt, includeLiterals, startPosition, length);
		}

		/// <summary>
		/// <para>Gets
		/// a
		/// substring
		/// from
		/// the
		/// formatted
		/// string
		/// of
		/// the
		/// mask
		/// starting
		/// at
		/// the
		/// specified
		/// position
		/// and
		/// includes
		/// the
		/// mask
		/// prompt
		/// character
		/// and
		/// mask
		/// literal
		/// characters
		/// in
		/// its
		/// output.</para>
		/// </summary>
		/// <returns>
		/// <para>The
		/// formatted
		/// string
		/// of
		/// a
		/// substring
		/// of
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// which
		/// may
		/// include
		/// prompt
		/// characters,
		/// literal,
		/// and
		/// password
		/// masking
		/// characters.</para>
		/// </returns>
		/// <param name="ignorePasswordChar">true indicates password masking characters are excluded in the result; otherwise false.</param>
		/// <param name="includePrompt">true indicates PromptChar characters are included in the result; otherwise false.</param>
		/// <param name="includeLiterals">true indicates mask literals are included in the result; otherwise false.</param>
		/// <param name="startPosition">The zero-based position index where returning a string should start.</param>
		/// <param name="length">The number of character positions to get from the starting position. The count includes the starting position.</param>
		[DispId(63)]
		public string ToString(bool ignorePasswordChar, bool includePrompt, bool includeLiterals, int startPosition, int length) {
			return _MaskedTextProvider.ToString(ignorePasswordChar, includePrompt, includeLiterals, startPosition, length);
		}

		/// <summary>
		/// <para>Tests
		/// the
		/// specified
		/// character
		/// for
		/// validity
		/// using
		/// the
		/// mask
		/// and
		/// culture
		/// specified
		/// for
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />,
		/// and
		/// returns
		/// a
		/// value
		/// indicating
		/// whether
		/// the
		/// operation
		/// succeeded.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// character
		/// is
		/// a
		/// valid
		/// input
		/// for
		/// the
		/// position
		/// and
		/// culture
		/// settings;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The character to test for validity.</param>
		/// <param name="position">The zero-based position in the mask to verify the character against.</param>
		/// <param name="hint">A <see cref="T:System.ComponentModel.MaskedTextResultHint" /> value that indicates the outcome of the operation.</param>
		[DispId(64)]
		public bool VerifyChar(Char input, int position, out global::System.ComponentModel.MaskedTextResultHint hint) {
			// Here the out parameter is named hint, not resultHint, but it follows the same
			// pattern: default first, then the framework value copied after the call.
			hint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_hint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.VerifyChar(input, position, out _MSTO_hint);
			hint = _MSTO_hint;
			return _MSTV_return_value;
		}

		/// <summary>Tests the specified position in the mask for the validity as an escape character.</summary>
		[DispId(65)]
		public bool VerifyEscapeChar(Char input, int position) {
			return _MaskedTextProvider.VerifyEscapeChar(input, position);
		}

		/// <summary>
		/// <para>Tests
		/// the
		/// specified
		/// string
		/// for
		/// compatibility
		/// with
		/// the
		/// mask
		/// and
		/// culture
		/// set
		/// for
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// string
		/// is
		/// entirely
		/// compatible
		/// with
		/// the
		/// mask
		/// and
		/// culture;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string to verify.</param>
		[DispId(66)]
		public bool VerifyString(string input) {
			return _MaskedTextProvider.VerifyString(input);
		}

		/// <summary>
		/// <para>Tests
		/// the
		/// specified
		/// string
		/// for
		/// compatibility
		/// with
		/// the
		/// mask
		/// and
		/// culture
		/// set
		/// for
		/// the
		/// current
		/// <see
		/// cref="T:System.ComponentModel.MaskedTextProvider" />.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// string
		/// is
		/// entirely
		/// compatible
		/// with
		/// the
		/// mask
		/// and
		/// culture;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="input">The string to verify.</param>
		/// <param name="testPosition">The zero-based position in the mask where the comparison of the input string ended.</param>
		/// <param name="resultHint">One of the <see cref="T:System.ComponentModel.MaskedTextResultHint" /> values that indicates the outcome of the operation.</param>
		[DispId(67)]
		public bool VerifyString(string input, out int testPosition, out global::System.ComponentModel.MaskedTextResultHint resultHint) {
			// VerifyString with outputs only tests the input; the hint and testPosition report
			// where and why validation stopped.
			resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTO_resultHint = ClrUtils.GetDefault<global::System.ComponentModel.MaskedTextResultHint>();
			var _MSTV_return_value = _MaskedTextProvider.VerifyString(input, out testPosition, out _MSTO_resultHint);
			resultHint = _MSTO_resultHint;
			return _MSTV_return_value;
		}

		/// <summary>Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.</summary>
		[DispId(68)]
		public override bool Equals(object obj) {
			// The argument is unwrapped before comparing, so a wrapper compared with another
			// wrapper compares the underlying providers.
			return _MaskedTextProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// ClrObject overload with its own DispId, since COM cannot choose overloads by parameter
		/// type.
		/// </summary>
		[DispId(69)]
		public bool Equals(ClrObject obj) {
			return _MaskedTextProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Returns a hash code for this instance.</summary>
		[DispId(70)]
		public override int GetHashCode() {
			// The hash comes from the framework provider, matching Equals, which also works on the
			// framework object.
			return _MaskedTextProvider.GetHashCode();
		}

		/// <summary>
		/// Views the same provider through the ICloneable wrapper. The object is not cloned.
		/// </summary>
		[DispId(71)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_MaskedTextProvider);
		}
		/// <summary>
		/// Hides object.GetType and reports the framework provider's type to COM callers.
		/// </summary>
		[DispId(72)]
		public new Type GetType() {
			return _MaskedTextProvider.GetType();
		}
		/// <summary>
		/// base.GetType bypasses the hiding member above, so this returns the wrapper class.
		/// </summary>
		[DispId(73)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		/// <summary>
		/// Returns the live framework instance, so changes made through it show up in this wrapper.
		/// </summary>
		[DispId(74)]
		public object Unwrap() {
			return _MaskedTextProvider;
		}
		/// <summary>
		/// The pointer is for the framework provider, not this wrapper.
		/// </summary>
		[DispId(75)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MaskedTextProvider);
		}
		[DispId(76)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MaskedTextProvider);
		}
	}
}
