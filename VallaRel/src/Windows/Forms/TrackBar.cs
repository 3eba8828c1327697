/*
 * Exposes one Windows Forms slider to a host through members with fixed DispIds, each forwarding
 * to the slider held in _TrackBar. Enums and primitives pass straight through. Drawing and forms
 * types cross by explicit casts in both directions. Interface types and loose objects go through
 * the ClrUtils Wrap, UnWrap, UnwrapObject and AsClrObject helpers. Each event hookup either
 * attaches a platform delegate, recorded through ClrEventCallbacks, or registers a host callback
 * with that registry under the literal event name. Implicit conversions let the wrapper, the bare
 * slider and the host's ClrObject handle stand in for one another, with null mapped to null.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection.Context;
using System.Windows.Forms;
using System.Configuration.Install;

using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.OleDb;
using VallaRel.Data.SqlClient;

using VallaRel.Common;
using VallaRel.Drawing;



namespace VallaRel.Windows.Forms {   
   /// <summary>
   /// Thin wrapper over a Windows Forms slider. Every member forwards to the single wrapped
   /// instance in _TrackBar. Each member carries a fixed DispId, and the host binds by those
   /// numbers, so renumbering or reordering the attributes changes which member a host call
   /// reaches.
   /// </summary>
   public class TrackBar : VallaRel.IClrObject{
      /// <summary>
      /// The one wrapped control. Every member reads or writes it directly, so a wrapper built
      /// around null fails on first use rather than at construction.
      /// </summary>
      private System.Windows.Forms.TrackBar _TrackBar;
      
					/// <summary>
					/// Wraps an existing control without copying it. Changes made through this
					/// wrapper are seen by every other reference to the same slider.
					/// </summary>
					public TrackBar(System.Windows.Forms.TrackBar trackBar) {
			 // The reference is stored exactly as given, with no null test and no copy. The
			 // implicit conversion from the platform slider screens out null before it calls here,
			 // but a direct call to this constructor does not.
			 _TrackBar = trackBar;
		}
		/// <summary>
		/// Creates and owns a brand new slider. It has no parent until Parent is set or it is added
		/// to a container.
		/// </summary>
		public TrackBar() {
			 // The new slider starts with the platform defaults until the host changes them, for
			 // example Minimum 0, Maximum 10, Value 0, SmallChange 1 and LargeChange 5. No native
			 // window exists yet. One appears on first need, such as a read of Handle or a call to
			 // CreateControl.
			 _TrackBar = new System.Windows.Forms.TrackBar();
		}
		/// <summary>
		/// Unwraps a generic control and requires it to be a slider underneath. UnWrap is asked for
		/// that exact type, and the result is handed to the wrapping constructor.
		/// </summary>
		public TrackBar(VallaRel.Windows.Forms.Control control) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TrackBar>(control)) {}
		/// <summary>
		/// Null maps to null so that a missing control never becomes a wrapper around null. Every
		/// non-null conversion allocates a fresh wrapper, so two conversions of one slider give
		/// distinct wrapper objects that still compare equal through Equals.
		/// </summary>
		public static implicit operator TrackBar(System.Windows.Forms.TrackBar trackBar) {
			 // trackBar has the platform type, which declares no equality operator of its own, so
			 // this is a plain reference test. A new wrapper comes out of every conversion, so
			 // comparing two wrappers by reference with == reports them as different even when
			 // they hold one slider.
			 if( trackBar != null)
				 return new TrackBar(trackBar);
			 return null;
		}

		/// <summary>
		/// Hands back the wrapped instance itself rather than a copy. A null wrapper converts to
		/// null.
		/// </summary>
		public static implicit operator System.Windows.Forms.TrackBar(VallaRel.Windows.Forms.TrackBar trackBar) {
			// This class declares no equality operator, so testing the wrapper against null is a
			// plain reference test. Unlike the ClrObject case below, it cannot loop back into the
			// conversion operators.
			if( trackBar != null)
				return trackBar._TrackBar;
			return null;
		}
		/// <summary>
		/// Converts the host's generic object handle into this wrapper. The unwrapped object is
		/// cast to the slider type, so a handle holding any other kind of object throws
		/// InvalidCastException here. A null handle gives null.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.TrackBar(VallaRel.ClrObject rObject) {
			// The comparison casts null to ClrObject so that ClrObject's own equality operator is
			// chosen, which keeps this conversion operator from recursing into itself.
			if( rObject != (VallaRel.ClrObject)null)
				return new VallaRel.Windows.Forms.TrackBar((System.Windows.Forms.TrackBar)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			// Reached only for a null handle. The cast and UnwrapObject above run only for a
			// non-null handle, so a null handle never reaches UnwrapObject.
			return null;
		}
		/// <summary>
		/// Produces the host's generic handle for the wrapped slider. A null wrapper gives null
		/// rather than a handle around nothing.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.TrackBar trackBar) {
			// The wrapper itself is tested by reference. A non-null wrapper always reaches
			// AsClrObject with its stored slider, whatever that slider is.
			if( trackBar != null)
				return VallaRel.Common.ClrUtils.AsClrObject(trackBar._TrackBar);
			return null;
		}
			/// <summary>
			/// DispIds 0 to 83 are properties. Numbers 84 to 515 are event subscription members in
			/// groups of six per event, and 516 onward are methods.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
		public bool AutoSize {
			 // Read from the slider on every call. The wrapper caches nothing, so a change made
			 // through any other reference to the same slider shows up here at once.
			 get { return _TrackBar.AutoSize; }
			// With AutoSize true the platform sizes the slider across its track to suit the tick
			// style, so a Height written to a horizontal slider can be overridden.
			set { _TrackBar.AutoSize = value; }
		}
				/// <summary>
				/// BackgroundImage and BackgroundImageLayout (DispId 2) work together. The layout
				/// decides how the image set here is placed, for example tiled or stretched, and it
				/// has no visible effect while no image is set.
				/// </summary>
				[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Drawing.Image BackgroundImage {
			 // Image, Font, Color, Padding and the other non-primitive values cross the boundary
			 // by explicit conversion between the host-side type and the platform type, in both
			 // the getter and the setter.
			 get { return (VallaRel.Drawing.Image)_TrackBar.BackgroundImage; }
			set { _TrackBar.BackgroundImage = (System.Drawing.Image)value; }
		}
				/// <summary>
				/// ImageLayout is a platform enum, so it passes through unchanged in both
				/// directions with no conversion step.
				/// </summary>
				[System.Runtime.InteropServices.DispId(2)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout {
			 get { return _TrackBar.BackgroundImageLayout; }
			set { _TrackBar.BackgroundImageLayout = value; }
		}
				/// <summary>
				/// Font is an ambient value. A slider with no font of its own reports its parent's
				/// font, so the getter can return a font that was never set here. ResetFont at
				/// DispId 558 returns the slider to that inherited state.
				/// </summary>
				[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Drawing.Font Font {
			 get { return (VallaRel.Drawing.Font)_TrackBar.Font; }
			set { _TrackBar.Font = (System.Drawing.Font)value; }
		}
				/// <summary>
				/// Like Font, ForeColor follows the parent while unset. ResetForeColor at DispId
				/// 559 clears a colour written here. Changes raise ForeColorChanged at DispIds 108
				/// to 113.
				/// </summary>
				[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Drawing.Color ForeColor {
			 get { return (VallaRel.Drawing.Color)_TrackBar.ForeColor; }
			set { _TrackBar.ForeColor = (System.Drawing.Color)value; }
		}
				/// <summary>
				/// The platform enum passes through unchanged. ResetImeMode at DispId 576 restores
				/// the default.
				/// </summary>
				[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.ImeMode ImeMode {
			 get { return _TrackBar.ImeMode; }
			set { _TrackBar.ImeMode = value; }
		}
				/// <summary>
				/// LargeChange is the step used for Page Up, Page Down and clicks on the track
				/// beside the thumb. The slider rejects a negative value with an exception, which
				/// reaches the host from here uncaught.
				/// </summary>
				[System.Runtime.InteropServices.DispId(6)]
		public int LargeChange {
			 get { return _TrackBar.LargeChange; }
			set { _TrackBar.LargeChange = value; }
		}
				/// <summary>
				/// Maximum here and Minimum at DispId 8 are written one at a time, so the slider
				/// sees an intermediate range between the two writes. SetRange at DispId 518 moves
				/// both ends at once.
				/// </summary>
				[System.Runtime.InteropServices.DispId(7)]
		public int Maximum {
			 get { return _TrackBar.Maximum; }
			set { _TrackBar.Maximum = value; }
		}
				[System.Runtime.InteropServices.DispId(8)]
		public int Minimum {
			 // Read live, so after any range change this reports whatever adjustment the slider
			 // itself made to its lower end.
			 get { return _TrackBar.Minimum; }
			set { _TrackBar.Minimum = value; }
		}
				/// <summary>
				/// Orientation switches the slider between horizontal and vertical. When vertical,
				/// Height is the long axis and Width the thickness.
				/// </summary>
				[System.Runtime.InteropServices.DispId(9)]
		public System.Windows.Forms.Orientation Orientation {
			 get { return _TrackBar.Orientation; }
			set { _TrackBar.Orientation = value; }
		}
				/// <summary>
				/// Padding converts through the host Padding type in both directions. A change
				/// raises PaddingChanged at DispIds 120 to 125.
				/// </summary>
				[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Windows.Forms.Padding Padding {
			 get { return (VallaRel.Windows.Forms.Padding)_TrackBar.Padding; }
			set { _TrackBar.Padding = (System.Windows.Forms.Padding)value; }
		}
				/// <summary>
				/// RightToLeftLayout has a visible effect only when RightToLeft at DispId 69 is set
				/// to Yes. Its changes are reported through RightToLeftLayoutChanged at DispIds 156
				/// to 161.
				/// </summary>
				[System.Runtime.InteropServices.DispId(11)]
		public bool RightToLeftLayout {
			 get { return _TrackBar.RightToLeftLayout; }
			set { _TrackBar.RightToLeftLayout = value; }
		}
				/// <summary>
				/// SmallChange is the step used for the arrow keys. As with LargeChange, the slider
				/// rejects a negative value with an exception.
				/// </summary>
				[System.Runtime.InteropServices.DispId(12)]
		public int SmallChange {
			 get { return _TrackBar.SmallChange; }
			set { _TrackBar.SmallChange = value; }
		}
				/// <summary>
				/// Text is stored on the slider. Changing it raises TextChanged at DispIds 126 to
				/// 131.
				/// </summary>
				[System.Runtime.InteropServices.DispId(13)]
		public string Text {
			 get { return _TrackBar.Text; }
			set { _TrackBar.Text = value; }
		}
				/// <summary>
				/// TickStyle chooses which side of the track shows tick marks, or none.
				/// TickFrequency at DispId 15 sets how far apart they are.
				/// </summary>
				[System.Runtime.InteropServices.DispId(14)]
		public System.Windows.Forms.TickStyle TickStyle {
			 get { return _TrackBar.TickStyle; }
			set { _TrackBar.TickStyle = value; }
		}
				/// <summary>
				/// Tick spacing is measured in value units, not pixels. For example, with Minimum
				/// 0, Maximum 100 and TickFrequency 10, the slider draws ticks at 0, 10, 20 and so
				/// on up to 100, eleven marks in all.
				/// </summary>
				[System.Runtime.InteropServices.DispId(15)]
		public int TickFrequency {
			 get { return _TrackBar.TickFrequency; }
			set { _TrackBar.TickFrequency = value; }
		}
				/// <summary>
				/// Value must lie within Minimum to Maximum inclusive. With the range 0 to 10,
				/// setting 10 is accepted. Setting 11 or -1 makes the slider throw, and the
				/// exception passes straight back to the host.
				/// </summary>
				[System.Runtime.InteropServices.DispId(16)]
		public int Value {
			 get { return _TrackBar.Value; }
			// Any change of value raises ValueChanged at DispIds 174 to 179, including a write
			// from code like this one. Scroll fires only for moves made with the mouse or
			// keyboard.
			set { _TrackBar.Value = value; }
		}
				/// <summary>
				/// Read-only. The platform's accessible object is converted into the host type on
				/// every read.
				/// </summary>
				[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject {
			 get { return (VallaRel.Windows.Forms.AccessibleObject)_TrackBar.AccessibilityObject; }
		}
				/// <summary>
				/// The Accessible* strings and the role at DispIds 18 to 21 pass through unchanged.
				/// They set what accessibility clients are told about this slider.
				/// </summary>
				[System.Runtime.InteropServices.DispId(18)]
		public string AccessibleDefaultActionDescription {
			 get { return _TrackBar.AccessibleDefaultActionDescription; }
			set { _TrackBar.AccessibleDefaultActionDescription = value; }
		}
				[System.Runtime.InteropServices.DispId(19)]
		public string AccessibleDescription {
			 get { return _TrackBar.AccessibleDescription; }
			set { _TrackBar.AccessibleDescription = value; }
		}
				[System.Runtime.InteropServices.DispId(20)]
		public string AccessibleName {
			 get { return _TrackBar.AccessibleName; }
			set { _TrackBar.AccessibleName = value; }
		}
				[System.Runtime.InteropServices.DispId(21)]
		public System.Windows.Forms.AccessibleRole AccessibleRole {
			 get { return _TrackBar.AccessibleRole; }
			set { _TrackBar.AccessibleRole = value; }
		}
				/// <summary>
				/// AllowDrop must be true for the drop-target events DragEnter, DragOver, DragDrop
				/// and DragLeave, at DispIds 294 to 317, to fire on this slider.
				/// </summary>
				[System.Runtime.InteropServices.DispId(22)]
		public bool AllowDrop {
			 get { return _TrackBar.AllowDrop; }
			set { _TrackBar.AllowDrop = value; }
		}
				/// <summary>
				/// Anchor is a flags enum. Combining Left and Right, for example, makes the slider
				/// stretch horizontally with its parent. Anchor and Dock at DispId 47 exclude each
				/// other: setting one resets the other.
				/// </summary>
				[System.Runtime.InteropServices.DispId(23)]
		public System.Windows.Forms.AnchorStyles Anchor {
			 get { return _TrackBar.Anchor; }
			set { _TrackBar.Anchor = value; }
		}
				[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Drawing.Point AutoScrollOffset {
			 get { return (VallaRel.Drawing.Point)_TrackBar.AutoScrollOffset; }
			set { _TrackBar.AutoScrollOffset = (System.Drawing.Point)value; }
		}
				/// <summary>
				/// Read-only. The layout engine object is converted into the host type on every
				/// read.
				/// </summary>
				[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
			 get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_TrackBar.LayoutEngine; }
		}
				/// <summary>
				/// BackColor converts through the host Color type. While unset it follows the
				/// parent, and ResetBackColor at DispId 556 returns it to that state.
				/// </summary>
				[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Drawing.Color BackColor {
			 get { return (VallaRel.Drawing.Color)_TrackBar.BackColor; }
			set { _TrackBar.BackColor = (System.Drawing.Color)value; }
		}
				/// <summary>
				/// BindingContext converts both ways. While unset, a control takes its parent's
				/// context. Changes raise BindingContextChanged at DispIds 186 to 191.
				/// </summary>
				[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.Windows.Forms.BindingContext BindingContext {
			 get { return (VallaRel.Windows.Forms.BindingContext)_TrackBar.BindingContext; }
			set { _TrackBar.BindingContext = (System.Windows.Forms.BindingContext)value; }
		}
				/// <summary>
				/// Read-only and derived: Bottom is Top plus Height, so Top 10 with Height 45 gives
				/// Bottom 55. Right at DispId 68 is Left plus Width in the same way.
				/// </summary>
				[System.Runtime.InteropServices.DispId(28)]
		public int Bottom {
			 get { return _TrackBar.Bottom; }
		}
				/// <summary>
				/// Bounds holds location and size together. Writing it moves and resizes in one
				/// step, and raises LocationChanged and SizeChanged where each one changed.
				/// </summary>
				[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Drawing.Rectangle Bounds {
			 get { return (VallaRel.Drawing.Rectangle)_TrackBar.Bounds; }
			set { _TrackBar.Bounds = (System.Drawing.Rectangle)value; }
		}
				/// <summary>
				/// CanFocus and CanSelect (DispId 31) are read-only and computed by the slider from
				/// its own visibility and enabled state and those of its parents. They can
				/// therefore change without any write through this wrapper.
				/// </summary>
				[System.Runtime.InteropServices.DispId(30)]
		public bool CanFocus {
			 get { return _TrackBar.CanFocus; }
		}
				[System.Runtime.InteropServices.DispId(31)]
		public bool CanSelect {
			 get { return _TrackBar.CanSelect; }
		}
				/// <summary>
				/// Setting Capture to true sends mouse input to this slider even outside its
				/// bounds. Changes are reported through MouseCaptureChanged at DispIds 408 to 413.
				/// </summary>
				[System.Runtime.InteropServices.DispId(32)]
		public bool Capture {
			 get { return _TrackBar.Capture; }
			set { _TrackBar.Capture = value; }
		}
				/// <summary>
				/// CausesValidation on this slider decides whether moving focus into it makes the
				/// control losing focus validate. This slider's own Validating and Validated events
				/// depend instead on the setting of whichever control takes focus from it.
				/// </summary>
				[System.Runtime.InteropServices.DispId(33)]
		public bool CausesValidation {
			 get { return _TrackBar.CausesValidation; }
			set { _TrackBar.CausesValidation = value; }
		}
				/// <summary>
				/// ClientRectangle always starts at 0,0 in client coordinates, and its size matches
				/// ClientSize at DispId 35.
				/// </summary>
				[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Drawing.Rectangle ClientRectangle {
			 get { return (VallaRel.Drawing.Rectangle)_TrackBar.ClientRectangle; }
		}
				[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Drawing.Size ClientSize {
			 get { return (VallaRel.Drawing.Size)_TrackBar.ClientSize; }
			set { _TrackBar.ClientSize = (System.Drawing.Size)value; }
		}
				/// <summary>
				/// CompanyName, ProductName and ProductVersion at DispIds 36, 64 and 65 are
				/// read-only. The platform supplies them, not anything set through this wrapper.
				/// </summary>
				[System.Runtime.InteropServices.DispId(36)]
		public string CompanyName {
			 get { return _TrackBar.CompanyName; }
		}
				/// <summary>
				/// ContainsFocus is true when this slider or any of its children has focus. Focused
				/// at DispId 49 covers the slider alone.
				/// </summary>
				[System.Runtime.InteropServices.DispId(37)]
		public bool ContainsFocus {
			 get { return _TrackBar.ContainsFocus; }
		}
				/// <summary>
				/// ContextMenu and ContextMenuStrip (DispId 39) both convert through host types.
				/// Each raises its own changed event, at DispIds 204 to 209 and 210 to 215.
				/// </summary>
				[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu {
			 get { return (VallaRel.Windows.Forms.ContextMenu)_TrackBar.ContextMenu; }
			set { _TrackBar.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
		}
				[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip {
			 get { return (VallaRel.Windows.Forms.ContextMenuStrip)_TrackBar.ContextMenuStrip; }
			set { _TrackBar.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
		}
				/// <summary>
				/// Read-only. The slider's child collection is converted to the host collection
				/// type on every read. ControlAdded and ControlRemoved at DispIds 282 to 293 report
				/// changes to it.
				/// </summary>
				[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls {
			 get { return (VallaRel.Windows.Forms.Control_ControlCollection)_TrackBar.Controls; }
		}
				/// <summary>
				/// Created turns true once the slider's window has been made, for example after
				/// CreateControl at DispId 527.
				/// </summary>
				[System.Runtime.InteropServices.DispId(41)]
		public bool Created {
			 get { return _TrackBar.Created; }
		}
				/// <summary>
				/// Cursor converts both ways. While UseWaitCursor at DispId 78 is true, the wait
				/// cursor is shown instead of the one set here.
				/// </summary>
				[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Windows.Forms.Cursor Cursor {
			 get { return (VallaRel.Windows.Forms.Cursor)_TrackBar.Cursor; }
			set { _TrackBar.Cursor = (System.Windows.Forms.Cursor)value; }
		}
				/// <summary>
				/// Read-only. Bindings added to this collection tie slider properties such as Value
				/// to a data source. ResetBindings at DispId 520 is the related method.
				/// </summary>
				[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings {
			 get { return (VallaRel.Windows.Forms.ControlBindingsCollection)_TrackBar.DataBindings; }
		}
				[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.Drawing.Rectangle DisplayRectangle {
			 get { return (VallaRel.Drawing.Rectangle)_TrackBar.DisplayRectangle; }
		}
				/// <summary>
				/// IsDisposed and Disposing (DispId 46) let the host check the slider's state
				/// before using it. After disposal this wrapper still holds the reference, but the
				/// slider cannot be brought back.
				/// </summary>
				[System.Runtime.InteropServices.DispId(45)]
		public bool IsDisposed {
			 get { return _TrackBar.IsDisposed; }
		}
				[System.Runtime.InteropServices.DispId(46)]
		public bool Disposing {
			 get { return _TrackBar.Disposing; }
		}
				/// <summary>
				/// Dock attaches the slider to one edge of its parent, or makes it fill the parent.
				/// Changes raise DockChanged at DispIds 222 to 227.
				/// </summary>
				[System.Runtime.InteropServices.DispId(47)]
		public System.Windows.Forms.DockStyle Dock {
			 get { return _TrackBar.Dock; }
			set { _TrackBar.Dock = value; }
		}
				/// <summary>
				/// Setting Enabled to false stops user input. The getter also returns false while
				/// any parent is disabled, even when this slider's own setting is true.
				/// </summary>
				[System.Runtime.InteropServices.DispId(48)]
		public bool Enabled {
			 get { return _TrackBar.Enabled; }
			set { _TrackBar.Enabled = value; }
		}
				/// <summary>
				/// Focused is true only while this slider itself holds keyboard focus.
				/// </summary>
				[System.Runtime.InteropServices.DispId(49)]
		public bool Focused {
			 get { return _TrackBar.Focused; }
		}
				/// <summary>
				/// Reading Handle can force the native window to be created if it does not exist
				/// yet.
				/// </summary>
				[System.Runtime.InteropServices.DispId(50)]
		public System.IntPtr Handle {
			 get { return (System.IntPtr)_TrackBar.Handle; }
		}
				/// <summary>
				/// HasChildren is true when the Controls collection at DispId 40 is not empty.
				/// </summary>
				[System.Runtime.InteropServices.DispId(51)]
		public bool HasChildren {
			 get { return _TrackBar.HasChildren; }
		}
				/// <summary>
				/// Height and Width at DispId 80 each change one side of Size and leave the other
				/// as it is.
				/// </summary>
				[System.Runtime.InteropServices.DispId(52)]
		public int Height {
			 get { return _TrackBar.Height; }
			set { _TrackBar.Height = value; }
		}
				/// <summary>
				/// IsHandleCreated is read without creating anything, unlike Handle at DispId 50.
				/// Use it to test for a native window without forcing one to exist.
				/// </summary>
				[System.Runtime.InteropServices.DispId(53)]
		public bool IsHandleCreated {
			 get { return _TrackBar.IsHandleCreated; }
		}
				/// <summary>
				/// InvokeRequired is true when the caller runs on a thread other than the one that
				/// owns the slider's window. In that case the host should go through Invoke or
				/// BeginInvoke, at DispIds 522 to 549.
				/// </summary>
				[System.Runtime.InteropServices.DispId(54)]
		public bool InvokeRequired {
			 get { return _TrackBar.InvokeRequired; }
		}
				[System.Runtime.InteropServices.DispId(55)]
		public bool IsAccessible {
			 get { return _TrackBar.IsAccessible; }
			set { _TrackBar.IsAccessible = value; }
		}
				/// <summary>
				/// Read-only. Reports whether the slider's window is mirrored for right-to-left
				/// display.
				/// </summary>
				[System.Runtime.InteropServices.DispId(56)]
		public bool IsMirrored {
			 get { return _TrackBar.IsMirrored; }
		}
				/// <summary>
				/// Left here and Top at DispId 76 each move one coordinate in the parent's client
				/// space. Location at DispId 58 moves both at once.
				/// </summary>
				[System.Runtime.InteropServices.DispId(57)]
		public int Left {
			 get { return _TrackBar.Left; }
			set { _TrackBar.Left = value; }
		}
				[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Drawing.Point Location {
			 get { return (VallaRel.Drawing.Point)_TrackBar.Location; }
			set { _TrackBar.Location = (System.Drawing.Point)value; }
		}
				/// <summary>
				/// Margin is the space kept around the slider by layout containers that honour it.
				/// Changes raise MarginChanged at DispIds 240 to 245.
				/// </summary>
				[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.Windows.Forms.Padding Margin {
			 get { return (VallaRel.Windows.Forms.Padding)_TrackBar.Margin; }
			set { _TrackBar.Margin = (System.Windows.Forms.Padding)value; }
		}
				/// <summary>
				/// MaximumSize and MinimumSize (DispId 61) bound Size, and 0 in either dimension
				/// means no limit in that dimension. For example, MaximumSize 200 by 0 caps the
				/// width at 200 and leaves the height free.
				/// </summary>
				[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Drawing.Size MaximumSize {
			 get { return (VallaRel.Drawing.Size)_TrackBar.MaximumSize; }
			set { _TrackBar.MaximumSize = (System.Drawing.Size)value; }
		}
				[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Drawing.Size MinimumSize {
			 get { return (VallaRel.Drawing.Size)_TrackBar.MinimumSize; }
			set { _TrackBar.MinimumSize = (System.Drawing.Size)value; }
		}
				/// <summary>
				/// Name is a plain string that identifies the slider, for example among its
				/// parent's Controls. Nothing in this wrapper checks it for uniqueness.
				/// </summary>
				[System.Runtime.InteropServices.DispId(62)]
		public string Name {
			 get { return _TrackBar.Name; }
			set { _TrackBar.Name = value; }
		}
				/// <summary>
				/// Setting Parent adds the slider to that control's children and takes it out of
				/// any previous parent. The change raises ParentChanged at DispIds 504 to 509.
				/// </summary>
				[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Windows.Forms.Control Parent {
			 get { return (VallaRel.Windows.Forms.Control)_TrackBar.Parent; }
			set { _TrackBar.Parent = (System.Windows.Forms.Control)value; }
		}
				[System.Runtime.InteropServices.DispId(64)]
		public string ProductName {
			 get { return _TrackBar.ProductName; }
		}
				[System.Runtime.InteropServices.DispId(65)]
		public string ProductVersion {
			 get { return _TrackBar.ProductVersion; }
		}
				/// <summary>
				/// RecreatingHandle is true only while the slider tears down and rebuilds its
				/// native window, which some property changes cause.
				/// </summary>
				[System.Runtime.InteropServices.DispId(66)]
		public bool RecreatingHandle {
			 get { return _TrackBar.RecreatingHandle; }
		}
				/// <summary>
				/// Region converts both ways and clips the slider's window to that shape. Changes
				/// raise RegionChanged at DispIds 246 to 251.
				/// </summary>
				[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Drawing.Region Region {
			 get { return (VallaRel.Drawing.Region)_TrackBar.Region; }
			set { _TrackBar.Region = (System.Drawing.Region)value; }
		}
				[System.Runtime.InteropServices.DispId(68)]
		public int Right {
			 get { return _TrackBar.Right; }
		}
				/// <summary>
				/// RightToLeft is an ambient setting. ResetRightToLeft at DispId 560 makes it
				/// follow the parent again.
				/// </summary>
				[System.Runtime.InteropServices.DispId(69)]
		public System.Windows.Forms.RightToLeft RightToLeft {
			 get { return _TrackBar.RightToLeft; }
			set { _TrackBar.RightToLeft = value; }
		}
				[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.ComponentModel.ISite Site {
			 // Interface-typed values go through Wrap and UnWrap rather than a cast, because the
			 // host sees its own interface type and not the platform one.
			 get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_TrackBar.Site); }
			set { _TrackBar.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}
				/// <summary>
				/// Size converts both ways. A written size can be limited by MinimumSize and
				/// MaximumSize at DispIds 60 and 61, and across the track by AutoSize.
				/// </summary>
				[System.Runtime.InteropServices.DispId(71)]
		public VallaRel.Drawing.Size Size {
			 get { return (VallaRel.Drawing.Size)_TrackBar.Size; }
			set { _TrackBar.Size = (System.Drawing.Size)value; }
		}
				/// <summary>
				/// TabIndex orders this slider among its siblings for Tab navigation. TabStop at
				/// DispId 73 decides whether Tab stops here at all.
				/// </summary>
				[System.Runtime.InteropServices.DispId(72)]
		public int TabIndex {
			 get { return _TrackBar.TabIndex; }
			set { _TrackBar.TabIndex = value; }
		}
				[System.Runtime.InteropServices.DispId(73)]
		public bool TabStop {
			 get { return _TrackBar.TabStop; }
			set { _TrackBar.TabStop = value; }
		}
				/// <summary>
				/// Tag is exposed twice. This form passes the raw object, and Tag_ (DispId 75)
				/// passes it through the host's ClrObject handle. Both read and write the same
				/// single slot.
				/// </summary>
				[System.Runtime.InteropServices.DispId(74)]
		public object Tag {
			 get { return _TrackBar.Tag; }
			set { _TrackBar.Tag = value; }
		}
				[System.Runtime.InteropServices.DispId(75)]
		public ClrObject Tag_ {
			 get { return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.Tag); }
			set { _TrackBar.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}
				[System.Runtime.InteropServices.DispId(76)]
		public int Top {
			 get { return _TrackBar.Top; }
			set { _TrackBar.Top = value; }
		}
				/// <summary>
				/// Read-only. Walks up the parent chain to the outermost container, and the result
				/// is cast to the host Control type.
				/// </summary>
				[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Windows.Forms.Control TopLevelControl {
			 get { return (VallaRel.Windows.Forms.Control)_TrackBar.TopLevelControl; }
		}
				/// <summary>
				/// While true, the wait cursor applies to this slider and to its children.
				/// </summary>
				[System.Runtime.InteropServices.DispId(78)]
		public bool UseWaitCursor {
			 get { return _TrackBar.UseWaitCursor; }
			set { _TrackBar.UseWaitCursor = value; }
		}
				/// <summary>
				/// Writing true shows the slider, but the getter also returns false while any
				/// parent is hidden, so a value written can read back differently. Show and Hide at
				/// DispIds 573 and 539 act like writing this property.
				/// </summary>
				[System.Runtime.InteropServices.DispId(79)]
		public bool Visible {
			 get { return _TrackBar.Visible; }
			set { _TrackBar.Visible = value; }
		}
				[System.Runtime.InteropServices.DispId(80)]
		public int Width {
			 get { return _TrackBar.Width; }
			set { _TrackBar.Width = value; }
		}
				/// <summary>
				/// WindowTarget goes through Wrap and UnWrap because it is an interface type. It
				/// decides where the slider's window messages are delivered.
				/// </summary>
				[System.Runtime.InteropServices.DispId(81)]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget {
			 get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_TrackBar.WindowTarget); }
			set { _TrackBar.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}
				/// <summary>
				/// Read-only. This is the size the slider would choose for itself, the same answer
				/// GetPreferredSize at DispId 521 gives for an empty proposed size.
				/// </summary>
				[System.Runtime.InteropServices.DispId(82)]
		public VallaRel.Drawing.Size PreferredSize {
			 get { return (VallaRel.Drawing.Size)_TrackBar.PreferredSize; }
		}
				/// <summary>
				/// Read-only. The container the slider is sited in, wrapped for the host under its
				/// interface type.
				/// </summary>
				[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.ComponentModel.IContainer Container {
			 get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_TrackBar.Container); }
		}
			/// <summary>
			/// Each event has six members. Two take a platform delegate and attach it to the
			/// control directly. Two register a host object with a native function pointer, and two
			/// register a host object with a delegate. The last four go through the shared
			/// ClrEventCallbacks registry, keyed by the event name string, which must match the
			/// control's event name exactly.
			/// </summary>
			[System.Runtime.InteropServices.DispId(84)]
		public void Add_AutoSizeChanged(EventHandler Event) {
			// A null handler is ignored rather than attached. The handler is wrapped in a new
			// anonymous delegate that forwards sender and arguments.
			if( Event != null)
				_TrackBar.AutoSizeChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		/// <summary>
		/// Offset 1 of every six-member group is this Remove form, so 85 in the group that starts
		/// at 84. The anonymous delegate built in this call is a new object, distinct from the one
		/// built in Add_AutoSizeChanged. Removing a delegate that is not attached leaves the event
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_AutoSizeChanged(EventHandler Event) {
			// A null handler is ignored. ClrEventCallbacks hands back the delegate that
			// Add_AutoSizeChanged subscribed for this handler, so this detaches it.
			if( Event != null)
				_TrackBar.AutoSizeChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		/// <summary>
		/// Offset 2 of every group is this pointer form, 86 here. Unlike offsets 0 and 1, it makes
		/// no null test and attaches nothing to the slider directly. Only the registry entry is
		/// made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// The host object and function pointer are registered under the literal name
			// "AutoSizeChanged" for this slider. What the registry does with duplicates or null
			// pointers is decided inside ClrEventCallbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		/// <summary>
		/// Offset 3, DispId 87. To undo a registration made at offset 2, the host passes the same
		/// function pointer it registered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer) {
			// Removal is keyed by event name, control and function pointer only. The host object
			// is not passed, so entries are told apart by pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",(object)_TrackBar,FunctionPointer);
		}
		/// <summary>
		/// Offset 4, DispId 88. This is the delegate-callback twin of offset 2, and like it, it
		/// makes no null test before calling the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			// Same registration as the pointer form, but the callback is a delegate. It is keyed
			// the same way by event name and control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		/// <summary>
		/// Offset 5, DispId 89, closes the first group. The next group starts at 84 plus 6, which
		/// is 90.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_AutoSizeChanged(System.Delegate ADelegate) {
			// Removal matches on event name, control and the delegate given.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 1 counted from 0, so DispIds 90 to 95, which is 84 plus 1 times 6.
			/// BackgroundImageChanged follows writes to BackgroundImage at DispId 1.
			/// </summary>
			[System.Runtime.InteropServices.DispId(90)]
		public void Add_BackgroundImageChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackgroundImageChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_BackgroundImageChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackgroundImageChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(92)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(94)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_BackgroundImageChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 2: DispIds 96 to 101. BackgroundImageLayoutChanged follows writes to
			/// BackgroundImageLayout at DispId 2.
			/// </summary>
			[System.Runtime.InteropServices.DispId(96)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackgroundImageLayoutChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackgroundImageLayoutChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(98)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(100)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 3: DispIds 102 to 107. FontChanged fires for a font set here and also when an
			/// inherited parent font changes.
			/// </summary>
			[System.Runtime.InteropServices.DispId(102)]
		public void Add_FontChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.FontChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_FontChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.FontChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_FontChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(106)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_FontChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 4: DispIds 108 to 113. ForeColorChanged also fires when a colour inherited
			/// from the parent changes.
			/// </summary>
			[System.Runtime.InteropServices.DispId(108)]
		public void Add_ForeColorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ForeColorChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_ForeColorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ForeColorChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(110)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_ForeColorChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_ForeColorChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 5: DispIds 114 to 119. ImeModeChanged follows changes to ImeMode at DispId 5.
			/// </summary>
			[System.Runtime.InteropServices.DispId(114)]
		public void Add_ImeModeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ImeModeChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_ImeModeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ImeModeChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(116)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(118)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_ImeModeChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 6: DispIds 120 to 125. PaddingChanged follows changes to Padding at DispId 10.
			/// </summary>
			[System.Runtime.InteropServices.DispId(120)]
		public void Add_PaddingChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.PaddingChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_PaddingChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.PaddingChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(122)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_PaddingChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 7: DispIds 126 to 131. TextChanged follows changes to Text at DispId 13,
			/// including ResetText at DispId 564.
			/// </summary>
			[System.Runtime.InteropServices.DispId(126)]
		public void Add_TextChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TextChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_TextChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TextChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(128)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(130)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_TextChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 8: DispIds 132 to 137. Click uses the plain EventHandler, so its arguments
			/// carry no mouse button or position. MouseClick in group 10 carries those.
			/// </summary>
			[System.Runtime.InteropServices.DispId(132)]
		public void Add_Click(EventHandler Event) {
			if( Event != null)
				_TrackBar.Click +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_Click(EventHandler Event) {
			if( Event != null)
				_TrackBar.Click -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(134)]
		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_Click(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_Click(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 9: DispIds 138 to 143. DoubleClick also uses the plain EventHandler.
			/// MouseDoubleClick in group 11 carries button and position.
			/// </summary>
			[System.Runtime.InteropServices.DispId(138)]
		public void Add_DoubleClick(EventHandler Event) {
			if( Event != null)
				_TrackBar.DoubleClick +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_DoubleClick(EventHandler Event) {
			if( Event != null)
				_TrackBar.DoubleClick -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(140)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_DoubleClick(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_DoubleClick(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 10: DispIds 144 to 149. The type argument to KeepHandler is the platform
			/// MouseEventHandler, because the delegate it returns is attached with += to
			/// MouseClick, which needs that type.
			/// </summary>
			[System.Runtime.InteropServices.DispId(144)]
		public void Add_MouseClick(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseClick +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		/// <summary>
		/// TakeHandler gets the same platform delegate type as KeepHandler did in Add_MouseClick.
		/// The event arguments are converted by the explicit cast inside the forwarding delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_MouseClick(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseClick -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(146)]
		public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_MouseClick(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_MouseClick(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 11: DispIds 150 to 155. This has the same MouseEventHandler shape as group 10.
			/// </summary>
			[System.Runtime.InteropServices.DispId(150)]
		public void Add_MouseDoubleClick(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseDoubleClick +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseDoubleClick -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(152)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_MouseDoubleClick(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 12: DispIds 156 to 161. RightToLeftLayoutChanged follows RightToLeftLayout at
			/// DispId 11.
			/// </summary>
			[System.Runtime.InteropServices.DispId(156)]
		public void Add_RightToLeftLayoutChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RightToLeftLayoutChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_RightToLeftLayoutChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RightToLeftLayoutChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(158)]
		public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_RightToLeftLayoutChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(160)]
		public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_RightToLeftLayoutChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 13: DispIds 162 to 167. Scroll fires for moves made with the mouse or
			/// keyboard. A Value written from code raises only ValueChanged in group 15.
			/// </summary>
			[System.Runtime.InteropServices.DispId(162)]
		public void Add_Scroll(EventHandler Event) {
			if( Event != null)
				_TrackBar.Scroll +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Scroll", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_Scroll(EventHandler Event) {
			if( Event != null)
				_TrackBar.Scroll -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Scroll", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(164)]
		public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_Scroll(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(166)]
		public void Add_Scroll(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_Scroll(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 14: DispIds 168 to 173. The handler gets the paint arguments through the
			/// explicit cast in the forwarding delegate.
			/// </summary>
			[System.Runtime.InteropServices.DispId(168)]
		public void Add_Paint(PaintEventHandler Event) {
			if( Event != null)
				_TrackBar.Paint +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TrackBar, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e){ Event((object)sender,(PaintEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_Paint(PaintEventHandler Event) {
			if( Event != null)
				_TrackBar.Paint -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TrackBar, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e){ Event((object)sender,(PaintEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(170)]
		public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_Paint(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(172)]
		public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_Paint(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 15: DispIds 174 to 179, which is 84 plus 15 times 6. ValueChanged fires on
			/// every change of Value, whether it comes from the user, from Value at DispId 16 or
			/// from a range change.
			/// </summary>
			[System.Runtime.InteropServices.DispId(174)]
		public void Add_ValueChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ValueChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_ValueChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ValueChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(176)]
		public void Add_ValueChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_ValueChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_ValueChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_ValueChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 16: DispIds 180 to 185. BackColorChanged follows BackColor at DispId 26 and
			/// ResetBackColor at DispId 556.
			/// </summary>
			[System.Runtime.InteropServices.DispId(180)]
		public void Add_BackColorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackColorChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_BackColorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BackColorChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(182)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_BackColorChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_BackColorChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 17: DispIds 186 to 191. BindingContextChanged follows BindingContext at DispId
			/// 27.
			/// </summary>
			[System.Runtime.InteropServices.DispId(186)]
		public void Add_BindingContextChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BindingContextChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_BindingContextChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.BindingContextChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(188)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_BindingContextChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_BindingContextChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 18: DispIds 192 to 197. CausesValidationChanged follows CausesValidation at
			/// DispId 33.
			/// </summary>
			[System.Runtime.InteropServices.DispId(192)]
		public void Add_CausesValidationChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.CausesValidationChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_CausesValidationChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.CausesValidationChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(194)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_CausesValidationChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 19: DispIds 198 to 203. ClientSizeChanged follows ClientSize at DispId 35 and
			/// any resize that changes the client area.
			/// </summary>
			[System.Runtime.InteropServices.DispId(198)]
		public void Add_ClientSizeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ClientSizeChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_ClientSizeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ClientSizeChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(200)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_ClientSizeChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 20: DispIds 204 to 209. ContextMenuChanged follows ContextMenu at DispId 38.
			/// </summary>
			[System.Runtime.InteropServices.DispId(204)]
		public void Add_ContextMenuChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ContextMenuChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_ContextMenuChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ContextMenuChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_ContextMenuChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 21: DispIds 210 to 215. ContextMenuStripChanged follows ContextMenuStrip at
			/// DispId 39.
			/// </summary>
			[System.Runtime.InteropServices.DispId(210)]
		public void Add_ContextMenuStripChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ContextMenuStripChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_ContextMenuStripChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ContextMenuStripChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_ContextMenuStripChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 22: DispIds 216 to 221. CursorChanged follows Cursor at DispId 42 and
			/// ResetCursor at DispId 557.
			/// </summary>
			[System.Runtime.InteropServices.DispId(216)]
		public void Add_CursorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.CursorChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_CursorChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.CursorChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_CursorChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_CursorChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 23: DispIds 222 to 227. DockChanged follows Dock at DispId 47.
			/// </summary>
			[System.Runtime.InteropServices.DispId(222)]
		public void Add_DockChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.DockChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_DockChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.DockChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_DockChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_DockChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 24: DispIds 228 to 233. EnabledChanged follows Enabled at DispId 48, including
			/// a change that comes from a parent being enabled or disabled.
			/// </summary>
			[System.Runtime.InteropServices.DispId(228)]
		public void Add_EnabledChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.EnabledChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_EnabledChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.EnabledChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_EnabledChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_EnabledChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 25: DispIds 234 to 239. LocationChanged follows Left, Top, Location and
			/// Bounds. Move in group 62 fires for the same changes.
			/// </summary>
			[System.Runtime.InteropServices.DispId(234)]
		public void Add_LocationChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.LocationChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_LocationChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.LocationChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_LocationChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_LocationChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 26: DispIds 240 to 245. MarginChanged follows Margin at DispId 59.
			/// </summary>
			[System.Runtime.InteropServices.DispId(240)]
		public void Add_MarginChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.MarginChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_MarginChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.MarginChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_MarginChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_MarginChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 27: DispIds 246 to 251. RegionChanged follows Region at DispId 67.
			/// </summary>
			[System.Runtime.InteropServices.DispId(246)]
		public void Add_RegionChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RegionChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_RegionChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RegionChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_RegionChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_RegionChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 28: DispIds 252 to 257. RightToLeftChanged follows RightToLeft at DispId 69,
			/// including changes inherited from the parent.
			/// </summary>
			[System.Runtime.InteropServices.DispId(252)]
		public void Add_RightToLeftChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RightToLeftChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_RightToLeftChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.RightToLeftChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_RightToLeftChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 29: DispIds 258 to 263. SizeChanged follows Width, Height, Size, Bounds and
			/// SetBounds. Resize in group 64 fires for the same changes.
			/// </summary>
			[System.Runtime.InteropServices.DispId(258)]
		public void Add_SizeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.SizeChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_SizeChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.SizeChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_SizeChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_SizeChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 30: DispIds 264 to 269. TabIndexChanged follows TabIndex at DispId 72.
			/// </summary>
			[System.Runtime.InteropServices.DispId(264)]
		public void Add_TabIndexChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TabIndexChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_TabIndexChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TabIndexChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_TabIndexChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_TabIndexChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 31: DispIds 270 to 275. TabStopChanged follows TabStop at DispId 73.
			/// </summary>
			[System.Runtime.InteropServices.DispId(270)]
		public void Add_TabStopChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TabStopChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_TabStopChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.TabStopChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_TabStopChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_TabStopChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 32: DispIds 276 to 281. VisibleChanged follows Visible, Show and Hide, and
			/// also fires when the slider's effective visibility changes because a parent is shown
			/// or hidden.
			/// </summary>
			[System.Runtime.InteropServices.DispId(276)]
		public void Add_VisibleChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.VisibleChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_VisibleChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.VisibleChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_VisibleChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 33: DispIds 282 to 287. ControlAdded uses the platform ControlEventHandler as
			/// the type argument, and the arguments name the child that was added to Controls at
			/// DispId 40.
			/// </summary>
			[System.Runtime.InteropServices.DispId(282)]
		public void Add_ControlAdded(ControlEventHandler Event) {
			if( Event != null)
				_TrackBar.ControlAdded +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TrackBar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e){ Event((object)sender,(ControlEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_ControlAdded(ControlEventHandler Event) {
			if( Event != null)
				_TrackBar.ControlAdded -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TrackBar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e){ Event((object)sender,(ControlEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(284)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_ControlAdded(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 34: DispIds 288 to 293. ControlRemoved has the same handler shape as group 33,
			/// for children taken out of Controls.
			/// </summary>
			[System.Runtime.InteropServices.DispId(288)]
		public void Add_ControlRemoved(ControlEventHandler Event) {
			if( Event != null)
				_TrackBar.ControlRemoved +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TrackBar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e){ Event((object)sender,(ControlEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_ControlRemoved(ControlEventHandler Event) {
			if( Event != null)
				_TrackBar.ControlRemoved -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TrackBar, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e){ Event((object)sender,(ControlEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(290)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_ControlRemoved(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 35: DispIds 294 to 299. The handler type DragEventHandler_Forms and the
			/// argument type DragEventArgs_Forms are used as they stand. The platform type argument
			/// to KeepHandler is DragEventHandler. Nothing fires unless AllowDrop at DispId 22 is
			/// true.
			/// </summary>
			[System.Runtime.InteropServices.DispId(294)]
		public void Add_DragDrop(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragDrop +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_DragDrop(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragDrop -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(296)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(299)]
		public void Remove_DragDrop(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 36: DispIds 300 to 305. DragEnter has the same DragEventHandler_Forms shape as
			/// group 35 and the same AllowDrop requirement.
			/// </summary>
			[System.Runtime.InteropServices.DispId(300)]
		public void Add_DragEnter(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragEnter +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(301)]
		public void Remove_DragEnter(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragEnter -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(302)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(303)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(304)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(305)]
		public void Remove_DragEnter(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 37: DispIds 306 to 311. DragOver repeats while a drag moves over the slider,
			/// with the same handler shape as groups 35 and 36.
			/// </summary>
			[System.Runtime.InteropServices.DispId(306)]
		public void Add_DragOver(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragOver +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(307)]
		public void Remove_DragOver(DragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.DragOver -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TrackBar, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e){ Event((object)sender,(DragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(308)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(309)]
		public void Remove_DragOver(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(310)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(311)]
		public void Remove_DragOver(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 38: DispIds 312 to 317. Unlike the other three drag-target events, DragLeave
			/// uses the plain EventHandler.
			/// </summary>
			[System.Runtime.InteropServices.DispId(312)]
		public void Add_DragLeave(EventHandler Event) {
			if( Event != null)
				_TrackBar.DragLeave +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(313)]
		public void Remove_DragLeave(EventHandler Event) {
			if( Event != null)
				_TrackBar.DragLeave -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(314)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(315)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(316)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(317)]
		public void Remove_DragLeave(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 39: DispIds 318 to 323. GiveFeedback is raised on this slider as the drag
			/// source while DoDragDrop at DispIds 528 and 529 runs. Its handler type is
			/// GiveFeedbackEventHandler_Forms.
			/// </summary>
			[System.Runtime.InteropServices.DispId(318)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.GiveFeedback +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TrackBar, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e){ Event((object)sender,(GiveFeedbackEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(319)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.GiveFeedback -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TrackBar, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e){ Event((object)sender,(GiveFeedbackEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(320)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(321)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(322)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(323)]
		public void Remove_GiveFeedback(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 40: DispIds 324 to 329. HandleCreated fires when the native window comes into
			/// being, which a read of Handle at DispId 50 or CreateControl at DispId 527 can
			/// trigger.
			/// </summary>
			[System.Runtime.InteropServices.DispId(324)]
		public void Add_HandleCreated(EventHandler Event) {
			if( Event != null)
				_TrackBar.HandleCreated +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(325)]
		public void Remove_HandleCreated(EventHandler Event) {
			if( Event != null)
				_TrackBar.HandleCreated -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(326)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(327)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(328)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(329)]
		public void Remove_HandleCreated(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 41: DispIds 330 to 335. HandleDestroyed fires when the native window goes
			/// away, including while it is rebuilt, when RecreatingHandle at DispId 66 is true.
			/// </summary>
			[System.Runtime.InteropServices.DispId(330)]
		public void Add_HandleDestroyed(EventHandler Event) {
			if( Event != null)
				_TrackBar.HandleDestroyed +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(331)]
		public void Remove_HandleDestroyed(EventHandler Event) {
			if( Event != null)
				_TrackBar.HandleDestroyed -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(332)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(333)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(334)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(335)]
		public void Remove_HandleDestroyed(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 42: DispIds 336 to 341. The forwarding delegate names its argument hlpevent
			/// rather than e. The cast to HelpEventArgs works the same way as in the other groups.
			/// </summary>
			[System.Runtime.InteropServices.DispId(336)]
		public void Add_HelpRequested(HelpEventHandler Event) {
			if( Event != null)
				_TrackBar.HelpRequested +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TrackBar, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent){ Event((object)sender,(HelpEventArgs)hlpevent);});
		}
		[System.Runtime.InteropServices.DispId(337)]
		public void Remove_HelpRequested(HelpEventHandler Event) {
			if( Event != null)
				_TrackBar.HelpRequested -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TrackBar, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent){ Event((object)sender,(HelpEventArgs)hlpevent);});
		}
		[System.Runtime.InteropServices.DispId(338)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(339)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(340)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(341)]
		public void Remove_HelpRequested(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 43: DispIds 342 to 347. Invalidated fires for each Invalidate call at DispIds
			/// 540 to 545, and Refresh at DispId 563 invalidates too.
			/// </summary>
			[System.Runtime.InteropServices.DispId(342)]
		public void Add_Invalidated(InvalidateEventHandler Event) {
			if( Event != null)
				_TrackBar.Invalidated +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TrackBar, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e){ Event((object)sender,(InvalidateEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(343)]
		public void Remove_Invalidated(InvalidateEventHandler Event) {
			if( Event != null)
				_TrackBar.Invalidated -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TrackBar, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e){ Event((object)sender,(InvalidateEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(344)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(345)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(346)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(347)]
		public void Remove_Invalidated(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 44: DispIds 348 to 353. QueryContinueDrag is raised on this slider as the drag
			/// source during DoDragDrop. Its handler type is QueryContinueDragEventHandler_Forms.
			/// </summary>
			[System.Runtime.InteropServices.DispId(348)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.QueryContinueDrag +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TrackBar, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e){ Event((object)sender,(QueryContinueDragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(349)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
			if( Event != null)
				_TrackBar.QueryContinueDrag -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TrackBar, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e){ Event((object)sender,(QueryContinueDragEventArgs_Forms)e);});
		}
		[System.Runtime.InteropServices.DispId(350)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(351)]
		public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(352)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(353)]
		public void Remove_QueryContinueDrag(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 45: DispIds 354 to 359. QueryAccessibilityHelp fires when an accessibility
			/// client asks this slider for help.
			/// </summary>
			[System.Runtime.InteropServices.DispId(354)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
			if( Event != null)
				_TrackBar.QueryAccessibilityHelp +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e){ Event((object)sender,(QueryAccessibilityHelpEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(355)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
			if( Event != null)
				_TrackBar.QueryAccessibilityHelp -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e){ Event((object)sender,(QueryAccessibilityHelpEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(356)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(357)]
		public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(358)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(359)]
		public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 46: DispIds 360 to 365. When focus arrives through the keyboard, Enter comes
			/// before GotFocus in group 47.
			/// </summary>
			[System.Runtime.InteropServices.DispId(360)]
		public void Add_Enter(EventHandler Event) {
			if( Event != null)
				_TrackBar.Enter +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(361)]
		public void Remove_Enter(EventHandler Event) {
			if( Event != null)
				_TrackBar.Enter -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(362)]
		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(363)]
		public void Remove_Enter(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(364)]
		public void Add_Enter(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(365)]
		public void Remove_Enter(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 47: DispIds 366 to 371. GotFocus follows Enter and can come from Focus at
			/// DispId 534 or Select at DispId 568.
			/// </summary>
			[System.Runtime.InteropServices.DispId(366)]
		public void Add_GotFocus(EventHandler Event) {
			if( Event != null)
				_TrackBar.GotFocus +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(367)]
		public void Remove_GotFocus(EventHandler Event) {
			if( Event != null)
				_TrackBar.GotFocus -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(368)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(369)]
		public void Remove_GotFocus(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(370)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(371)]
		public void Remove_GotFocus(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 48: DispIds 372 to 377, which is 84 plus 48 times 6. For one keystroke the
			/// order is KeyDown, then KeyPress in group 49, then KeyUp in group 50. PreviewKeyDown
			/// in group 63 comes before all of them.
			/// </summary>
			[System.Runtime.InteropServices.DispId(372)]
		public void Add_KeyDown(KeyEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyDown +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e){ Event((object)sender,(KeyEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(373)]
		public void Remove_KeyDown(KeyEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyDown -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e){ Event((object)sender,(KeyEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(374)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(375)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(376)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(377)]
		public void Remove_KeyDown(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 49: DispIds 378 to 383. KeyPress uses KeyPressEventHandler and carries the
			/// typed character rather than the key code.
			/// </summary>
			[System.Runtime.InteropServices.DispId(378)]
		public void Add_KeyPress(KeyPressEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyPress +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e){ Event((object)sender,(KeyPressEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(379)]
		public void Remove_KeyPress(KeyPressEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyPress -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e){ Event((object)sender,(KeyPressEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(380)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(381)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(382)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(383)]
		public void Remove_KeyPress(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 50: DispIds 384 to 389. KeyUp has the same KeyEventHandler shape as KeyDown in
			/// group 48.
			/// </summary>
			[System.Runtime.InteropServices.DispId(384)]
		public void Add_KeyUp(KeyEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyUp +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e){ Event((object)sender,(KeyEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(385)]
		public void Remove_KeyUp(KeyEventHandler Event) {
			if( Event != null)
				_TrackBar.KeyUp -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e){ Event((object)sender,(KeyEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(386)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(387)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(388)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(389)]
		public void Remove_KeyUp(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 51: DispIds 390 to 395. Layout fires from PerformLayout at DispIds 550 and 551
			/// and from size changes, but not while SuspendLayout at DispId 574 is in force.
			/// </summary>
			[System.Runtime.InteropServices.DispId(390)]
		public void Add_Layout(LayoutEventHandler Event) {
			if( Event != null)
				_TrackBar.Layout +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TrackBar, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e){ Event((object)sender,(LayoutEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(391)]
		public void Remove_Layout(LayoutEventHandler Event) {
			if( Event != null)
				_TrackBar.Layout -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _TrackBar, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e){ Event((object)sender,(LayoutEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(392)]
		public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(393)]
		public void Remove_Layout(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(394)]
		public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(395)]
		public void Remove_Layout(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 52: DispIds 396 to 401. When focus leaves through the keyboard, the order is
			/// Leave, then Validating and Validated in groups 68 and 69, then LostFocus in group
			/// 53.
			/// </summary>
			[System.Runtime.InteropServices.DispId(396)]
		public void Add_Leave(EventHandler Event) {
			if( Event != null)
				_TrackBar.Leave +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(397)]
		public void Remove_Leave(EventHandler Event) {
			if( Event != null)
				_TrackBar.Leave -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(398)]
		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(399)]
		public void Remove_Leave(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(400)]
		public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(401)]
		public void Remove_Leave(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 53: DispIds 402 to 407. LostFocus comes after the validation events when focus
			/// moves away through the keyboard.
			/// </summary>
			[System.Runtime.InteropServices.DispId(402)]
		public void Add_LostFocus(EventHandler Event) {
			if( Event != null)
				_TrackBar.LostFocus +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(403)]
		public void Remove_LostFocus(EventHandler Event) {
			if( Event != null)
				_TrackBar.LostFocus -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(404)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(405)]
		public void Remove_LostFocus(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(406)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(407)]
		public void Remove_LostFocus(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 54: DispIds 408 to 413. MouseCaptureChanged follows Capture at DispId 32,
			/// whether it is changed from code or by the platform.
			/// </summary>
			[System.Runtime.InteropServices.DispId(408)]
		public void Add_MouseCaptureChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseCaptureChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(409)]
		public void Remove_MouseCaptureChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseCaptureChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(410)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(411)]
		public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(412)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(413)]
		public void Remove_MouseCaptureChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 55: DispIds 414 to 419. MouseDown carries the button and position. A click
			/// then raises MouseUp in group 60 and Click and MouseClick in groups 8 and 10.
			/// </summary>
			[System.Runtime.InteropServices.DispId(414)]
		public void Add_MouseDown(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseDown +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(415)]
		public void Remove_MouseDown(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseDown -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(416)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(417)]
		public void Remove_MouseDown(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(418)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(419)]
		public void Remove_MouseDown(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 56: DispIds 420 to 425. When the pointer rests on the slider, MouseEnter comes
			/// first, then MouseHover in group 58, then MouseLeave in group 57.
			/// </summary>
			[System.Runtime.InteropServices.DispId(420)]
		public void Add_MouseEnter(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseEnter +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(421)]
		public void Remove_MouseEnter(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseEnter -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(422)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(423)]
		public void Remove_MouseEnter(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(424)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(425)]
		public void Remove_MouseEnter(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 57: DispIds 426 to 431. MouseLeave ends the enter and hover sequence.
			/// </summary>
			[System.Runtime.InteropServices.DispId(426)]
		public void Add_MouseLeave(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseLeave +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(427)]
		public void Remove_MouseLeave(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseLeave -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(428)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(429)]
		public void Remove_MouseLeave(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(430)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(431)]
		public void Remove_MouseLeave(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 58: DispIds 432 to 437. MouseHover fires after the pointer has rested inside
			/// the slider for a while.
			/// </summary>
			[System.Runtime.InteropServices.DispId(432)]
		public void Add_MouseHover(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseHover +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(433)]
		public void Remove_MouseHover(EventHandler Event) {
			if( Event != null)
				_TrackBar.MouseHover -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(434)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(435)]
		public void Remove_MouseHover(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(436)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(437)]
		public void Remove_MouseHover(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 59: DispIds 438 to 443. MouseMove fires repeatedly while the pointer moves, so
			/// handlers here run often.
			/// </summary>
			[System.Runtime.InteropServices.DispId(438)]
		public void Add_MouseMove(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseMove +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(439)]
		public void Remove_MouseMove(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseMove -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(440)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(441)]
		public void Remove_MouseMove(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(442)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(443)]
		public void Remove_MouseMove(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 60: DispIds 444 to 449. MouseUp has the same MouseEventHandler shape as
			/// MouseDown in group 55.
			/// </summary>
			[System.Runtime.InteropServices.DispId(444)]
		public void Add_MouseUp(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseUp +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(445)]
		public void Remove_MouseUp(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseUp -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(446)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(447)]
		public void Remove_MouseUp(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(448)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(449)]
		public void Remove_MouseUp(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 61: DispIds 450 to 455. MouseWheel carries the wheel delta in its arguments.
			/// Its handler shape matches the other mouse groups.
			/// </summary>
			[System.Runtime.InteropServices.DispId(450)]
		public void Add_MouseWheel(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseWheel +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(451)]
		public void Remove_MouseWheel(MouseEventHandler Event) {
			if( Event != null)
				_TrackBar.MouseWheel -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TrackBar, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e){ Event((object)sender,(MouseEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(452)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(453)]
		public void Remove_MouseWheel(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(454)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(455)]
		public void Remove_MouseWheel(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 62: DispIds 456 to 461. Move fires for the same location changes as
			/// LocationChanged in group 25.
			/// </summary>
			[System.Runtime.InteropServices.DispId(456)]
		public void Add_Move(EventHandler Event) {
			if( Event != null)
				_TrackBar.Move +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(457)]
		public void Remove_Move(EventHandler Event) {
			if( Event != null)
				_TrackBar.Move -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(458)]
		public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(459)]
		public void Remove_Move(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(460)]
		public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(461)]
		public void Remove_Move(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 63: DispIds 462 to 467. PreviewKeyDown comes before KeyDown for the same key.
			/// </summary>
			[System.Runtime.InteropServices.DispId(462)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event) {
			if( Event != null)
				_TrackBar.PreviewKeyDown +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e){ Event((object)sender,(PreviewKeyDownEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(463)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) {
			if( Event != null)
				_TrackBar.PreviewKeyDown -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TrackBar, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e){ Event((object)sender,(PreviewKeyDownEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(464)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(465)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(466)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(467)]
		public void Remove_PreviewKeyDown(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 64: DispIds 468 to 473. Resize fires for the same size changes as SizeChanged
			/// in group 29.
			/// </summary>
			[System.Runtime.InteropServices.DispId(468)]
		public void Add_Resize(EventHandler Event) {
			if( Event != null)
				_TrackBar.Resize +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(469)]
		public void Remove_Resize(EventHandler Event) {
			if( Event != null)
				_TrackBar.Resize -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(470)]
		public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(471)]
		public void Remove_Resize(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(472)]
		public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(473)]
		public void Remove_Resize(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 65: DispIds 474 to 479. ChangeUICues fires when the focus or keyboard cues
			/// shown for the slider change.
			/// </summary>
			[System.Runtime.InteropServices.DispId(474)]
		public void Add_ChangeUICues(UICuesEventHandler Event) {
			if( Event != null)
				_TrackBar.ChangeUICues +=	ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TrackBar, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e){ Event((object)sender,(UICuesEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(475)]
		public void Remove_ChangeUICues(UICuesEventHandler Event) {
			if( Event != null)
				_TrackBar.ChangeUICues -=	ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TrackBar, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e){ Event((object)sender,(UICuesEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(476)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(477)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(478)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(479)]
		public void Remove_ChangeUICues(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 66: DispIds 480 to 485. StyleChanged fires when the slider's control style
			/// flags change.
			/// </summary>
			[System.Runtime.InteropServices.DispId(480)]
		public void Add_StyleChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.StyleChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(481)]
		public void Remove_StyleChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.StyleChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(482)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(483)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(484)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(485)]
		public void Remove_StyleChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 67: DispIds 486 to 491. SystemColorsChanged fires when the system colour
			/// scheme changes.
			/// </summary>
			[System.Runtime.InteropServices.DispId(486)]
		public void Add_SystemColorsChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.SystemColorsChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(487)]
		public void Remove_SystemColorsChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.SystemColorsChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(488)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(489)]
		public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(490)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(491)]
		public void Remove_SystemColorsChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 68: DispIds 492 to 497. This is the one group whose handler and argument types
			/// carry the full VallaRel.ComponentModel prefix, while the KeepHandler type argument
			/// is the platform CancelEventHandler.
			/// </summary>
			[System.Runtime.InteropServices.DispId(492)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event) {
			if( Event != null)
				_TrackBar.Validating +=	ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _TrackBar, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e){ Event((object)sender,(VallaRel.ComponentModel.CancelEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(493)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event) {
			if( Event != null)
				_TrackBar.Validating -=	ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _TrackBar, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e){ Event((object)sender,(VallaRel.ComponentModel.CancelEventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(494)]
		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(495)]
		public void Remove_Validating(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(496)]
		public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(497)]
		public void Remove_Validating(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 69: DispIds 498 to 503. Validated fires after Validating in group 68 completes
			/// without being cancelled.
			/// </summary>
			[System.Runtime.InteropServices.DispId(498)]
		public void Add_Validated(EventHandler Event) {
			if( Event != null)
				_TrackBar.Validated +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(499)]
		public void Remove_Validated(EventHandler Event) {
			if( Event != null)
				_TrackBar.Validated -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(500)]
		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(501)]
		public void Remove_Validated(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(502)]
		public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(503)]
		public void Remove_Validated(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 70: DispIds 504 to 509. ParentChanged follows Parent at DispId 63, and also
			/// fires when the slider is added to or removed from another control's Controls.
			/// </summary>
			[System.Runtime.InteropServices.DispId(504)]
		public void Add_ParentChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ParentChanged +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(505)]
		public void Remove_ParentChanged(EventHandler Event) {
			if( Event != null)
				_TrackBar.ParentChanged -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(506)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(507)]
		public void Remove_ParentChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(508)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(509)]
		public void Remove_ParentChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",(object)_TrackBar,ADelegate);
		}
			/// <summary>
			/// Group 71, the last: DispIds 510 to 515, which is 84 plus 71 times 6. That gives 72
			/// groups in all, numbered 0 to 71.
			/// </summary>
			[System.Runtime.InteropServices.DispId(510)]
		public void Add_Disposed(EventHandler Event) {
			// Disposed can fire while the slider is being torn down, so a handler should not
			// assume the control is still usable.
			if( Event != null)
				_TrackBar.Disposed +=	ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(511)]
		public void Remove_Disposed(EventHandler Event) {
			if( Event != null)
				_TrackBar.Disposed -=	ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TrackBar, Event, delegate(object sender, System.EventArgs e){ Event((object)sender,(EventArgs)e);});
		}
		[System.Runtime.InteropServices.DispId(512)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",(object)_TrackBar,DelphiObject,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(513)]
		public void Remove_Disposed(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",(object)_TrackBar,FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(514)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",(object)_TrackBar,DelphiObject,ADelegate);
		}
		[System.Runtime.InteropServices.DispId(515)]
		public void Remove_Disposed(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",(object)_TrackBar,ADelegate);
		}
		/// <summary>
		/// The first method number, 516, is 84 plus 72 times 6, the first value after the last
		/// event group.
		/// </summary>
		[System.Runtime.InteropServices.DispId(516)]
		public void BeginInit() {
			// BeginInit and EndInit come as a pair. Property changes made between them are applied
			// at EndInit, so calls must not be left unbalanced.
			_TrackBar.BeginInit();
		
		}
		[System.Runtime.InteropServices.DispId(517)]
		public void EndInit() {
			_TrackBar.EndInit();
		
		}
		/// <summary>
		/// For example, SetRange(20, 30) on a slider at 0 to 10 moves both ends in one call.
		/// Separate writes to Minimum and Maximum at DispIds 7 and 8 would pass through an
		/// intermediate range, as noted at Maximum.
		/// </summary>
		[System.Runtime.InteropServices.DispId(518)]
		public void SetRange(int minValue, int maxValue) {
			// Sets both ends of the range in a single call. Use this in preference to setting
			// Minimum and Maximum one after the other.
			_TrackBar.SetRange(minValue, maxValue);
		
		}
		[System.Runtime.InteropServices.DispId(519)]
        public override string ToString() {
			// base.ToString() here is the wrapper's own object.ToString, not the slider's. The
			// result names this wrapper type and carries no slider state.
			return base.ToString();
		
		}
		/// <summary>
		/// Forwards straight to the slider. This concerns the bindings held in DataBindings at
		/// DispId 43.
		/// </summary>
		[System.Runtime.InteropServices.DispId(520)]
		public void ResetBindings() {
			_TrackBar.ResetBindings();
		
		}
		/// <summary>
		/// proposedSize is converted to the platform Size and the answer converted back. An empty
		/// proposed size gives the same answer as PreferredSize at DispId 82.
		/// </summary>
		[System.Runtime.InteropServices.DispId(521)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize) {
			return (VallaRel.Drawing.Size)_TrackBar.GetPreferredSize((System.Drawing.Size)proposedSize);
		
		}
		/// <summary>
		/// Returns without waiting. The delegate runs later on the thread that owns the slider's
		/// window, so that window must already exist.
		/// </summary>
		[System.Runtime.InteropServices.DispId(522)]
		public VallaRel.IAsyncResult BeginInvoke(System.Delegate method) {
			// The async result is wrapped for the host. EndInvoke unwraps it again to the platform
			// interface, so only a result that came from BeginInvoke on this wrapper should be
			// passed back.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TrackBar.BeginInvoke((System.Delegate)method));
		
		}
		/// <summary>
		/// The elements of args are matched to method's parameters by position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(523)]
		public VallaRel.IAsyncResult BeginInvoke(System.Delegate method, VallaRel.ObjectArray args) {
			// args is converted from the host's object array into a plain object[] before it is
			// passed to the control.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TrackBar.BeginInvoke((System.Delegate)method, (object[])args));
		
		}
		/// <summary>
		/// Moves the slider to the front of its parent's z-order. SendToBack at DispId 570 is the
		/// reverse.
		/// </summary>
		[System.Runtime.InteropServices.DispId(524)]
		public void BringToFront() {
			_TrackBar.BringToFront();
		
		}
		/// <summary>
		/// True when ctl is a child of this slider at any depth. The host control is cast to the
		/// platform type before the test.
		/// </summary>
		[System.Runtime.InteropServices.DispId(525)]
		public bool Contains(VallaRel.Windows.Forms.Control ctl) {
			return _TrackBar.Contains((System.Windows.Forms.Control)ctl);
		
		}
		/// <summary>
		/// Each call gives a new Graphics for the slider's window, which the caller owns and should
		/// dispose. Anything drawn with it is lost at the next repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(526)]
		public VallaRel.Drawing.Graphics CreateGraphics() {
			return (VallaRel.Drawing.Graphics)_TrackBar.CreateGraphics();
		
		}
		/// <summary>
		/// Forces the native window, and those of visible children, to be created now rather than
		/// on first need. This can raise HandleCreated in group 40.
		/// </summary>
		[System.Runtime.InteropServices.DispId(527)]
		public void CreateControl() {
			_TrackBar.CreateControl();
		
		}
		/// <summary>
		/// Blocks until the drag ends and returns the effect the drop target chose, such as Copy or
		/// None. GiveFeedback and QueryContinueDrag fire on this slider while it waits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(528)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) {
			// Both DoDragDrop overloads unwrap data first, so a host handle or a plain object
			// reaches the control as the underlying value.
			return _TrackBar.DoDragDrop((object)VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		
		}
		/// <summary>
		/// This is the overload for data that arrives as a host ClrObject handle. Both overloads
		/// reach the same platform call after unwrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(529)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) {
			return _TrackBar.DoDragDrop((object)VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		
		}
		/// <summary>
		/// targetBounds picks where in bitmap the slider is drawn. For example, a 100 by 30 slider
		/// drawn at 10,10 covers x 10 to 110 and y 10 to 40 of the bitmap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(530)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds) {
			_TrackBar.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		
		}
		/// <summary>
		/// Blocks until the delegate queued by BeginInvoke has run, then returns its result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(531)]
		public object EndInvoke(VallaRel.IAsyncResult asyncResult) {
			// Unwraps the host's async result back to the platform interface before ending the
			// call. The raw return value is given back as an object.
			return _TrackBar.EndInvoke((System.IAsyncResult)VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		
		}
		[System.Runtime.InteropServices.DispId(532)]
		public VallaRel.ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult) {
			// Same as EndInvoke, but the result is wrapped as a ClrObject for hosts that need a
			// handle rather than a raw value. The two Invoke_ and GetLifetimeService_ members
			// follow the same pairing.
			return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.EndInvoke((System.IAsyncResult)VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		
		}
		/// <summary>
		/// Walks up the parents to the nearest form. When there is none, the platform's null result
		/// goes through the cast to the host Form type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(533)]
		public VallaRel.Windows.Forms.Form FindForm() {
			return (VallaRel.Windows.Forms.Form)_TrackBar.FindForm();
		
		}
		/// <summary>
		/// Returns false when the slider cannot take focus, for example while it is hidden or
		/// disabled. CanFocus at DispId 30 gives the same test in advance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(534)]
		public bool Focus() {
			return _TrackBar.Focus();
		
		}
		/// <summary>
		/// pt is in the slider's client coordinates. skipValue lets invisible, disabled or
		/// transparent children be passed over. The one-argument overload at DispId 536 skips
		/// nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(535)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) {
			return (VallaRel.Windows.Forms.Control)_TrackBar.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		
		}
		[System.Runtime.InteropServices.DispId(536)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt) {
			return (VallaRel.Windows.Forms.Control)_TrackBar.GetChildAtPoint((System.Drawing.Point)pt);
		
		}
		/// <summary>
		/// The container control is returned under its interface type, so it goes through Wrap
		/// rather than a cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(537)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_TrackBar.GetContainerControl());
		
		}
		/// <summary>
		/// Returns the next control in tab order after ctl, among the controls this slider
		/// contains. Passing forward as false walks backwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(538)]
		public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward) {
			return (VallaRel.Windows.Forms.Control)_TrackBar.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		
		}
		/// <summary>
		/// Has the same effect as writing false to Visible at DispId 79.
		/// </summary>
		[System.Runtime.InteropServices.DispId(539)]
		public void Hide() {
			_TrackBar.Hide();
		
		}
		/// <summary>
		/// The six Invalidate overloads at DispIds 540 to 545 only mark an area for repaint.
		/// Nothing is drawn until the next paint, or until Update at DispId 575 forces it. Each
		/// call raises Invalidated in group 43.
		/// </summary>
		[System.Runtime.InteropServices.DispId(540)]
		public void Invalidate(VallaRel.Drawing.Region region) {
			_TrackBar.Invalidate((System.Drawing.Region)region);
		
		}
		/// <summary>
		/// When invalidateChildren is true, the slider's child controls are marked for repaint as
		/// well.
		/// </summary>
		[System.Runtime.InteropServices.DispId(541)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren) {
			_TrackBar.Invalidate((System.Drawing.Region)region, invalidateChildren);
		
		}
		[System.Runtime.InteropServices.DispId(542)]
		public void Invalidate() {
			_TrackBar.Invalidate();
		
		}
		[System.Runtime.InteropServices.DispId(543)]
		public void Invalidate(bool invalidateChildren) {
			_TrackBar.Invalidate(invalidateChildren);
		
		}
		/// <summary>
		/// rc is in client coordinates. For example, 0,0,10,10 marks only the top-left 10 by 10
		/// corner of the slider.
		/// </summary>
		[System.Runtime.InteropServices.DispId(544)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc) {
			_TrackBar.Invalidate((System.Drawing.Rectangle)rc);
		
		}
		[System.Runtime.InteropServices.DispId(545)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren) {
			_TrackBar.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		
		}
		[System.Runtime.InteropServices.DispId(546)]
		public object Invoke(System.Delegate method) {
			// Runs method on the control's thread and waits for it to finish. The return value is
			// passed back unwrapped. Invoke_ returns the same value as a ClrObject.
			return _TrackBar.Invoke((System.Delegate)method);
		
		}
		[System.Runtime.InteropServices.DispId(547)]
		public VallaRel.ClrObject Invoke_(System.Delegate method) {
			return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.Invoke((System.Delegate)method));
		
		}
		/// <summary>
		/// args is converted from the host array to object[] and passed to method by position.
		/// Invoke_ at DispId 549 returns the same result as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(548)]
		public object Invoke(System.Delegate method, VallaRel.ObjectArray args) {
			return _TrackBar.Invoke((System.Delegate)method, (object[])args);
		
		}
		[System.Runtime.InteropServices.DispId(549)]
		public VallaRel.ClrObject Invoke_(System.Delegate method, VallaRel.ObjectArray args) {
			return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.Invoke((System.Delegate)method, (object[])args));
		
		}
		/// <summary>
		/// Runs layout now and raises Layout in group 51, unless SuspendLayout is in force.
		/// </summary>
		[System.Runtime.InteropServices.DispId(550)]
		public void PerformLayout() {
			_TrackBar.PerformLayout();
		
		}
		/// <summary>
		/// affectedControl and affectedProperty describe what changed. They are passed on inside
		/// the Layout event arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(551)]
		public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty) {
			_TrackBar.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		
		}
		/// <summary>
		/// Maps a screen point into this slider's client space. For example, with the client origin
		/// at screen 100,200, the screen point 130,250 becomes 30,50.
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) {
			return (VallaRel.Drawing.Point)_TrackBar.PointToClient((System.Drawing.Point)p);
		
		}
		/// <summary>
		/// The inverse of PointToClient: with the client origin at screen 100,200, the client point
		/// 30,50 becomes 130,250.
		/// </summary>
		[System.Runtime.InteropServices.DispId(553)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) {
			return (VallaRel.Drawing.Point)_TrackBar.PointToScreen((System.Drawing.Point)p);
		
		}
		[System.Runtime.InteropServices.DispId(554)]
		public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg) {
			// The message is copied into a local of the platform type because a ref argument must
			// be a variable of the exact parameter type. The control may change that copy, so it
			// is converted back into msg after the call to pass those changes on to the caller.
			System.Windows.Forms.Message whoa = ((System.Windows.Forms.Message)msg);
			bool result = _TrackBar.PreProcessMessage(ref whoa);
			// Runs only after PreProcessMessage returns. The caller's msg is overwritten with the
			// control's copy even when result is false.
			msg = (VallaRel.Windows.Forms.Message)whoa;
			return result;
		
		}
		[System.Runtime.InteropServices.DispId(555)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg) {
			// Same copy-in, copy-out pattern as PreProcessMessage. The ref parameter needs a local
			// of the platform type, and the local is written back so the caller sees any change
			// the control made.
			System.Windows.Forms.Message whoa = ((System.Windows.Forms.Message)msg);
			System.Windows.Forms.PreProcessControlState result = _TrackBar.PreProcessControlMessage(ref whoa);
			// Runs only after the call returns, so the caller's msg holds whatever the control
			// left in its copy, whatever state is returned.
			msg = (VallaRel.Windows.Forms.Message)whoa;
			return result;
		
		}
		/// <summary>
		/// ResetBackColor, ResetCursor, ResetFont, ResetForeColor and ResetRightToLeft at DispIds
		/// 556 to 560 clear the slider's own value for that property. ResetImeMode at DispId 576
		/// does the same for ImeMode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(556)]
		public void ResetBackColor() {
			_TrackBar.ResetBackColor();
		
		}
		[System.Runtime.InteropServices.DispId(557)]
		public void ResetCursor() {
			_TrackBar.ResetCursor();
		
		}
		[System.Runtime.InteropServices.DispId(558)]
		public void ResetFont() {
			_TrackBar.ResetFont();
		
		}
		[System.Runtime.InteropServices.DispId(559)]
		public void ResetForeColor() {
			_TrackBar.ResetForeColor();
		
		}
		[System.Runtime.InteropServices.DispId(560)]
		public void ResetRightToLeft() {
			_TrackBar.ResetRightToLeft();
		
		}
		/// <summary>
		/// Applies the PointToClient mapping to the rectangle's corner and keeps its size. With the
		/// client origin at screen 100,200, the screen rectangle 130,250,20,10 becomes 30,50,20,10.
		/// </summary>
		[System.Runtime.InteropServices.DispId(561)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) {
			return (VallaRel.Drawing.Rectangle)_TrackBar.RectangleToClient((System.Drawing.Rectangle)r);
		
		}
		/// <summary>
		/// The inverse mapping: with the client origin at screen 100,200, the client rectangle
		/// 30,50,20,10 becomes 130,250,20,10.
		/// </summary>
		[System.Runtime.InteropServices.DispId(562)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) {
			return (VallaRel.Drawing.Rectangle)_TrackBar.RectangleToScreen((System.Drawing.Rectangle)r);
		
		}
		/// <summary>
		/// Invalidates the slider and its children and then repaints at once, unlike Invalidate,
		/// which only marks areas.
		/// </summary>
		[System.Runtime.InteropServices.DispId(563)]
		public void Refresh() {
			_TrackBar.Refresh();
		
		}
		/// <summary>
		/// Returns Text to its default value, which raises TextChanged if the text changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(564)]
		public void ResetText() {
			_TrackBar.ResetText();
		
		}
		/// <summary>
		/// Ends a SuspendLayout at DispId 574 and runs any pending layout. The overload at DispId
		/// 566 with performLayout false only lifts the suspension.
		/// </summary>
		[System.Runtime.InteropServices.DispId(565)]
		public void ResumeLayout() {
			_TrackBar.ResumeLayout();
		
		}
		[System.Runtime.InteropServices.DispId(566)]
		public void ResumeLayout(bool performLayout) {
			_TrackBar.ResumeLayout(performLayout);
		
		}
		/// <summary>
		/// Multiplies location and size by the factor. For example, 2,2 turns a slider at 10,10 of
		/// size 100 by 40 into one at 20,20 of size 200 by 80.
		/// </summary>
		[System.Runtime.InteropServices.DispId(567)]
		public void Scale(VallaRel.Drawing.SizeF factor) {
			_TrackBar.Scale((System.Drawing.SizeF)factor);
		
		}
		/// <summary>
		/// Activates the slider for input. Unlike Focus at DispId 534, it reports no result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(568)]
		public void Select() {
			_TrackBar.Select();
		
		}
		/// <summary>
		/// Moves focus from ctl to the next control chosen by the flags, and returns true when one
		/// was selected. With wrap true, the search starts again at the first control after passing
		/// the last.
		/// </summary>
		[System.Runtime.InteropServices.DispId(569)]
		public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) {
			return _TrackBar.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		
		}
		[System.Runtime.InteropServices.DispId(570)]
		public void SendToBack() {
			_TrackBar.SendToBack();
		
		}
		/// <summary>
		/// Sets location and size in one call, raising LocationChanged and SizeChanged where each
		/// one changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(571)]
		public void SetBounds(int x, int y, int width, int height) {
			_TrackBar.SetBounds(x, y, width, height);
		
		}
		/// <summary>
		/// specified limits which arguments take effect. For example, BoundsSpecified.Location
		/// applies x and y and ignores width and height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(572)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) {
			_TrackBar.SetBounds(x, y, width, height, specified);
		
		}
		/// <summary>
		/// Has the same effect as writing true to Visible at DispId 79.
		/// </summary>
		[System.Runtime.InteropServices.DispId(573)]
		public void Show() {
			_TrackBar.Show();
		
		}
		/// <summary>
		/// Each call must be matched by a ResumeLayout. Calls nest, and layout resumes only when
		/// the outermost call is matched.
		/// </summary>
		[System.Runtime.InteropServices.DispId(574)]
		public void SuspendLayout() {
			_TrackBar.SuspendLayout();
		
		}
		/// <summary>
		/// Paints any area already invalidated, at once, without invalidating anything more.
		/// </summary>
		[System.Runtime.InteropServices.DispId(575)]
		public void Update() {
			_TrackBar.Update();
		
		}
		[System.Runtime.InteropServices.DispId(576)]
		public void ResetImeMode() {
			_TrackBar.ResetImeMode();
		
		}
		[System.Runtime.InteropServices.DispId(577)]
		public void Dispose() {
			// Disposes the wrapped slider itself, not only this wrapper. Any other reference to
			// the same control sees it disposed afterwards.
			_TrackBar.Dispose();
		
		}
		/// <summary>
		/// GetLifetimeService and InitializeLifetimeService at DispIds 578 to 581 come from the
		/// slider's remoting support. Each has a raw-object form and an underscore form that
		/// returns a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(578)]
		public object GetLifetimeService() {
			return _TrackBar.GetLifetimeService();
		
		}
		[System.Runtime.InteropServices.DispId(579)]
		public VallaRel.ClrObject GetLifetimeService_() {
			return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.GetLifetimeService());
		
		}
		[System.Runtime.InteropServices.DispId(580)]
		public object InitializeLifetimeService() {
			return _TrackBar.InitializeLifetimeService();
		
		}
		[System.Runtime.InteropServices.DispId(581)]
		public VallaRel.ClrObject InitializeLifetimeService_() {
			return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar.InitializeLifetimeService());
		
		}
		/// <summary>
		/// requestedType is passed on as given, and the remoting reference is converted into the
		/// host ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(582)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) {
			return (VallaRel.Runtime.Remoting.ObjRef)_TrackBar.CreateObjRef((System.Type)requestedType);
		
		}
		[System.Runtime.InteropServices.DispId(583)]
		public override bool Equals(object obj) {
			// Equality is delegated to the wrapped slider after unwrapping obj, so a wrapper
			// compared with another wrapper, or with the bare slider, compares the underlying
			// controls. GetHashCode below follows the same slider, which keeps the two consistent.
			return _TrackBar.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		
		}
		[System.Runtime.InteropServices.DispId(584)]
		public bool Equals(VallaRel.ClrObject obj) {
			// Overload that takes the host's ClrObject form. It unwraps the object to the platform
			// value before comparing, the same way the object overload does.
			return _TrackBar.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		
		}
		[System.Runtime.InteropServices.DispId(585)]
		public override int GetHashCode() {
			// Hashes the wrapped slider rather than the wrapper, so every wrapper around the same
			// control hashes alike. This matches Equals above.
			return _TrackBar.GetHashCode();
		
		}
		[System.Runtime.InteropServices.DispId(586)]
		public VallaRel.Windows.Forms.Control AsControl() {
			// These As* members wrap the same slider under another host-side type. No copy is
			// made.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.Control>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(587)]
		public VallaRel.ComponentModel.IComponent AsIComponent() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(588)]
		public VallaRel.IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_TrackBar);
		
		}
		/// <summary>
		/// AsIDropTarget, AsIWin32Window and AsIBindableComponent at DispIds 589, 591 and 592 are
		/// declared with platform interface types. The other As* members return host types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(589)]
		public System.Windows.Forms.IDropTarget AsIDropTarget() {
			return VallaRel.Common.ClrUtils.Wrap<System.Windows.Forms.IDropTarget>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(590)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(591)]
		public System.Windows.Forms.IWin32Window AsIWin32Window() {
			return VallaRel.Common.ClrUtils.Wrap<System.Windows.Forms.IWin32Window>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(592)]
		public System.Windows.Forms.IBindableComponent AsIBindableComponent() {
			return VallaRel.Common.ClrUtils.Wrap<System.Windows.Forms.IBindableComponent>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(593)]
		public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_TrackBar);
		
		}
		[System.Runtime.InteropServices.DispId(594)]
		public VallaRel.Type GetType() {
			// Returns the runtime type of the wrapped slider, not of this wrapper. This member
			// hides object.GetType, so callers that go through this class get the slider's type.
			return (VallaRel.Type)_TrackBar.GetType();
		
		}
		[System.Runtime.InteropServices.DispId(595)]
		public VallaRel.Type GetWrappedType() {
			// base.GetType() here is object.GetType on this wrapper instance, so this returns the
			// wrapper's own type rather than the slider's.
			return (VallaRel.Type)base.GetType();
		
		}
		/// <summary>
		/// Gives the same reference as the implicit conversion to the platform slider, minus that
		/// conversion's null test on the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(596)]
		public object Unwrap() {
			// Returns the wrapped slider itself, with no wrapping.
			return _TrackBar;
		
		}
		/// <summary>
		/// Pairs with AsClrObject at DispId 598: both hand the host the slider itself, one as a
		/// pointer and one as a handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(597)]
		public VallaRel.IntPtr AsPointer() {
			// Gives the host a pointer to the wrapped slider itself, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_TrackBar);
		
		}
		/// <summary>
		/// For any instance this gives the same result as the implicit conversion to ClrObject. No
		/// null branch is needed because the call is made on an existing wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(598)]
		public VallaRel.ClrObject AsClrObject() {
			 return VallaRel.Common.ClrUtils.AsClrObject(_TrackBar);
		
		}
	}
}
