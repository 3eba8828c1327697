//------------------------------------------------------------------------------
//
// This module was automatically generated
//
// Warning: Manual modification of this code may cause unexpected behaviour!
//
//------------------------------------------------------------------------------
namespace VallaRel.Windows.Media {
	/// <summary>
	/// Wraps a WPF DashStyle, a Freezable, for native callers. DispIds are the late-bound contract,
	/// so keep them stable.
	/// </summary>
	public class DashStyle : IClrObject {
		System.Windows.Media.DashStyle _DashStyle;
		/// <summary>
		/// The reference is stored as given. A null reference makes every forwarding member throw.
		/// </summary>
		public DashStyle(System.Windows.Media.DashStyle dashStyle) {
			_DashStyle = dashStyle;
		}
		public DashStyle() {
			_DashStyle = new System.Windows.Media.DashStyle();
		}
		public DashStyle(VallaRel.Collections.Generic.GenericIEnumerable dashes, double offset) {
			// The unwrapped dashes must be an IEnumerable<double>, or the cast throws
			// InvalidCastException. The sequence alternates dash and gap lengths. For example, {2,
			// 1} draws 2 units, skips 1 and repeats, all scaled by the pen thickness.
			_DashStyle = new System.Windows.Media.DashStyle((System.Collections.Generic.IEnumerable<System.Double>)VallaRel.Common.ClrUtils.UnwrapObject(dashes), offset);
		}
		/// <summary>
		/// The Animatable is unwrapped as a DashStyle and then wrapped through the primary
		/// constructor.
		/// </summary>
		public DashStyle(VallaRel.Windows.Media.Animation.Animatable animatable) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Media.DashStyle>(animatable)) {
		}
		public static implicit operator VallaRel.Windows.Media.DashStyle(System.Windows.Media.DashStyle dashStyle) {
			// Null converts to null rather than to a wrapper around null.
			if (dashStyle != null) return new DashStyle(dashStyle);
			return null;
		}
		public static implicit operator System.Windows.Media.DashStyle(VallaRel.Windows.Media.DashStyle dashStyle) {
			// Returns the same DashStyle instance, not a copy.
			if (dashStyle != null) return dashStyle._DashStyle;
			return null;
		}
		public static implicit operator VallaRel.Windows.Media.DashStyle(ClrObject rObject) {
			// A direct cast: a ClrObject holding anything other than a DashStyle throws
			// InvalidCastException.
			if (rObject != null) return new DashStyle((System.Windows.Media.DashStyle)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.DashStyle dashStyle) {
			if (dashStyle != null) return VallaRel.Common.ClrUtils.AsClrObject(dashStyle._DashStyle);
			return null;
		}
		/// <summary>
		///   Gets or sets the dash array's initial offset.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public double Offset { 
			get { 
				return _DashStyle.Offset;
			}
			set { 
				// Like every setter on a Freezable, this throws InvalidOperationException once the
				// DashStyle is frozen.
				_DashStyle.Offset = value;
			}
		}
		/// <summary>
		///   Gets or sets the collection of double values that indicate the lengths of the dashes and
		///   spaces in the dash pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Windows.Media.DoubleCollection Dashes { 
			get { 
				// Each read creates a new DoubleCollection wrapper over the stored collection.
				return (VallaRel.Windows.Media.DoubleCollection)this._DashStyle.Dashes;
			}
			set { 
				// Replacing the collection raises Changed. It throws if the DashStyle is frozen.
				this._DashStyle.Dashes = (System.Windows.Media.DoubleCollection)value;
			}
		}
		/// <summary>
		///   Gets a value that indicates whether at least one property on this object is animated and not
		///   associated with a <see cref="T:System.Windows.Media.Animation.Clock">Clock</see> object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool HasAnimatedProperties { 
			get { 
				return _DashStyle.HasAnimatedProperties;
			}
		}
		/// <summary>
		///   Gets a value that represents whether this object instance can be made read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool CanFreeze { 
			get { 
				return _DashStyle.CanFreeze;
			}
		}
		/// <summary>
		///   Gets a value that represents whether this object instance is currently marked as read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsFrozen { 
			get { 
				return _DashStyle.IsFrozen;
			}
		}
		/// <summary>
		///   Gets a <see
		///   cref="T:System.Windows.Threading.DependencyObjectType">DependencyObjectType</see> that wraps
		///   the <see cref="T:System.Windows.DependencyObject">DependencyObject</see> type that this
		///   instance wraps.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Windows.DependencyObjectType DependencyObjectType { 
			get { 
				return (VallaRel.Windows.DependencyObjectType)this._DashStyle.DependencyObjectType;
			}
		}
		/// <summary>
		///   Gets a value that indicates whether the object is currently sealed (read-only).
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool IsSealed { 
			get { 
				return _DashStyle.IsSealed;
			}
		}
		/// <summary>
		///   Gets the <see cref="T:System.Windows.Threading.Dispatcher" /> this <see cref="T:System.Windows.Threading.DispatcherObject" /> is associated with.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher { 
			get { 
				// After Freeze, a Freezable detaches from its dispatcher, so this can be null.
				return (VallaRel.Windows.Threading.Dispatcher)this._DashStyle.Dispatcher;
			}
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Add_Changed(EventHandler Event) {
			if (Event != null) {
				// A null handler is ignored. Changed fires for edits to this object and to objects
				// it contains, such as the dash collection.
				_DashStyle.Changed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _DashStyle, Event, (object sender, System.EventArgs e) => Event(sender, e));
			}
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_Changed(EventHandler Event) {
			if (Event != null) {
				_DashStyle.Changed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _DashStyle, Event, (object sender, System.EventArgs e) => Event(sender, e));
			}
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// The registration is tied to this specific DashStyle instance through the event name
			// "Changed". Removal must pass the same function pointer.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _DashStyle, DelphiObject, FunctionPointer);
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_Changed(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _DashStyle, FunctionPointer);
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate) {
			// Works like the pointer overload, but for a managed delegate. Removal must pass the
			// same delegate.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _DashStyle, DelphiObject, ADelegate);
		}
		/// <summary>
		///   Occurs when the current <see cref="T:System.Windows.Media.DashStyle">DashStyle</see> or any
		///   object it contains is modified.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_Changed(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _DashStyle, ADelegate);
		}
		/// <summary>
		///   Creates a modifiable clone (deep copy) of this <see
		///   cref="T:System.Windows.Media.DashStyle">DashStyle</see> using its current values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Windows.Media.DashStyle Clone() {
			// The copy is modifiable even when this instance is frozen, and it is returned in a
			// new wrapper.
			return (VallaRel.Windows.Media.DashStyle)_DashStyle.Clone();
		}
		/// <summary>
		///   Creates a modifiable clone (deep copy) of this <see
		///   cref="T:System.Windows.Media.DashStyle">DashStyle</see> using its current values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Windows.Media.DashStyle CloneCurrentValue() {
			// Takes animated values as they are now, not base values.
			return (VallaRel.Windows.Media.DashStyle)_DashStyle.CloneCurrentValue();
		}
		/// <summary>
		///   Applies an animation clock to the specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to animate.</param>
		/// <param name="clock">
		///   The <see cref="T:System.Windows.Media.Animation.AnimationClock">AnimationClock</see> to apply. Specify <see
		///   langword="null" /> to remove the <see cref="T:System.Windows.Media.Animation.AnimationClock">AnimationClock</see>.
		/// </param>
		[System.Runtime.InteropServices.DispId(16)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock) {
			// Passing a null clock removes the current animation clock from dp.
			_DashStyle.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
		}
		/// <summary>
		///   Applies an animation clock to the specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> and specifies a value
		///   indicating whether the animation takes control of the property when the animation ends.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to animate.</param>
		/// <param name="clock">
		///   The <see cref="T:System.Windows.Media.Animation.AnimationClock">AnimationClock</see> to apply,
		///   or <see langword="null" /> to remove the current <see
		///   cref="T:System.Windows.Media.Animation.AnimationClock">AnimationClock</see> and stop the
		///   animation.<para></para><para>If you set the <paramref name="clock" /> parameter to <see
		///   langword="null" /> and the <paramref name="handoffBehavior" /> parameter is set to <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.SnapshotAndReplace">SnapshotAndReplace</see>, the animated value stops changing.
		///   <see cref="F:System.Windows.Media.Animation.Clock.Controller">Controller</see> operations on the animation, such as <see
		///   cref="M:System.Windows.Media.Animation.Clock.Pause">Pause</see>,
		///   <see cref="M:System.Windows.Media.Animation.Clock.Resume">Resume</see>,
		///   <see cref="M:System.Windows.Media.Animation.Clock.Resume">Seek</see>,
		///   <see cref="M:System.Windows.Media.Animation.Clock.Stop">Stop</see>, and
		///   <see cref="M:System.Windows.Media.Animation.Clock.SkipToFill">SkipToFill</see>, are no longer effective.</para><para>If you set <paramref name="clock" /> to
		///   <see langword="null" /> and <paramref name="handoffBehavior" /> is set to <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.Compose">Compose</see>, the animated value immediately jumps to the base value of the property,
		///   which is the value that it would have if it were not being animated.</para></param>
		/// <param name="handoffBehavior">
		///   A value that specifies how the animation will interact with a previously applied animation if
		///   the property is already animated. The default value is <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.SnapshotAndReplace">SnapshotAndReplace</see>.<para></para><para>Specify <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.SnapshotAndReplace">SnapshotAndReplace</see> if you want the new
		///   animation clock to take control of the animated property.</para><para>Specify <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.Compose">Compose</see> if you want the new animation to be additive,
		///   for example, if you are running two animations simultaneously. For example, one animation
		///   that rotates a button a full 360 degrees and another animation that raises the button a few
		///   inches up the screen.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(17)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
			// handoffBehavior is passed as the WPF enum type itself, so native callers supply its
			// numeric value.
			_DashStyle.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
		}
		/// <summary>
		///   Starts an animation, specified by an <see
		///   cref="T:System.Windows.Media.Animation.AnimationTimeline">AnimationTimeline</see>, on this
		///   object.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to animate.</param>
		/// <param name="animation">
		///   The animation to apply. Specify <see langword="null" /> to stop the animation and remove it.
		/// </param>
		[System.Runtime.InteropServices.DispId(18)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation) {
			_DashStyle.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
		}
		/// <summary>
		///   Starts an animation that is specified by an <see
		///   cref="T:System.Windows.Media.Animation.AnimationTimeline">AnimationTimeline</see> on this
		///   object, with options that control how the animation is layered on top of existing animated
		///   values.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to animate.</param>
		/// <param name="animation">
		///   The animation to apply. Specify <see langword="null" /> to stop the animation and remove it.
		/// </param>
		/// <param name="handoffBehavior">
		///   A value that specifies how the animation interacts with a previously applied animation if the
		///   property is already animated. The default value is <see
		///   cref="F:System.Windows.Media.Animation.HandoffBehavior.SnapshotAndReplace">SnapshotAndReplace</see>.
		/// </param>
		[System.Runtime.InteropServices.DispId(19)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
			_DashStyle.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
		}
		/// <summary>
		///   Gets the value this property would provide if it were not being animated.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> whose value should be retrieved.</param>
		[System.Runtime.InteropServices.DispId(20)]
		public object GetAnimationBaseValue(VallaRel.Windows.DependencyProperty dp) {
			// Returns the raw object for callers that can marshal it directly.
			return _DashStyle.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Gets the value this property would provide if it were not being animated.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> whose value should be retrieved.</param>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ClrObject GetAnimationBaseValue_(VallaRel.Windows.DependencyProperty dp) {
			// The underscore suffix separates this from the object overload, because C# cannot
			// overload on return type alone. This one boxes the result as a ClrObject handle.
			return VallaRel.Common.ClrUtils.AsClrObject(_DashStyle.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		///   Creates a frozen copy of this <see
		///   cref="T:System.Windows.Media.DashStyle">DashStyle</see> using its base (non-animated) values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Windows.Freezable GetAsFrozen() {
			// Returns a frozen copy built from base values. The original stays modifiable.
			return (VallaRel.Windows.Freezable)_DashStyle.GetAsFrozen();
		}
		/// <summary>
		///   Makes this instance a frozen clone of the specified <see
		///   cref="T:System.Windows.Media.DashStyle">DashStyle</see>. Resource references and data bindings
		///   are not copied, but their current values are. The <see
		///   cref="T:System.Windows.Media.Animation.Animatable">Animatable</see> properties of the copy
		///   contain current values rather than being animated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Windows.Freezable GetCurrentValueAsFrozen() {
			return (VallaRel.Windows.Freezable)_DashStyle.GetCurrentValueAsFrozen();
		}
		/// <summary>
		///   Makes the current instance unmodifiable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void Freeze() {
			// Throws InvalidOperationException when CanFreeze is false. Once frozen, the object
			// cannot be unfrozen; use Clone to get an editable copy.
			_DashStyle.Freeze();
		}
		/// <summary>
		///   Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare to.</param>
		[System.Runtime.InteropServices.DispId(25)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so two wrappers over the same DashStyle compare as
			// the wrapped objects do.
			return _DashStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///   Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare to.</param>
		[System.Runtime.InteropServices.DispId(26)]
		public bool Equals(ClrObject obj) {
			return _DashStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///   Returns the hash code for this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public override int GetHashCode() {
			// The hash is forwarded to stay consistent with the forwarded Equals.
			return _DashStyle.GetHashCode();
		}
		/// <summary>
		///   Returns the current effective value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> on this instance of a <see
		///   cref="T:System.Windows.DependencyObject">DependencyObject</see>.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> instance from which to read the effective value.</param>
		[System.Runtime.InteropServices.DispId(28)]
		public object GetValue(VallaRel.Windows.DependencyProperty dp) {
			return _DashStyle.GetValue((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Returns the current effective value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> on this instance of a <see
		///   cref="T:System.Windows.DependencyObject">DependencyObject</see>.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> instance from which to read the effective value.</param>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.ClrObject GetValue_(VallaRel.Windows.DependencyProperty dp) {
			// Same value as GetValue, returned as a ClrObject handle for callers that need one.
			return VallaRel.Common.ClrUtils.AsClrObject(_DashStyle.GetValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		///   Sets the local value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>, specified by its <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> identifier.
		/// </summary>
		/// <param name="dp">The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.</param>
		/// <param name="value">Specifies the new local value.</param>
		[System.Runtime.InteropServices.DispId(30)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, object value) {
			// Wrapper arguments are unwrapped so that WPF receives the underlying object. A value
			// of the wrong type for dp makes WPF throw.
			_DashStyle.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Sets the local value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>, specified by its <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> identifier.
		/// </summary>
		/// <param name="dp">The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.</param>
		/// <param name="value">Specifies the new local value.</param>
		[System.Runtime.InteropServices.DispId(31)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, ClrObject value) {
			_DashStyle.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Sets the value of the specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> without changing its value source.
		/// </summary>
		/// <param name="dp">
		///   The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.
		/// </param>
		/// <param name="value">
		///   The new value.
		/// </param>
		[System.Runtime.InteropServices.DispId(32)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, object value) {
			// Unlike SetValue, this keeps the existing value source, so bindings or styles on dp
			// are not replaced.
			_DashStyle.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Sets the value of the specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> without changing its value source.
		/// </summary>
		/// <param name="dp">
		///   The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.
		/// </param>
		/// <param name="value">
		///   The new value.
		/// </param>
		[System.Runtime.InteropServices.DispId(33)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, ClrObject value) {
			_DashStyle.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Sets the effective value of a read-only <see
		///   cref="T:System.Windows.DependencyProperty">dependency property</see> on this instance of a <see
		///   cref="T:System.Windows.DependencyObject">DependencyObject</see>.
		/// </summary>
		/// <param name="key">
		///   The <see cref="T:System.Windows.DependencyPropertyKey">DependencyPropertyKey</see> of the <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.
		/// </param>
		/// <param name="value">The new local value.</param>
		[System.Runtime.InteropServices.DispId(34)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, object value) {
			// Read-only dependency properties accept writes only through their
			// DependencyPropertyKey, so this overload takes the key instead of the property.
			_DashStyle.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Sets the effective value of a read-only <see
		///   cref="T:System.Windows.DependencyProperty">dependency property</see> on this instance of a <see
		///   cref="T:System.Windows.DependencyObject">DependencyObject</see>.
		/// </summary>
		/// <param name="key">
		///   The <see cref="T:System.Windows.DependencyPropertyKey">DependencyPropertyKey</see> of the <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to set.
		/// </param>
		/// <param name="value">The new local value.</param>
		[System.Runtime.InteropServices.DispId(35)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, ClrObject value) {
			_DashStyle.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		///   Clears the local value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>.
		/// </summary>
		/// <param name="dp">
		///   The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to clear.
		/// </param>
		[System.Runtime.InteropServices.DispId(36)]
		public void ClearValue(VallaRel.Windows.DependencyProperty dp) {
			// Removes only the local value. The effective value falls back to default or inherited
			// sources.
			_DashStyle.ClearValue((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Clears the local value of a read-only <see
		///   cref="T:System.Windows.DependencyProperty">dependency property</see>.
		/// </summary>
		/// <param name="key">
		///   The <see cref="T:System.Windows.DependencyPropertyKey">DependencyPropertyKey</see> identifier of the <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to clear.
		/// </param>
		[System.Runtime.InteropServices.DispId(37)]
		public void ClearValue(VallaRel.Windows.DependencyPropertyKey key) {
			_DashStyle.ClearValue((System.Windows.DependencyPropertyKey)key);
		}
		/// <summary>
		///   Coerces the value of the specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see> into a valid value.
		/// </summary>
		/// <param name="dp">
		///   The identifier of the <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see>to coerce.
		/// </param>
		[System.Runtime.InteropServices.DispId(38)]
		public void CoerceValue(VallaRel.Windows.DependencyProperty dp) {
			_DashStyle.CoerceValue((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Forces re-evaluation of the effective value of specified <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>, so that the value
		///   function will be reinvoked.
		/// </summary>
		/// <param name="dp">The <see cref="T:System.Windows.DependencyProperty">DependencyProperty</see> to re-evaulate.</param>
		[System.Runtime.InteropServices.DispId(39)]
		public void InvalidateProperty(VallaRel.Windows.DependencyProperty dp) {
			_DashStyle.InvalidateProperty((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Returns the local value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>, if it exists.
		/// </summary>
		/// <param name="dp">The property to return the value of.</param>
		[System.Runtime.InteropServices.DispId(40)]
		public object ReadLocalValue(VallaRel.Windows.DependencyProperty dp) {
			// When no local value is set, WPF returns DependencyProperty.UnsetValue rather than
			// null.
			return _DashStyle.ReadLocalValue((System.Windows.DependencyProperty)dp);
		}
		/// <summary>
		///   Returns the local value of a <see
		///   cref="T:System.Windows.DependencyProperty">DependencyProperty</see>, if it exists.
		/// </summary>
		/// <param name="dp">The property to return the value of.</param>
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ClrObject ReadLocalValue_(VallaRel.Windows.DependencyProperty dp) {
			return VallaRel.Common.ClrUtils.AsClrObject(_DashStyle.ReadLocalValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		///   Creates a specialized <see cref="T:System.Windows.LocalValueEnumerator">LocalValueEnumerator</see> for this <see
		///   cref="T:System.Windows.DependencyObject">DependencyObject</see>.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Windows.LocalValueEnumerator GetLocalValueEnumerator() {
			return (VallaRel.Windows.LocalValueEnumerator)_DashStyle.GetLocalValueEnumerator();
		}
		/// <summary>
		///   Determines whether the calling thread has access to this <see
		///   cref="T:System.Windows.Threading.DispatcherObject">DispatcherObject</see>.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public bool CheckAccess() {
			// Returns false when called from a thread other than the owning dispatcher thread,
			// unless the object is frozen.
			return _DashStyle.CheckAccess();
		}
		/// <summary>
		///   Enforces that the calling thread has access to this <see
		///   cref="T:System.Windows.Threading.DispatcherObject">DispatcherObject</see>.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public void VerifyAccess() {
			// Throws InvalidOperationException instead of returning false when access is denied.
			_DashStyle.VerifyAccess();
		}
		/// <summary>
		///   Returns a string that represents the current object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public override string ToString() {
			return _DashStyle.ToString();
		}
		/// <summary>
		///   Returns an instance of the type <see
		///   cref="T:VallaRel.Windows.Media.Animation.Animatable">Animatable</see> containing a
		///   reference to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Windows.Media.Animation.Animatable AsAnimatable() {
			// Returns another view over the same DashStyle, not a copy.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Animatable>(_DashStyle);
		}
		/// <summary>
		///   Returns an instance of the type <see
		///   cref="T:VallaRel.Windows.Media.Animation.IAnimatable">IAnimatable</see> containing
		///   a reference to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_DashStyle);
		}
		/// <summary>
		///   Gets the <see cref="T:System.Type">Type</see> of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public new VallaRel.Type GetType() {
			// Declared new, so it hides object.GetType only where this class type is known
			// statically.
			return (System.Type)_DashStyle.GetType();
		}
		/// <summary>
		///   Gets the <see cref="T:System.Type">Type</see> of the handled instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public System.Type GetWrappedType() {
			return (System.Type)base.GetType();
		}
		/// <summary>
		///   Unwraps the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public new object Unwrap() {
			// Returns the stored reference itself, so changes made through it are visible through
			// this wrapper.
			return _DashStyle;
		}
		/// <summary>
		///   Gets a pointer to the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public new VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_DashStyle);
		}
		/// <summary>
		///   Returns an instance of the type <see cref="T:VallaRel.ClrObject">ClrObject</see>
		///   containing a reference to the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_DashStyle);
		}
	}
}
