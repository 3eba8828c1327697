/*
 * Exposes one framework ToolBar control to a late-bound native host. The class holds a single
 * reference to that control, and each property, event entry point and method forwards to it,
 * converting wrapper types to framework types on the way in and back on the way out. Four implicit
 * conversions let callers move between this wrapper, the raw control and a ClrObject view. Event
 * subscriptions go through the shared ClrEventCallbacks.Instance, named by the event's string, in
 * three forms per event: managed handler, native pointer and delegate. Properties, entry points
 * and methods carry fixed DispIds, and late-bound calls reach them by number.
 */
using System;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a framework ToolBar so a native host can reach it through fixed DispIds. Every member
	/// forwards to _ToolBar, and wrapper types are converted at the boundary in both directions.
	/// </summary>
	public class ToolBar : IClrObject
	{
		/// <summary>
		/// This is the only state the class holds. Every property, method and event registration
		/// reads or writes through this one control.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar;
		/// <summary>
		/// Adopts an existing toolbar without copying it, so changes made here show up on that same
		/// control.
		/// </summary>
		public ToolBar(System.Windows.Forms.ToolBar toolBar)
		{
			// No null check is made here, so a null argument leaves _ToolBar null, and the first
			// member that reads through it throws NullReferenceException. The implicit conversion
			// from the framework type avoids this path for null by returning null instead of
			// calling this constructor.
			this._ToolBar = toolBar;
		}

		/// <summary>
		/// Creates a new framework toolbar owned by this wrapper. The host reaches it only through
		/// this object or what it hands out.
		/// </summary>
		public ToolBar() {
			// The new control starts with framework defaults and no parent. Until the host sets
			// Parent or adds it to a Controls collection, it does not appear in any window,
			// although properties and events can already be used.
			this._ToolBar = new System.Windows.Forms.ToolBar();
		}
		
		/// <summary>
		/// Accepts a generic Control wrapper and unwraps it to the framework ToolBar it must hold.
		/// The unwrapping is left to ClrUtils.UnWrap.
		/// </summary>
		public ToolBar(Control control) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ToolBar>(control)) {
			
		}

		/// <summary>
		/// A null toolbar maps to a null wrapper instead of a wrapper around null. Each non-null
		/// conversion builds a new wrapper, so two conversions of one toolbar give two distinct
		/// wrapper objects.
		/// </summary>
		public static implicit operator  ToolBar(System.Windows.Forms.ToolBar toolBar)
		{
    		// The null test comes first, so a null ToolBar from any framework call becomes a null
    		// wrapper and never a wrapper whose members would dereference a null field.
    		if (toolBar != null) 
			{
        		// Converting the same framework toolbar twice gives wrappers a and b with
        		// ReferenceEquals(a, b) false. Reference comparison of wrappers therefore cannot
        		// tell whether two wrappers share one control.
        		return new ToolBar(toolBar);
			}
   			// Returning null keeps a null framework value null across the boundary, so host code
   			// can test the result for null instead of checking a wrapper's contents.
   			return null;
		}
	
		/// <summary>
		/// A null wrapper becomes a null toolbar, which lets null pass through property setters
		/// that rely on this conversion.
		/// </summary>
		public static implicit operator System.Windows.Forms.ToolBar(ToolBar toolBar) 
		{
    		// Because this conversion is implicit, C# code holding the wrapper can pass it to any
    		// framework API that takes a ToolBar with no cast. The inner control itself is handed
    		// over, so changes made through either reference act on one control.
    		if (toolBar != null) 
			{
        		// No copy is made. The returned reference is the instance every member of this
        		// class forwards to, and it is also what Unwrap returns.
        		return toolBar._ToolBar;
			}
   			return null;
		}
	
		/// <summary>
		/// If the unwrapped object is not a framework ToolBar, the explicit cast throws
		/// InvalidCastException. A null ClrObject gives null.
		/// </summary>
		public static implicit operator ToolBar(ClrObject rObject)
		{
			// Unlike the Control constructor, which relies on UnWrap<T>, this path calls
			// UnwrapObject and then casts, and the cast is what enforces the type. A successful
			// call always builds a new wrapper rather than returning an existing one.
			if(rObject != null)
			{
				return new ToolBar((System.Windows.Forms.ToolBar)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
   			return null;
		}
	
		/// <summary>
		/// The ClrObject view is built from the inner toolbar, not from this wrapper, so the host
		/// sees the framework object itself.
		/// </summary>
		public static implicit operator ClrObject(ToolBar toolBar) 
		{
    		// A null wrapper gives a null ClrObject, so AsClrObject is never called on behalf of a
    		// missing wrapper.
    		if (toolBar != null) 
			{
        		return VallaRel.Common.ClrUtils.AsClrObject(toolBar._ToolBar);
			}
   			return null;
		}
	
		/// <summary>
		/// DispIds are what late-bound callers bind to. Renumbering or reordering members changes
		/// which member an existing host call reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Windows.Forms.ToolBarAppearance Appearance {
			// This getter sits at DispId 0, the IDispatch default member. A late-bound caller that
			// reads the object's value without naming a member gets Appearance, and putting
			// another member at id 0 would change what such a read returns.
			get { return _ToolBar.Appearance;}
			// The enum value is assigned as received. An integer that names no ToolBarAppearance
			// member still reaches the framework setter, which decides whether to reject it.
			set { _ToolBar.Appearance = value;}
		}
		/// <summary>
		/// Changing AutoSize through this setter raises AutoSizeChanged on the inner control when
		/// the value actually changes. Handlers attached through DispIds 86 to 91 then run during
		/// the assignment, on the calling thread.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean AutoSize {
			get { return _ToolBar.AutoSize;}
			set { _ToolBar.AutoSize = value;}
		}
		/// <summary>
		/// A change made here raises BackColorChanged synchronously, so handlers attached through
		/// DispIds 92 to 97 run before the setter returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Drawing.Color BackColor {
			// Colors cross the boundary by explicit conversion in each direction. The getter and
			// setter must stay symmetric or a round trip will not return the same color.
			get { return (VallaRel.Drawing.Color)_ToolBar.BackColor;}
			set { _ToolBar.BackColor = (System.Drawing.Color)value;}
		}
		/// <summary>
		/// Each read converts the image the control holds at that moment. Nothing is cached in this
		/// class, so a change made directly on the framework control shows up on the next read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Drawing.Image BackgroundImage {
			get { return (VallaRel.Drawing.Image)_ToolBar.BackgroundImage;}
			// The image is converted with an explicit cast, the same way BackColor is handled, so
			// the wrapper image type must support conversion to System.Drawing.Image in that
			// direction.
			set { _ToolBar.BackgroundImage = (System.Drawing.Image)value;}
		}
		/// <summary>
		/// Framework enums such as ImageLayout cross the boundary unchanged, unlike colors, sizes
		/// and images, which each need an explicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout {
			get { return _ToolBar.BackgroundImageLayout;}
			set { _ToolBar.BackgroundImageLayout = value;}
		}
		/// <summary>
		/// BorderStyle is a framework enum passed straight through. Changing it can change the
		/// difference between Size and ClientSize, because the border takes room from the client
		/// area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.BorderStyle BorderStyle {
			get { return _ToolBar.BorderStyle;}
			set { _ToolBar.BorderStyle = value;}
		}
		/// <summary>
		/// Every read goes through the cast again, and no collection wrapper is stored in this
		/// class. The framework collection behind it is the toolbar's own, so added or removed
		/// buttons show on the control at once.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public ToolBar_ToolBarButtonCollection Buttons {
			// Read-only here. The host changes buttons through the returned collection wrapper,
			// not by replacing it.
			get { return (ToolBar_ToolBarButtonCollection)_ToolBar.Buttons;}
		}
		/// <summary>
		/// The framework Size is a struct, so the getter converts a copy. Changing the returned
		/// value alters nothing on the toolbar until it is assigned back through the setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Drawing.Size ButtonSize {
			get { return (VallaRel.Drawing.Size)_ToolBar.ButtonSize;}
			set { _ToolBar.ButtonSize = (System.Drawing.Size)value;}
		}
		/// <summary>
		/// Boolean properties such as this one cross with no conversion. The value lands directly
		/// on the framework control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Boolean Divider {
			get { return _ToolBar.Divider;}
			set { _ToolBar.Divider = value;}
		}
		/// <summary>
		/// Dock and Anchor share layout control in the framework: setting Dock to a value other
		/// than None replaces the anchoring, and setting Anchor later undoes the docking. Both
		/// setters here forward without coordinating them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Windows.Forms.DockStyle Dock {
			get { return _ToolBar.Dock;}
			// Assigning Dock raises DockChanged when the value changes, which handlers attached at
			// DispIds 188 to 193 can observe.
			set { _ToolBar.Dock = value;}
		}
		/// <summary>
		/// DropDownArrows is forwarded as is. It only has a visible effect on buttons whose style
		/// shows a drop-down part, and those buttons are reached through the Buttons collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Boolean DropDownArrows {
			get { return _ToolBar.DropDownArrows;}
			set { _ToolBar.DropDownArrows = value;}
		}
		/// <summary>
		/// Like BackColor, ForeColor converts a color struct each way, and a change raises
		/// ForeColorChanged, which DispIds 110 to 115 expose.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Drawing.Color ForeColor {
			get { return (VallaRel.Drawing.Color)_ToolBar.ForeColor;}
			set { _ToolBar.ForeColor = (System.Drawing.Color)value;}
		}
		/// <summary>
		/// The image list object is converted on each read and each write. The toolbar holds the
		/// framework ImageList after the setter, so the images it shows come from that list and not
		/// from the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public ImageList ImageList {
			get { return (ImageList)_ToolBar.ImageList;}
			set { _ToolBar.ImageList = (System.Windows.Forms.ImageList)value;}
		}
		/// <summary>
		/// The size is converted from a struct copy. Whatever value the host reads reflects the
		/// control at the moment of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Drawing.Size ImageSize {
			// No setter is exposed, so the host can read this size but not assign it through the
			// wrapper.
			get { return (VallaRel.Drawing.Size)_ToolBar.ImageSize;}
		}
		/// <summary>
		/// ImeMode is a framework enum exposed directly. A change raises ImeModeChanged, reachable
		/// at DispIds 116 to 121.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public System.Windows.Forms.ImeMode ImeMode {
			get { return _ToolBar.ImeMode;}
			set { _ToolBar.ImeMode = value;}
		}
		/// <summary>
		/// RightToLeft is a framework enum. A value of Inherit makes the control take the setting
		/// from its parent, so the effective direction can change when Parent changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public System.Windows.Forms.RightToLeft RightToLeft {
			get { return _ToolBar.RightToLeft;}
			set { _ToolBar.RightToLeft = value;}
		}
		/// <summary>
		/// ShowToolTips is a plain flag forwarded as is. Each button's own tooltip text is held on
		/// the button, not on this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Boolean ShowToolTips {
			get { return _ToolBar.ShowToolTips;}
			set { _ToolBar.ShowToolTips = value;}
		}
		/// <summary>
		/// TabStop is a plain flag. A change raises TabStopChanged, reachable at DispIds 236 to
		/// 241.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Boolean TabStop {
			get { return _ToolBar.TabStop;}
			set { _ToolBar.TabStop = value;}
		}
		/// <summary>
		/// Text is passed as a .NET string in both directions. A change raises TextChanged, which
		/// DispIds 128 to 133 expose, and ResetText at DispId 557 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public String Text {
			get { return _ToolBar.Text;}
			set { _ToolBar.Text = value;}
		}
		/// <summary>
		/// TextAlign is a framework enum exposed directly, with no wrapper type in between.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public System.Windows.Forms.ToolBarTextAlign TextAlign {
			get { return _ToolBar.TextAlign;}
			set { _ToolBar.TextAlign = value;}
		}
		/// <summary>
		/// Wrappable is a plain flag. With a narrow toolbar it decides whether buttons move to
		/// further rows, which can change the control's height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Boolean Wrappable {
			get { return _ToolBar.Wrappable;}
			set { _ToolBar.Wrappable = value;}
		}
		/// <summary>
		/// Read-only. The accessible object comes from the framework control and is converted to
		/// the wrapper type on each read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public AccessibleObject AccessibilityObject {
			get { return (AccessibleObject)_ToolBar.AccessibilityObject;}
		}
		/// <summary>
		/// The four Accessible* properties that follow are forwarded with no conversion except
		/// AccessibleRole, which is a framework enum passed as is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public String AccessibleDefaultActionDescription {
			get { return _ToolBar.AccessibleDefaultActionDescription;}
			set { _ToolBar.AccessibleDefaultActionDescription = value;}
		}
		[System.Runtime.InteropServices.DispId(23)]
		public String AccessibleDescription {
			get { return _ToolBar.AccessibleDescription;}
			set { _ToolBar.AccessibleDescription = value;}
		}
		[System.Runtime.InteropServices.DispId(24)]
		public String AccessibleName {
			get { return _ToolBar.AccessibleName;}
			set { _ToolBar.AccessibleName = value;}
		}
		/// <summary>
		/// AccessibleRole is a framework enum exposed directly to the host.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public System.Windows.Forms.AccessibleRole AccessibleRole {
			get { return _ToolBar.AccessibleRole;}
			set { _ToolBar.AccessibleRole = value;}
		}
		/// <summary>
		/// AllowDrop must be true for the drag target events at DispIds 266 to 289 to fire on this
		/// control. The setter simply forwards the flag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public Boolean AllowDrop {
			get { return _ToolBar.AllowDrop;}
			set { _ToolBar.AllowDrop = value;}
		}
		/// <summary>
		/// Anchor is a framework flags enum, so the host may combine values such as Top and Left in
		/// one assignment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public System.Windows.Forms.AnchorStyles Anchor {
			get { return _ToolBar.Anchor;}
			set { _ToolBar.Anchor = value;}
		}
		/// <summary>
		/// The framework Point is a struct, so the host receives a converted copy and must assign a
		/// changed value back through the setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Drawing.Point AutoScrollOffset {
			get { return (VallaRel.Drawing.Point)_ToolBar.AutoScrollOffset;}
			set { _ToolBar.AutoScrollOffset = (System.Drawing.Point)value;}
		}
		/// <summary>
		/// Read-only. The layout engine is converted on each read, and the class holds no copy of
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
			get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_ToolBar.LayoutEngine;}
		}
		/// <summary>
		/// If no binding context has been assigned, the framework returns the one the control
		/// inherits from its parent, so the getter's result can change when Parent changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public BindingContext BindingContext {
			get { return (BindingContext)_ToolBar.BindingContext;}
			set { _ToolBar.BindingContext = (System.Windows.Forms.BindingContext)value;}
		}
		/// <summary>
		/// Read-only and computed by the framework as Top plus Height. For example, Top 10 and
		/// Height 28 give Bottom 38, so moving or resizing the toolbar changes it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public int Bottom {
			get { return _ToolBar.Bottom;}
		}
		/// <summary>
		/// Setting Bounds moves and resizes in one call. For example, a rectangle at (0, 0) sized
		/// 300 by 28 sets Left 0, Top 0, Width 300 and Height 28 together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.Drawing.Rectangle Bounds {
			get { return (VallaRel.Drawing.Rectangle)_ToolBar.Bounds;}
			set { _ToolBar.Bounds = (System.Drawing.Rectangle)value;}
		}
		/// <summary>
		/// Read-only. The framework reports true only when the control has a handle and is visible
		/// and enabled, so the answer can change between calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public Boolean CanFocus {
			get { return _ToolBar.CanFocus;}
		}
		/// <summary>
		/// Read-only. Reflects whether the framework would allow Select at DispId 561 to move focus
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public Boolean CanSelect {
			get { return _ToolBar.CanSelect;}
		}
		/// <summary>
		/// Setting Capture to true makes the control receive mouse input even outside its bounds,
		/// until capture is released, and MouseCaptureChanged at DispIds 404 to 409 reports the
		/// change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public Boolean Capture {
			get { return _ToolBar.Capture;}
			set { _ToolBar.Capture = value;}
		}
		/// <summary>
		/// CausesValidation is a plain flag. It decides whether moving focus into this control
		/// triggers Validating and Validated on the control losing focus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public Boolean CausesValidation {
			get { return _ToolBar.CausesValidation;}
			set { _ToolBar.CausesValidation = value;}
		}
		/// <summary>
		/// Read-only. The framework gives a rectangle at (0, 0) with the ClientSize dimensions, so
		/// the location part is always zero here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Drawing.Rectangle ClientRectangle {
			get { return (VallaRel.Drawing.Rectangle)_ToolBar.ClientRectangle;}
		}
		/// <summary>
		/// Setting ClientSize adjusts Size by the border width. With BorderStyle None the two are
		/// equal, so setting 300 by 28 gives Size 300 by 28.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Drawing.Size ClientSize {
			get { return (VallaRel.Drawing.Size)_ToolBar.ClientSize;}
			set { _ToolBar.ClientSize = (System.Drawing.Size)value;}
		}
		/// <summary>
		/// Read-only. The value comes from the inner control, not from the assembly that holds this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public String CompanyName {
			get { return _ToolBar.CompanyName;}
		}
		/// <summary>
		/// ContainsFocus is true when the control or any of its child controls has focus, unlike
		/// Focused, which checks the control alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public Boolean ContainsFocus {
			get { return _ToolBar.ContainsFocus;}
		}
		/// <summary>
		/// Both menu properties convert wrapper and framework menu objects each way. Each setter
		/// raises its own change event, at DispIds 170 and 176 respectively.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public ContextMenu ContextMenu {
			get { return (ContextMenu)_ToolBar.ContextMenu;}
			set { _ToolBar.ContextMenu = (System.Windows.Forms.ContextMenu)value;}
		}
		[System.Runtime.InteropServices.DispId(42)]
		public ContextMenuStrip ContextMenuStrip {
			get { return (ContextMenuStrip)_ToolBar.ContextMenuStrip;}
			set { _ToolBar.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;}
		}
		/// <summary>
		/// Read-only. The child controls collection is converted on each read, and changes to it
		/// raise ControlAdded and ControlRemoved at DispIds 254 to 265.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public Control_ControlCollection Controls {
			get { return (Control_ControlCollection)_ToolBar.Controls;}
		}
		/// <summary>
		/// Read-only. Created turns true once the framework has built the control, which
		/// CreateControl at DispId 520 can force.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public Boolean Created {
			get { return _ToolBar.Created;}
		}
		/// <summary>
		/// The cursor is converted each way. A change raises CursorChanged, and ResetCursor at
		/// DispId 550 returns to the inherited cursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public Cursor Cursor {
			get { return (Cursor)_ToolBar.Cursor;}
			set { _ToolBar.Cursor = (System.Windows.Forms.Cursor)value;}
		}
		/// <summary>
		/// Read-only. Bindings are added and removed through the returned collection. ResetBindings
		/// at DispId 513 acts on the same set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public ControlBindingsCollection DataBindings {
			get { return (ControlBindingsCollection)_ToolBar.DataBindings;}
		}
		/// <summary>
		/// Read-only. The display rectangle is converted from a struct copy taken at the time of
		/// the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.Drawing.Rectangle DisplayRectangle {
			get { return (VallaRel.Drawing.Rectangle)_ToolBar.DisplayRectangle;}
		}
		/// <summary>
		/// IsDisposed turns true once Dispose at DispId 570 has run. After that most calls through
		/// this wrapper act on a disposed control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public Boolean IsDisposed {
			get { return _ToolBar.IsDisposed;}
		}
		/// <summary>
		/// Disposing is true only while disposal is under way, for example inside a Disposed
		/// handler, and false before and after.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public Boolean Disposing {
			get { return _ToolBar.Disposing;}
		}
		/// <summary>
		/// The framework reports a control as disabled when its parent is disabled, so reading
		/// false here does not prove that this setter was last called with false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public Boolean Enabled {
			get { return _ToolBar.Enabled;}
			set { _ToolBar.Enabled = value;}
		}
		/// <summary>
		/// Focused checks this control alone. ContainsFocus at DispId 40 also counts child
		/// controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public Boolean Focused {
			get { return _ToolBar.Focused;}
		}
		/// <summary>
		/// If no font has been set, the framework returns the one inherited from the parent.
		/// ResetFont at DispId 551 returns to that inherited font.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public VallaRel.Drawing.Font Font {
			get { return (VallaRel.Drawing.Font)_ToolBar.Font;}
			set { _ToolBar.Font = (System.Drawing.Font)value;}
		}
		/// <summary>
		/// Reading Handle makes the framework create the window handle if none exists yet, so
		/// IsHandleCreated at DispId 56 is true after this getter has run.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public IntPtr Handle {
			// The raw window handle is passed back as an IntPtr with no wrapping, so the host can
			// use it directly with Win32 calls.
			get { return (System.IntPtr)_ToolBar.Handle;}
		}
		/// <summary>
		/// Read-only. True when the Controls collection at DispId 43 holds at least one child.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public Boolean HasChildren {
			get { return _ToolBar.HasChildren;}
		}
		/// <summary>
		/// Height changes the size alone. Setting it from 28 to 40 while Top stays 10 moves Bottom
		/// from 38 to 50.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public int Height {
			get { return _ToolBar.Height;}
			set { _ToolBar.Height = value;}
		}
		/// <summary>
		/// Unlike reading Handle, this property only reports whether the handle exists and does not
		/// create one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public Boolean IsHandleCreated {
			get { return _ToolBar.IsHandleCreated;}
		}
		/// <summary>
		/// True when the caller runs on a thread other than the one that created the handle. The
		/// host should then go through Invoke or BeginInvoke instead of calling members directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public Boolean InvokeRequired {
			get { return _ToolBar.InvokeRequired;}
		}
		/// <summary>
		/// IsAccessible is a plain flag passed straight to the framework.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public Boolean IsAccessible {
			get { return _ToolBar.IsAccessible;}
			set { _ToolBar.IsAccessible = value;}
		}
		/// <summary>
		/// Read-only. It reports whether the framework lays the control out mirrored, which depends
		/// on the right-to-left settings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public Boolean IsMirrored {
			get { return _ToolBar.IsMirrored;}
		}
		/// <summary>
		/// Left moves the control horizontally without resizing it. Setting Left 20 with Width 300
		/// gives Right 320.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public int Left {
			get { return _ToolBar.Left;}
			set { _ToolBar.Left = value;}
		}
		/// <summary>
		/// Location is a struct copy. Assigning it moves the control and raises LocationChanged and
		/// Move, at DispIds 206 and 452.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Drawing.Point Location {
			get { return (VallaRel.Drawing.Point)_ToolBar.Location;}
			set { _ToolBar.Location = (System.Drawing.Point)value;}
		}
		/// <summary>
		/// Padding is a framework struct converted in each direction, so the host must assign a
		/// changed value back for it to take effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public Padding Margin {
			get { return (Padding)_ToolBar.Margin;}
			set { _ToolBar.Margin = (System.Windows.Forms.Padding)value;}
		}
		/// <summary>
		/// A nonzero MaximumSize caps the control. With MaximumSize 200 by 40, setting Size 300 by
		/// 50 leaves the toolbar at 200 by 40. A zero dimension means that dimension has no cap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Drawing.Size MaximumSize {
			get { return (VallaRel.Drawing.Size)_ToolBar.MaximumSize;}
			set { _ToolBar.MaximumSize = (System.Drawing.Size)value;}
		}
		/// <summary>
		/// MinimumSize works the other way. With MinimumSize 100 by 20, setting Size 50 by 10
		/// leaves the toolbar at 100 by 20.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.Drawing.Size MinimumSize {
			get { return (VallaRel.Drawing.Size)_ToolBar.MinimumSize;}
			set { _ToolBar.MinimumSize = (System.Drawing.Size)value;}
		}
		/// <summary>
		/// Name is an identifier string kept by the framework control and is not used by this class
		/// for lookup.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public String Name {
			get { return _ToolBar.Name;}
			set { _ToolBar.Name = value;}
		}
		/// <summary>
		/// Setting Parent adds the toolbar to the new parent's Controls and removes it from the old
		/// one. Setting null detaches it, and ParentChanged at DispIds 500 to 505 reports the
		/// change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public Control Parent {
			get { return (Control)_ToolBar.Parent;}
			set { _ToolBar.Parent = (System.Windows.Forms.Control)value;}
		}
		/// <summary>
		/// Both version properties are read-only and come from the inner control, not from this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public String ProductName {
			get { return _ToolBar.ProductName;}
		}
		[System.Runtime.InteropServices.DispId(68)]
		public String ProductVersion {
			get { return _ToolBar.ProductVersion;}
		}
		/// <summary>
		/// Read-only. True only while the framework is destroying and recreating the handle.
		/// HandleDestroyed and HandleCreated fire during that time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Boolean RecreatingHandle {
			get { return _ToolBar.RecreatingHandle;}
		}
		/// <summary>
		/// The region is converted each way. A change raises RegionChanged, reachable at DispIds
		/// 218 to 223.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Drawing.Region Region {
			get { return (VallaRel.Drawing.Region)_ToolBar.Region;}
			set { _ToolBar.Region = (System.Drawing.Region)value;}
		}
		/// <summary>
		/// Read-only, computed as Left plus Width. Left 20 and Width 300 give Right 320.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public int Right {
			get { return _ToolBar.Right;}
		}
		/// <summary>
		/// Unlike most reference properties, the site goes through ClrUtils.Wrap and UnWrap rather
		/// than explicit casts, because it is an interface and not a class with a conversion
		/// operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.ComponentModel.ISite Site {
			// The site is wrapped on the way out and unwrapped on the way in. A value the host
			// sets must be one that UnWrap can turn back into a framework ISite.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolBar.Site);}
			set { _ToolBar.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);}
		}
		/// <summary>
		/// Size is converted from a struct copy. Assigning it is limited by MinimumSize and
		/// MaximumSize, so the size read back can differ from the size set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.Drawing.Size Size {
			get { return (VallaRel.Drawing.Size)_ToolBar.Size;}
			set { _ToolBar.Size = (System.Drawing.Size)value;}
		}
		/// <summary>
		/// TabIndex orders the control among its siblings for tab navigation. A change raises
		/// TabIndexChanged, at DispIds 230 to 235.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int TabIndex {
			get { return _ToolBar.TabIndex;}
			set { _ToolBar.TabIndex = value;}
		}
		/// <summary>
		/// Tag holds a plain object. Tag_ below exposes the same slot as a ClrObject for hosts that
		/// need the wrapped form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public Object Tag {
			// Returns the stored object as is, with no wrapping, so host code sees whatever was
			// stored, wrapped or not.
			get { return _ToolBar.Tag;}
			set { _ToolBar.Tag = value;}
		}
		[System.Runtime.InteropServices.DispId(76)]
		public ClrObject Tag_ {
			// Both Tag properties read and write the one framework Tag slot. A value stored
			// through Tag is read back here in ClrObject form through AsClrObject.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.Tag);}
			// The ClrObject is unwrapped before storing, so the framework Tag holds the underlying
			// object and not its ClrObject view.
			set { _ToolBar.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);}			
		}
		/// <summary>
		/// Top moves the control vertically. Setting Top 10 with Height 28 gives Bottom 38.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public int Top {
			get { return _ToolBar.Top;}
			set { _ToolBar.Top = value;}
		}
		/// <summary>
		/// Read-only. The top-level control is converted to the Control wrapper on each read and is
		/// null when the toolbar has no parent chain.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public Control TopLevelControl {
			get { return (Control)_ToolBar.TopLevelControl;}
		}
		/// <summary>
		/// UseWaitCursor is forwarded as is. In the framework it also affects child controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public Boolean UseWaitCursor {
			get { return _ToolBar.UseWaitCursor;}
			set { _ToolBar.UseWaitCursor = value;}
		}
		/// <summary>
		/// The framework reports false when a parent is hidden, so this getter can return false
		/// even after true was assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public Boolean Visible {
			get { return _ToolBar.Visible;}
			set { _ToolBar.Visible = value;}
		}
		/// <summary>
		/// Width resizes horizontally without moving. Setting Width 300 with Left 20 gives Right
		/// 320.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public int Width {
			get { return _ToolBar.Width;}
			set { _ToolBar.Width = value;}
		}
		[System.Runtime.InteropServices.DispId(82)]
		public IWindowTarget WindowTarget {
			// Wrapped out and unwrapped in like Site, so the value set must be unwrappable to a
			// framework IWindowTarget.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_ToolBar.WindowTarget);}
			set { _ToolBar.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);}
		}
		/// <summary>
		/// Read-only. PreferredSize is the framework's own size suggestion. GetPreferredSize at
		/// DispId 514 gives the same kind of answer for a proposed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.Drawing.Size PreferredSize {
			get { return (VallaRel.Drawing.Size)_ToolBar.PreferredSize;}
		}
		/// <summary>
		/// Padding is converted each way as a struct. A change raises PaddingChanged, at DispIds
		/// 320 to 325.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public Padding Padding {
			get { return (Padding)_ToolBar.Padding;}
			set { _ToolBar.Padding = (System.Windows.Forms.Padding)value;}
		}
		/// <summary>
		/// Read-only. The container is wrapped with ClrUtils.Wrap because it is an interface, and
		/// it is null when the control was not added to a container.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public VallaRel.ComponentModel.IContainer Container {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolBar.Container);}
		}
		/// <summary>
		/// Each event has six entry points with consecutive DispIds: managed add and remove, native
		/// pointer add and remove, and native delegate add and remove. New events must keep taking
		/// six ids in the same order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is ignored. The lambda adapts the framework signature to the wrapper
			// handler type by casting sender and args.
			if(Event != null) {_ToolBar.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		/// <summary>
		/// Event blocks fill DispIds 86 through 511: 71 events of 6 ids each, 426 ids in all.
		/// AutoSizeChanged is block 0, and block n starts at 86 + 6 × n.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			// The adapter built here is a new delegate instance, and two separate lambdas are
			// never equal delegates. What gets detached is whatever TakeHandler returns for this
			// event name, control and host handler, and C# removal of a delegate that is not
			// attached does nothing.
			if(Event != null) {_ToolBar.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		/// <summary>
		/// The native pointer form attaches no .NET delegate here. The event name string, the
		/// control and both pointers go to RegisterEventCallBack, and the Add and Remove calls of
		/// one event pass the same string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			// No check is made on either pointer. How IntPtr.Zero or a repeated registration is
			// treated is left to RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removal passes only the function pointer with the event name and control. The object
		/// pointer given at registration is not needed to detach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			// The string must match the one used in the matching Add call exactly, or this call
			// refers to a different event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolBar, FunctionPointer);
		}
		/// <summary>
		/// The delegate form takes an object pointer plus a .NET Delegate instead of a raw function
		/// pointer. Like the pointer form, it attaches nothing directly to the framework event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			// No null check is made on the delegate. Its handling is left to
			// RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolBar, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Removal identifies the callback by the delegate alone, together with the event name and
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// BackColorChanged is block 1, ids 92 to 97 (86 + 6 × 1). It fires when the inner
		/// control's BackColor changes, for example through the setter at DispId 2 or
		/// ResetBackColor at DispId 549.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			// Each Add call attaches whatever KeepHandler returns, and C# += appends even a
			// delegate that is already attached. Adding one handler twice therefore can make it
			// run twice per event.
			if(Event != null) {_ToolBar.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(94)]
		public void Add_BackColorChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(96)]
		public void Add_BackColorChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// BackgroundImageChanged is block 2, ids 98 to 103. It follows changes made through the
		/// BackgroundImage property at DispId 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(100)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(102)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// BackgroundImageLayoutChanged is block 3, ids 104 to 109, and follows the property at
		/// DispId 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// The closure captures the host handler, so the framework event keeps that handler
			// reachable for as long as the adapter stays attached to the toolbar.
			if(Event != null) {_ToolBar.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(106)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(108)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ForeColorChanged is block 4, ids 110 to 115. Setting ForeColor at DispId 11 or calling
		/// ResetForeColor at DispId 552 can raise it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_ForeColorChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(114)]
		public void Add_ForeColorChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ImeModeChanged is block 5, ids 116 to 121. It follows ImeMode at DispId 14 and
		/// ResetImeMode at DispId 569.
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(118)]
		public void Add_ImeModeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(120)]
		public void Add_ImeModeChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// RightToLeftChanged is block 6, ids 122 to 127. Because RightToLeft can be inherited, it
		/// can also fire when the parent's setting changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(122)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(126)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// TextChanged is block 7, ids 128 to 133. It fires for changes through Text at DispId 18
		/// and ResetText at DispId 557.
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		public void Add_TextChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(130)]
		public void Add_TextChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(132)]
		public void Add_TextChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ButtonClick is block 8, ids 134 to 139, and is the first toolbar-specific event. It
		/// fires when a button in the Buttons collection is clicked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(134)]
		public void Add_ButtonClick(ToolBarButtonClickEventHandler Event)
		{
			// The handler receives ToolBarButtonClickEventArgs converted from the framework args,
			// which carry the button that was clicked.
			if(Event != null) {_ToolBar.ButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolBarButtonClickEventHandler>("ButtonClick", _ToolBar, Event, (new System.Windows.Forms.ToolBarButtonClickEventHandler((sender, e) => { Event((object)sender, (ToolBarButtonClickEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_ButtonClick(ToolBarButtonClickEventHandler Event)
		{
			// The removal adapter must be built with the same handler and args types as the one in
			// Add_ButtonClick, since TakeHandler is called with the same generic type argument.
			if(Event != null) {_ToolBar.ButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolBarButtonClickEventHandler>("ButtonClick", _ToolBar, Event, (new System.Windows.Forms.ToolBarButtonClickEventHandler((sender, e) => { Event((object)sender, (ToolBarButtonClickEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_ButtonClick(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonClick", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_ButtonClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonClick", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_ButtonClick(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonClick", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_ButtonClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonClick", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ButtonDropDown is block 9, ids 140 to 145. It fires when the drop-down part of a button
		/// is pressed, and DropDownArrows at DispId 10 controls whether that part shows an arrow.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public void Add_ButtonDropDown(ToolBarButtonClickEventHandler Event)
		{
			// Uses the same handler and args type as ButtonClick. Only the event name differs.
			if(Event != null) {_ToolBar.ButtonDropDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolBarButtonClickEventHandler>("ButtonDropDown", _ToolBar, Event, (new System.Windows.Forms.ToolBarButtonClickEventHandler((sender, e) => { Event((object)sender, (ToolBarButtonClickEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_ButtonDropDown(ToolBarButtonClickEventHandler Event)
		{
			if(Event != null) {_ToolBar.ButtonDropDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolBarButtonClickEventHandler>("ButtonDropDown", _ToolBar, Event, (new System.Windows.Forms.ToolBarButtonClickEventHandler((sender, e) => { Event((object)sender, (ToolBarButtonClickEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_ButtonDropDown(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonDropDown", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_ButtonDropDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonDropDown", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(144)]
		public void Add_ButtonDropDown(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ButtonDropDown", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_ButtonDropDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ButtonDropDown", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Paint is block 10, ids 146 to 151. Each handler runs inside a paint pass, and the
		/// Graphics in the args is only valid during that call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(146)]
		public void Add_Paint(PaintEventHandler Event)
		{
			// The PaintEventArgs cast gives the host a wrapper over the framework paint args for
			// this paint pass.
			if(Event != null) {_ToolBar.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolBar, Event, (new System.Windows.Forms.PaintEventHandler((sender, e) => { Event((object)sender, (PaintEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if(Event != null) {_ToolBar.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolBar, Event, (new System.Windows.Forms.PaintEventHandler((sender, e) => { Event((object)sender, (PaintEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_Paint(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(150)]
		public void Add_Paint(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolBar, ADelegate);
		}
		/// <summary>
		/// BindingContextChanged is block 11, ids 152 to 157. It can fire when BindingContext is
		/// set or when the inherited context changes with Parent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(156)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// CausesValidationChanged is block 12, ids 158 to 163, and follows the flag at DispId 36.
		/// </summary>
		[System.Runtime.InteropServices.DispId(158)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(160)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(162)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ClientSizeChanged is block 13, ids 164 to 169. Changing Size or BorderStyle can raise
		/// it, not only the ClientSize setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(164)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(166)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(168)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ContextMenuChanged is block 14, ids 170 to 175, and follows the setter at DispId 41.
		/// </summary>
		[System.Runtime.InteropServices.DispId(170)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(172)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(174)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ContextMenuStripChanged is block 15, ids 176 to 181, and follows the setter at DispId
		/// 42.
		/// </summary>
		[System.Runtime.InteropServices.DispId(176)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(180)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// CursorChanged is block 16, ids 182 to 187. It follows Cursor at DispId 45 and
		/// ResetCursor at DispId 550.
		/// </summary>
		[System.Runtime.InteropServices.DispId(182)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_CursorChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(186)]
		public void Add_CursorChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DockChanged is block 17, ids 188 to 193, and follows the Dock setter at DispId 9.
		/// </summary>
		[System.Runtime.InteropServices.DispId(188)]
		public void Add_DockChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_DockChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(192)]
		public void Add_DockChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// EnabledChanged is block 18, ids 194 to 199. Because enabled state is inherited,
		/// disabling the parent can raise it here as well.
		/// </summary>
		[System.Runtime.InteropServices.DispId(194)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_EnabledChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(198)]
		public void Add_EnabledChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// FontChanged is block 19, ids 200 to 205. An inherited font means a parent font change
		/// can also raise it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(200)]
		public void Add_FontChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_FontChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(204)]
		public void Add_FontChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// LocationChanged is block 20, ids 206 to 211. The framework raises Move, block 61, along
		/// with it, so a host subscribed to both sees two calls per move.
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_LocationChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_LocationChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MarginChanged is block 21, ids 212 to 217, and follows the Margin setter at DispId 62.
		/// </summary>
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_MarginChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_MarginChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// RegionChanged is block 22, ids 218 to 223, and follows the Region setter at DispId 70.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_RegionChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_RegionChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// SizeChanged is block 23, ids 224 to 229. The framework raises Resize, block 63, with it,
		/// so a size change reaches handlers of both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_SizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_SizeChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// TabIndexChanged is block 24, ids 230 to 235, and follows TabIndex at DispId 74.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_TabIndexChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_TabIndexChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// TabStopChanged is block 25, ids 236 to 241, and follows TabStop at DispId 17.
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_TabStopChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_TabStopChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// VisibleChanged is block 26, ids 242 to 247. Show, Hide and the Visible setter can all
		/// raise it, as can a parent's visibility change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_VisibleChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(246)]
		public void Add_VisibleChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Click is block 27, ids 248 to 253. It reports clicks on the control itself. Clicks on
		/// toolbar buttons arrive through ButtonClick, block 8.
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_Click(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_Click(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_Click(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(252)]
		public void Add_Click(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ControlAdded is block 28, ids 254 to 259. It fires when a child is added to the Controls
		/// collection at DispId 43, and the args name that child.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if(Event != null) {_ToolBar.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolBar, Event, (new System.Windows.Forms.ControlEventHandler((sender, e) => { Event((object)sender, (ControlEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if(Event != null) {_ToolBar.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolBar, Event, (new System.Windows.Forms.ControlEventHandler((sender, e) => { Event((object)sender, (ControlEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_ControlAdded(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(258)]
		public void Add_ControlAdded(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ControlRemoved is block 29, ids 260 to 265. It fires when a child leaves the Controls
		/// collection, including when that child's Parent is changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if(Event != null) {_ToolBar.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolBar, Event, (new System.Windows.Forms.ControlEventHandler((sender, e) => { Event((object)sender, (ControlEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if(Event != null) {_ToolBar.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolBar, Event, (new System.Windows.Forms.ControlEventHandler((sender, e) => { Event((object)sender, (ControlEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_ControlRemoved(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(264)]
		public void Add_ControlRemoved(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DragDrop is block 30, ids 266 to 271. It and the next three drag target events fire only
		/// when AllowDrop at DispId 26 is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// Drag args are cast to the _Forms variant of the wrapper type, which keeps them apart
			// from other drag args of the same name.
			if(Event != null) {_ToolBar.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_DragDrop(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(270)]
		public void Add_DragDrop(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DragEnter is block 31, ids 272 to 277. A handler sets the allowed effect in the args,
		/// and that effect decides whether a later DragDrop can happen.
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_DragEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(276)]
		public void Add_DragEnter(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DragOver is block 32, ids 278 to 283. It fires repeatedly while a drag moves over the
		/// control, so handlers should return quickly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolBar, Event, (new System.Windows.Forms.DragEventHandler((sender, e) => { Event((object)sender, (DragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_DragOver(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(282)]
		public void Add_DragOver(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DragLeave is block 33, ids 284 to 289. It uses plain EventArgs, so its adapter is the
		/// same shape as the property change events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(284)]
		public void Add_DragLeave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_DragLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(288)]
		public void Add_DragLeave(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolBar, ADelegate);
		}
		/// <summary>
		/// GiveFeedback is block 34, ids 290 to 295. It fires on the drag source, which is this
		/// control while DoDragDrop at DispIds 521 or 522 is running.
		/// </summary>
		[System.Runtime.InteropServices.DispId(290)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolBar, Event, (new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolBar, Event, (new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_GiveFeedback(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(294)]
		public void Add_GiveFeedback(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolBar, ADelegate);
		}
		/// <summary>
		/// HandleCreated is block 35, ids 296 to 301. Reading Handle, calling CreateControl, or a
		/// handle recreation can raise it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(296)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if(Event != null) {_ToolBar.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if(Event != null) {_ToolBar.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_HandleCreated(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(299)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(300)]
		public void Add_HandleCreated(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(301)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolBar, ADelegate);
		}
		/// <summary>
		/// HandleDestroyed is block 36, ids 302 to 307. During a handle recreation it fires before
		/// HandleCreated, with RecreatingHandle at DispId 69 true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if(Event != null) {_ToolBar.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(303)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if(Event != null) {_ToolBar.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(304)]
		public void Add_HandleDestroyed(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(305)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(306)]
		public void Add_HandleDestroyed(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(307)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolBar, ADelegate);
		}
		/// <summary>
		/// HelpRequested is block 37, ids 308 to 313. The args carry the mouse position of the help
		/// request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(308)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if(Event != null) {_ToolBar.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolBar, Event, (new System.Windows.Forms.HelpEventHandler((sender, e) => { Event((object)sender, (HelpEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(309)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if(Event != null) {_ToolBar.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolBar, Event, (new System.Windows.Forms.HelpEventHandler((sender, e) => { Event((object)sender, (HelpEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(310)]
		public void Add_HelpRequested(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(311)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(312)]
		public void Add_HelpRequested(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(313)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Invalidated is block 38, ids 314 to 319. Each Invalidate overload at DispIds 533 to 538
		/// can raise it, and the args carry the invalidated rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(314)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if(Event != null) {_ToolBar.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolBar, Event, (new System.Windows.Forms.InvalidateEventHandler((sender, e) => { Event((object)sender, (InvalidateEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(315)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if(Event != null) {_ToolBar.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolBar, Event, (new System.Windows.Forms.InvalidateEventHandler((sender, e) => { Event((object)sender, (InvalidateEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(316)]
		public void Add_Invalidated(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(317)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(318)]
		public void Add_Invalidated(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(319)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolBar, ADelegate);
		}
		/// <summary>
		/// PaddingChanged is block 39, ids 320 to 325, and follows Padding at DispId 84.
		/// </summary>
		[System.Runtime.InteropServices.DispId(320)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(321)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(322)]
		public void Add_PaddingChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(323)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(324)]
		public void Add_PaddingChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(325)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// QueryContinueDrag is block 40, ids 326 to 331. Like GiveFeedback, it fires on the drag
		/// source during DoDragDrop, and the args decide whether the drag goes on, drops or is
		/// cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(326)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolBar, Event, (new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(327)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if(Event != null) {_ToolBar.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolBar, Event, (new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e);})));}
		}
		[System.Runtime.InteropServices.DispId(328)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(329)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(330)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(331)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolBar, ADelegate);
		}
		/// <summary>
		/// QueryAccessibilityHelp is block 41, ids 332 to 337. Its args carry help text that
		/// accessibility clients request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(332)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null) {_ToolBar.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolBar, Event, (new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(333)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null) {_ToolBar.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolBar, Event, (new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => { Event((object)sender, (QueryAccessibilityHelpEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(334)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(335)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(336)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(337)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolBar, ADelegate);
		}
		/// <summary>
		/// DoubleClick is block 42, ids 338 to 343. It is raised alongside MouseDoubleClick, block
		/// 52, which also carries mouse details.
		/// </summary>
		[System.Runtime.InteropServices.DispId(338)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(339)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if(Event != null) {_ToolBar.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(340)]
		public void Add_DoubleClick(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(341)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(342)]
		public void Add_DoubleClick(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(343)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Enter is block 43, ids 344 to 349. With keyboard focus changes the framework order is
		/// Enter, GotFocus, then on leaving Leave, Validating, Validated and LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(344)]
		public void Add_Enter(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(345)]
		public void Remove_Enter(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(346)]
		public void Add_Enter(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(347)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(348)]
		public void Add_Enter(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(349)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolBar, ADelegate);
		}
		/// <summary>
		/// GotFocus is block 44, ids 350 to 355. It comes after Enter in the focus order given
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(350)]
		public void Add_GotFocus(EventHandler Event)
		{
			if(Event != null) {_ToolBar.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(351)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if(Event != null) {_ToolBar.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(352)]
		public void Add_GotFocus(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(353)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(354)]
		public void Add_GotFocus(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(355)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolBar, ADelegate);
		}
		/// <summary>
		/// KeyDown is block 45, ids 356 to 361. For one keystroke the framework order is
		/// PreviewKeyDown, KeyDown, KeyPress for character keys, then KeyUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(356)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolBar, Event, (new System.Windows.Forms.KeyEventHandler((sender, e) => { Event((object)sender, (KeyEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(357)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolBar, Event, (new System.Windows.Forms.KeyEventHandler((sender, e) => { Event((object)sender, (KeyEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(358)]
		public void Add_KeyDown(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(359)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(360)]
		public void Add_KeyDown(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(361)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolBar, ADelegate);
		}
		/// <summary>
		/// KeyPress is block 46, ids 362 to 367. It fires only for keys that produce a character,
		/// so keys such as arrows reach KeyDown and KeyUp but not this event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(362)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolBar, Event, (new System.Windows.Forms.KeyPressEventHandler((sender, e) => { Event((object)sender, (KeyPressEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(363)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolBar, Event, (new System.Windows.Forms.KeyPressEventHandler((sender, e) => { Event((object)sender, (KeyPressEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(364)]
		public void Add_KeyPress(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(365)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(366)]
		public void Add_KeyPress(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(367)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolBar, ADelegate);
		}
		/// <summary>
		/// KeyUp is block 47, ids 368 to 373, and closes the key sequence that KeyDown opens.
		/// </summary>
		[System.Runtime.InteropServices.DispId(368)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolBar, Event, (new System.Windows.Forms.KeyEventHandler((sender, e) => { Event((object)sender, (KeyEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(369)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if(Event != null) {_ToolBar.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolBar, Event, (new System.Windows.Forms.KeyEventHandler((sender, e) => { Event((object)sender, (KeyEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(370)]
		public void Add_KeyUp(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(371)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(372)]
		public void Add_KeyUp(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(373)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Layout is block 48, ids 374 to 379. PerformLayout at DispIds 543 and 544 raises it
		/// unless layout is suspended by SuspendLayout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(374)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if(Event != null) {_ToolBar.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolBar, Event, (new System.Windows.Forms.LayoutEventHandler((sender, e) => { Event((object)sender, (LayoutEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(375)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if(Event != null) {_ToolBar.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolBar, Event, (new System.Windows.Forms.LayoutEventHandler((sender, e) => { Event((object)sender, (LayoutEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(376)]
		public void Add_Layout(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(377)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(378)]
		public void Add_Layout(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(379)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Leave is block 49, ids 380 to 385, the first event when focus moves away, ahead of
		/// Validating and Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(380)]
		public void Add_Leave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(381)]
		public void Remove_Leave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(382)]
		public void Add_Leave(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(383)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(384)]
		public void Add_Leave(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(385)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolBar, ADelegate);
		}
		/// <summary>
		/// LostFocus is block 50, ids 386 to 391, the last of the focus events when focus moves
		/// away.
		/// </summary>
		[System.Runtime.InteropServices.DispId(386)]
		public void Add_LostFocus(EventHandler Event)
		{
			if(Event != null) {_ToolBar.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(387)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if(Event != null) {_ToolBar.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(388)]
		public void Add_LostFocus(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(389)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(390)]
		public void Add_LostFocus(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(391)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseClick is block 51, ids 392 to 397. For one click the framework order is MouseDown,
		/// Click, MouseClick, MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(392)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(393)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(394)]
		public void Add_MouseClick(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(395)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(396)]
		public void Add_MouseClick(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(397)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseDoubleClick is block 52, ids 398 to 403. Its args give the button and position,
		/// which DoubleClick does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(399)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(400)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(401)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(402)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(403)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseCaptureChanged is block 53, ids 404 to 409. It fires when the control loses mouse
		/// capture, including after Capture at DispId 35 is set to false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(405)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(406)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(407)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(408)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(409)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseDown is block 54, ids 410 to 415. Its args give the button, click count and
		/// position in client coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(411)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(412)]
		public void Add_MouseDown(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(413)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(414)]
		public void Add_MouseDown(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(415)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseEnter is block 55, ids 416 to 421, fired when the pointer enters the control's
		/// area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(417)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(418)]
		public void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(419)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(420)]
		public void Add_MouseEnter(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(421)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseLeave is block 56, ids 422 to 427, and pairs with MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(423)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(424)]
		public void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(425)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(426)]
		public void Add_MouseLeave(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(427)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseHover is block 57, ids 428 to 433. The framework raises it at most once per entry,
		/// until the pointer leaves and enters again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
		public void Add_MouseHover(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(429)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(430)]
		public void Add_MouseHover(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(431)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(432)]
		public void Add_MouseHover(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(433)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseMove is block 58, ids 434 to 439. It fires very often, and each call crosses to the
		/// host, so slow handlers slow pointer tracking.
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(435)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(436)]
		public void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(437)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(438)]
		public void Add_MouseMove(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(439)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseUp is block 59, ids 440 to 445, and closes the click sequence started by MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(440)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(441)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(442)]
		public void Add_MouseUp(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(443)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(444)]
		public void Add_MouseUp(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(445)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolBar, ADelegate);
		}
		/// <summary>
		/// MouseWheel is block 60, ids 446 to 451. The args' Delta is a multiple of 120 per wheel
		/// notch on standard mice, positive when rolling away from the user.
		/// </summary>
		[System.Runtime.InteropServices.DispId(446)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(447)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if(Event != null) {_ToolBar.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolBar, Event, (new System.Windows.Forms.MouseEventHandler((sender, e) => { Event((object)sender, (MouseEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(448)]
		public void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(449)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(450)]
		public void Add_MouseWheel(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(451)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Move is block 61, ids 452 to 457, raised together with LocationChanged, block 20.
		/// </summary>
		[System.Runtime.InteropServices.DispId(452)]
		public void Add_Move(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(453)]
		public void Remove_Move(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(454)]
		public void Add_Move(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(455)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(456)]
		public void Add_Move(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(457)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolBar, ADelegate);
		}
		/// <summary>
		/// PreviewKeyDown is block 62, ids 458 to 463. It runs before KeyDown, and its args can
		/// mark a key as an input key so that KeyDown sees it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if(Event != null) {_ToolBar.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolBar, Event, (new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => { Event((object)sender, (PreviewKeyDownEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(459)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if(Event != null) {_ToolBar.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolBar, Event, (new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => { Event((object)sender, (PreviewKeyDownEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(460)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(461)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(462)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(463)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Resize is block 63, ids 464 to 469, raised together with SizeChanged, block 23.
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
		public void Add_Resize(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(465)]
		public void Remove_Resize(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(466)]
		public void Add_Resize(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(467)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(468)]
		public void Add_Resize(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(469)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ChangeUICues is block 64, ids 470 to 475. Its args say whether focus cues or keyboard
		/// cues changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(470)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if(Event != null) {_ToolBar.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolBar, Event, (new System.Windows.Forms.UICuesEventHandler((sender, e) => { Event((object)sender, (UICuesEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(471)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if(Event != null) {_ToolBar.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolBar, Event, (new System.Windows.Forms.UICuesEventHandler((sender, e) => { Event((object)sender, (UICuesEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(472)]
		public void Add_ChangeUICues(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(473)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(474)]
		public void Add_ChangeUICues(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(475)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolBar, ADelegate);
		}
		/// <summary>
		/// StyleChanged is block 65, ids 476 to 481, raised when the framework changes the
		/// control's window style.
		/// </summary>
		[System.Runtime.InteropServices.DispId(476)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(477)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(478)]
		public void Add_StyleChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(479)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(480)]
		public void Add_StyleChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(481)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// SystemColorsChanged is block 66, ids 482 to 487. It follows system color changes, which
		/// can alter inherited BackColor and ForeColor without their setters being called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(482)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(483)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(484)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(485)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(486)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(487)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Validating is block 67, ids 488 to 493. It fires on the control losing focus when the
		/// control gaining focus has CausesValidation true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(488)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// The args go to the host as VallaRel CancelEventArgs. Whether setting Cancel there
			// reaches the framework args depends on that conversion.
			if(Event != null) {_ToolBar.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolBar, Event, (new System.ComponentModel.CancelEventHandler((sender, e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(489)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if(Event != null) {_ToolBar.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolBar, Event, (new System.ComponentModel.CancelEventHandler((sender, e) => { Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(490)]
		public void Add_Validating(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(491)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(492)]
		public void Add_Validating(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(493)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Validated is block 68, ids 494 to 499. It follows Validating only when no handler has
		/// cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(494)]
		public void Add_Validated(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(495)]
		public void Remove_Validated(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(496)]
		public void Add_Validated(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(497)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(498)]
		public void Add_Validated(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(499)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolBar, ADelegate);
		}
		/// <summary>
		/// ParentChanged is block 69, ids 500 to 505, and follows the Parent setter at DispId 66
		/// and any change to the collection that holds the toolbar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(500)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(501)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if(Event != null) {_ToolBar.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(502)]
		public void Add_ParentChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(503)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(504)]
		public void Add_ParentChanged(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(505)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolBar, ADelegate);
		}
		/// <summary>
		/// Disposed is block 70, ids 506 to 511, the last event block. Dispose at DispId 570 raises
		/// it, so handlers registered here run during that call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(506)]
		public void Add_Disposed(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(507)]
		public void Remove_Disposed(EventHandler Event)
		{
			if(Event != null) {_ToolBar.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolBar, Event, (new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})));}
		}
		[System.Runtime.InteropServices.DispId(508)]
		public void Add_Disposed(IntPtr DelphiObject,IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolBar, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(509)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolBar, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(510)]
		public void Add_Disposed(IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolBar, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(511)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolBar, ADelegate);
		}
		/// <summary>
		/// The first member after the event blocks sits at 512, which is 86 + 6 × 71, so adding an
		/// event block shifts every later id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(512)]
		public override string ToString()
		{
			// base here is Object, so the result is the wrapper's full type name and not the inner
			// control's own ToString. Object.ToString uses the non-virtual Object.GetType, not the
			// GetType declared below.
			return base.ToString();
		}
		/// <summary>
		/// Forwards to the framework's ResetBindings on the inner control. This class keeps no
		/// binding state to reset itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(513)]
		public void ResetBindings()
		{
			_ToolBar.ResetBindings();
		}
		/// <summary>
		/// The proposed size crosses as a struct copy and the result comes back the same way. For a
		/// proposed 0 by 0 the framework returns the size it would choose with no constraint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(514)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			return (VallaRel.Drawing.Size)_ToolBar.GetPreferredSize((System.Drawing.Size)proposedSize);
		}
		/// <summary>
		/// BeginInvoke queues the delegate for the toolbar's UI thread and returns at once. The
		/// framework needs the handle to exist, so the call fails before the handle is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(515)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The framework IAsyncResult is wrapped before it goes to the host. EndInvoke and
			// EndInvoke_ unwrap it again with UnWrap<System.IAsyncResult>.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ToolBar.BeginInvoke(method));
		}
		[System.Runtime.InteropServices.DispId(516)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The args are passed through as ObjectArray without unwrapping. The returned
			// IAsyncResult is wrapped and must be unwrapped again by EndInvoke.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ToolBar.BeginInvoke(method, args));
		}
		/// <summary>
		/// BringToFront moves the toolbar to the front of its parent's z-order, which also makes it
		/// first in the parent's Controls collection and can change docking order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(517)]
		public void BringToFront()
		{
			_ToolBar.BringToFront();
		}
		/// <summary>
		/// Contains is true for any descendant of the toolbar, not only direct children, and the
		/// wrapper Control is converted to the framework type by implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(518)]
		public bool Contains(Control ctl)
		{
			return _ToolBar.Contains(ctl);
		}
		/// <summary>
		/// A new Graphics is made on each call, and this class keeps no reference to it. Its
		/// lifetime belongs to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispId(519)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			return (VallaRel.Drawing.Graphics)_ToolBar.CreateGraphics();
		}
		/// <summary>
		/// CreateControl forces the framework to create the control and its handle, and does so for
		/// child controls only when they are visible.
		/// </summary>
		[System.Runtime.InteropServices.DispId(520)]
		public void CreateControl()
		{
			_ToolBar.CreateControl();
		}
		/// <summary>
		/// DoDragDrop does not return until the drag ends. The returned value is the effect the
		/// drop target accepted, or None if the drag was cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(521)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Host-side wrapped data is unwrapped first, so the drag carries the real object and
			// not its wrapper.
			return _ToolBar.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		/// <summary>
		/// C# callers holding a ClrObject bind to this overload at compile time, and late-bound
		/// callers choose it by DispId 522. Both overloads unwrap the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(522)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _ToolBar.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		/// <summary>
		/// targetBounds is in bitmap coordinates. For example, a 300 by 28 target at (0, 0) draws
		/// the toolbar into the top strip of the bitmap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(523)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			_ToolBar.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}
		/// <summary>
		/// EndInvoke blocks until the delegate started by BeginInvoke has finished, then returns
		/// its result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(524)]
		public Object EndInvoke(IAsyncResult asyncResult)
		{
			// Unwraps the IAsyncResult produced by BeginInvoke and returns the raw result.
			// EndInvoke_ below gives the same result as a ClrObject.
			return _ToolBar.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		/// <summary>
		/// Same blocking call as EndInvoke, but the result is converted with AsClrObject for hosts
		/// that need the wrapped form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(525)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		/// <summary>
		/// FindForm walks up the parent chain and gives null when the toolbar is not on a form. The
		/// result is converted to the Form wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(526)]
		public Form FindForm()
		{
			return (Form)_ToolBar.FindForm();
		}
		/// <summary>
		/// Focus returns whether focus actually moved to the toolbar. It returns false when
		/// CanFocus at DispId 33 is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(527)]
		public Boolean Focus()
		{
			return _ToolBar.Focus();
		}
		/// <summary>
		/// The point is in the toolbar's client coordinates, and skipValue lets the framework
		/// ignore invisible, disabled or transparent children.
		/// </summary>
		[System.Runtime.InteropServices.DispId(528)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			return (Control)_ToolBar.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}
		/// <summary>
		/// Without a skip value the framework uses its default. The result is null when no child
		/// lies under the point.
		/// </summary>
		[System.Runtime.InteropServices.DispId(529)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return (Control)_ToolBar.GetChildAtPoint((System.Drawing.Point)pt);
		}
		/// <summary>
		/// The container control is wrapped with ClrUtils.Wrap because the framework returns an
		/// interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(530)]
		public IContainerControl GetContainerControl()
		{
			return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_ToolBar.GetContainerControl());
		}
		/// <summary>
		/// GetNextControl follows tab order among the toolbar's children, forward or backward, and
		/// returns null at the end of that order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(531)]
		public Control GetNextControl(Control ctl, Boolean forward)
		{
			return (Control)_ToolBar.GetNextControl(ctl, forward);
		}
		/// <summary>
		/// Hide sets Visible to false on the inner control and so can raise VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(532)]
		public void Hide()
		{
			_ToolBar.Hide();
		}
		/// <summary>
		/// Region overloads mark the region's area for repainting. Paint then runs later, not
		/// during this call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(533)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			_ToolBar.Invalidate((System.Drawing.Region)region);
		}
		/// <summary>
		/// With invalidateChildren true, child controls inside the region are marked for repainting
		/// too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(534)]
		public void Invalidate(VallaRel.Drawing.Region region, Boolean invalidateChildren)
		{
			_ToolBar.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}
		/// <summary>
		/// The no-argument form marks the whole client area. Update or Refresh is needed for an
		/// immediate repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(535)]
		public void Invalidate()
		{
			_ToolBar.Invalidate();
		}
		/// <summary>
		/// Adds child controls to the whole-area invalidation when the flag is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(536)]
		public void Invalidate(Boolean invalidateChildren)
		{
			_ToolBar.Invalidate(invalidateChildren);
		}
		/// <summary>
		/// The rectangle is in client coordinates. For example, (0, 0, 50, 28) marks only the
		/// leftmost 50 pixels of a 28 pixel high toolbar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(537)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_ToolBar.Invalidate((System.Drawing.Rectangle)rc);
		}
		/// <summary>
		/// Same as the rectangle form, with children in that rectangle included when the flag is
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(538)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_ToolBar.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}
		/// <summary>
		/// Invoke blocks the caller until the delegate has run. When called on the UI thread itself
		/// the framework runs it directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(539)]
		public object Invoke(Delegate method)
		{
			// Runs the delegate on the toolbar's UI thread and returns its result unwrapped.
			// Invoke_ returns the result as a ClrObject.
			return _ToolBar.Invoke(method);
		}
		/// <summary>
		/// Returns the same result as Invoke, converted with AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(540)]
		public ClrObject Invoke_(Delegate method)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.Invoke(method));
		}
		/// <summary>
		/// The ObjectArray argument is passed straight to the framework Invoke overload, without
		/// element unwrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(541)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return _ToolBar.Invoke(method, args);
		}
		/// <summary>
		/// The args form of Invoke_, with the result converted to a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(542)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.Invoke(method, args));
		}
		/// <summary>
		/// PerformLayout forces a layout pass now and raises Layout, unless layout is suspended.
		/// </summary>
		[System.Runtime.InteropServices.DispId(543)]
		public void PerformLayout()
		{
			_ToolBar.PerformLayout();
		}
		/// <summary>
		/// The affected control and property name travel in the Layout event args, so Layout
		/// handlers can see what triggered the pass.
		/// </summary>
		[System.Runtime.InteropServices.DispId(544)]
		public void PerformLayout(Control affectedControl, String affectedProperty)
		{
			_ToolBar.PerformLayout(affectedControl, affectedProperty);
		}
		/// <summary>
		/// Converts a screen point to client coordinates. With the client origin at screen (100,
		/// 200), screen point (130, 215) becomes (30, 15).
		/// </summary>
		[System.Runtime.InteropServices.DispId(545)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			return (VallaRel.Drawing.Point)_ToolBar.PointToClient((System.Drawing.Point)p);
		}
		/// <summary>
		/// The reverse of PointToClient. Client point (30, 15) with the client origin at screen
		/// (100, 200) becomes (130, 215).
		/// </summary>
		[System.Runtime.InteropServices.DispId(546)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			return (VallaRel.Drawing.Point)_ToolBar.PointToScreen((System.Drawing.Point)p);
		}
		[System.Runtime.InteropServices.DispId(547)]
		public bool PreProcessMessage(ref Message msg)
		{
			// The framework call needs a System.Windows.Forms.Message by ref, so the wrapper
			// message is converted into a local and passed in.
			System.Windows.Forms.Message Value = msg;
			// The message is processed in the local copy, because a ref argument must be a
			// variable of the exact framework type.
			bool res = _ToolBar.PreProcessMessage(ref Value);
			// Writes the possibly changed message back to the caller, which keeps the by-ref
			// contract across the boundary.
			msg = Value;
			// res is true when the control handled the message.
			return res;
		}
		[System.Runtime.InteropServices.DispId(548)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			// Same copy-in and copy-out as PreProcessMessage, so changes the control makes to the
			// message reach the caller.
			System.Windows.Forms.Message Value = msg;
			// The framework returns whether the message was processed, should go on to the target
			// or needs further handling.
			System.Windows.Forms.PreProcessControlState res = _ToolBar.PreProcessControlMessage(ref Value);
			// The write back happens after the call, so any changes the control made to the
			// message are not lost.
			msg = Value;
			// The state is a framework enum returned as is.
			return res;
		}
		/// <summary>
		/// Reset methods restore the default or inherited value. ResetBackColor can raise
		/// BackColorChanged when the color actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(549)]
		public void ResetBackColor()
		{
			_ToolBar.ResetBackColor();
		}
		/// <summary>
		/// Returns to the inherited cursor and can raise CursorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(550)]
		public void ResetCursor()
		{
			_ToolBar.ResetCursor();
		}
		/// <summary>
		/// Returns to the inherited font and can raise FontChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(551)]
		public void ResetFont()
		{
			_ToolBar.ResetFont();
		}
		/// <summary>
		/// Returns to the inherited text color and can raise ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public void ResetForeColor()
		{
			_ToolBar.ResetForeColor();
		}
		/// <summary>
		/// Returns to the inherited direction and can raise RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(553)]
		public void ResetRightToLeft()
		{
			_ToolBar.ResetRightToLeft();
		}
		/// <summary>
		/// Converts a screen rectangle to client coordinates. With the client origin at screen
		/// (100, 200), (130, 215, 40, 10) becomes (30, 15, 40, 10), keeping the size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(554)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_ToolBar.RectangleToClient((System.Drawing.Rectangle)r);
		}
		/// <summary>
		/// The reverse of RectangleToClient. Only the location changes, so (30, 15, 40, 10) becomes
		/// (130, 215, 40, 10) for the same origin.
		/// </summary>
		[System.Runtime.InteropServices.DispId(555)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_ToolBar.RectangleToScreen((System.Drawing.Rectangle)r);
		}
		/// <summary>
		/// Refresh invalidates the toolbar and its children and repaints them at once, unlike
		/// Invalidate, which only queues the repaint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(556)]
		public void Refresh()
		{
			_ToolBar.Refresh();
		}
		/// <summary>
		/// Restores the default text and can raise TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(557)]
		public void ResetText()
		{
			_ToolBar.ResetText();
		}
		/// <summary>
		/// ResumeLayout undoes one SuspendLayout. Calls nest, so layout resumes only when every
		/// SuspendLayout has been matched, and then pending layout runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(558)]
		public void ResumeLayout()
		{
			_ToolBar.ResumeLayout();
		}
		/// <summary>
		/// With performLayout false the suspension ends but pending layout is not run. A later
		/// PerformLayout call then applies it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(559)]
		public void ResumeLayout(bool performLayout)
		{
			_ToolBar.ResumeLayout(performLayout);
		}
		/// <summary>
		/// Scale multiplies the control's location and size. A factor of (2, 1.5) turns a 100 by 28
		/// toolbar into 200 by 42.
		/// </summary>
		[System.Runtime.InteropServices.DispId(560)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			_ToolBar.Scale((System.Drawing.SizeF)factor);
		}
		/// <summary>
		/// Select moves focus to the toolbar when CanSelect at DispId 34 is true, and otherwise
		/// does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(561)]
		public void Select()
		{
			_ToolBar.Select();
		}
		/// <summary>
		/// Returns true when another control received focus. With wrap true, the search starts
		/// again from the first control after the last one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(562)]
		public Boolean SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return _ToolBar.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}
		/// <summary>
		/// SendToBack moves the toolbar to the back of its parent's z-order, the reverse of
		/// BringToFront.
		/// </summary>
		[System.Runtime.InteropServices.DispId(563)]
		public void SendToBack()
		{
			_ToolBar.SendToBack();
		}
		/// <summary>
		/// Sets location and size in one call. SetBounds(0, 0, 300, 28) gives Left 0, Top 0, Width
		/// 300 and Height 28.
		/// </summary>
		[System.Runtime.InteropServices.DispId(564)]
		public void SetBounds(int x, int y, int width, int height)
		{
			_ToolBar.SetBounds(x, y, width, height);
		}
		/// <summary>
		/// Only the parts named in specified are applied. With BoundsSpecified.Location,
		/// SetBounds(10, 20, 999, 999) moves the toolbar to (10, 20) and keeps its size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(565)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			_ToolBar.SetBounds(x, y, width, height, specified);
		}
		/// <summary>
		/// Show sets Visible to true on the inner control and can raise VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(566)]
		public void Show()
		{
			_ToolBar.Show();
		}
		/// <summary>
		/// SuspendLayout stops layout until a matching ResumeLayout. Each call must be paired,
		/// because the framework counts nesting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(567)]
		public void SuspendLayout()
		{
			_ToolBar.SuspendLayout();
		}
		/// <summary>
		/// Update paints any invalidated area now, without marking new areas. It does nothing when
		/// there is nothing invalid.
		/// </summary>
		[System.Runtime.InteropServices.DispId(568)]
		public void Update()
		{
			_ToolBar.Update();
		}
		/// <summary>
		/// Returns ImeMode to its default and can raise ImeModeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(569)]
		public void ResetImeMode()
		{
			_ToolBar.ResetImeMode();
		}
		[System.Runtime.InteropServices.DispId(570)]
		public void Dispose()
		{
			// Disposes the wrapped control itself, not only this wrapper. Later calls act on a
			// disposed toolbar.
			_ToolBar.Dispose();
		}
		/// <summary>
		/// The lifetime methods come from the framework's remoting base class of the control and
		/// are forwarded without change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(571)]
		public object GetLifetimeService()
		{
			// Returns the raw lifetime service object without wrapping. GetLifetimeService_ gives
			// the ClrObject form.
			return _ToolBar.GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(572)]
		public ClrObject GetLifetimeService_()
		{
			// Same call as GetLifetimeService, with the result converted by AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(573)]
		public object InitializeLifetimeService()
		{
			// Returns the raw object. InitializeLifetimeService_ gives the ClrObject form.
			return _ToolBar.InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(574)]
		public ClrObject InitializeLifetimeService_()
		{
			// Same call as InitializeLifetimeService, converted by AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar.InitializeLifetimeService());
		}
		/// <summary>
		/// The remoting reference is created for the inner control, not for this wrapper, and
		/// converted to the wrapper ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(575)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_ToolBar.CreateObjRef(requestedType);
		}
		[System.Runtime.InteropServices.DispId(576)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped before comparing, so a wrapper and the raw toolbar compare
			// equal, as do two wrappers of one toolbar.
			return _ToolBar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// C# callers holding a ClrObject bind to this overload, and late-bound callers choose it
		/// by DispId 577. It unwraps the same way as Equals(Object).
		/// </summary>
		[System.Runtime.InteropServices.DispId(577)]
		public bool Equals(ClrObject obj)
		{
			return _ToolBar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(578)]
		public override int GetHashCode()
		{
			// Uses the inner toolbar's hash so it agrees with Equals above, which compares the
			// inner toolbar.
			return _ToolBar.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(579)]
		public Control AsControl()
		{
			// Each As* method re-wraps the same toolbar under another interface. No copy is made.
			return VallaRel.Common.ClrUtils.Wrap<Control>(_ToolBar);
		}		
		/// <summary>
		/// AsIComponent, like the other As methods, wraps the same inner toolbar through
		/// ClrUtils.Wrap under a different interface type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(580)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolBar);
		}
		/// <summary>
		/// The IDisposable view disposes the same inner control that Dispose at DispId 570 does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(581)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToolBar);
		}
		/// <summary>
		/// The drop target view reaches the same control whose AllowDrop and drag events appear
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(582)]
		public IDropTarget AsIDropTarget()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ToolBar);
		}
		/// <summary>
		/// The ISynchronizeInvoke view covers the same Invoke and BeginInvoke behavior that this
		/// class forwards directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(583)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ToolBar);
		}
		/// <summary>
		/// The IWin32Window view exposes the same handle as Handle at DispId 53, and reading it can
		/// create the handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(584)]
		public IWin32Window AsIWin32Window()
		{
			return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_ToolBar);
		}
		/// <summary>
		/// The IBindableComponent view gives access to the same DataBindings and BindingContext.
		/// </summary>
		[System.Runtime.InteropServices.DispId(585)]
		public IBindableComponent AsIBindableComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_ToolBar);
		}
		/// <summary>
		/// This method hides Object.GetType, which is not virtual. Code holding the wrapper through
		/// an object reference still gets the wrapper's type, and only calls through this class's
		/// static type reach this member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(586)]
		public Type GetType()
		{
			// Gives the type of the inner toolbar, not of this wrapper. GetWrappedType below gives
			// the wrapper's own type.
			return (Type)_ToolBar.GetType();
		}
		[System.Runtime.InteropServices.DispId(587)]
		public Type GetWrappedType()
		{
			// base.GetType() is Object.GetType, so this returns the runtime type of the wrapper
			// object itself.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(588)]
		public object Unwrap()
		{
			// Returns the inner toolbar itself, the same instance the implicit conversion yields.
			return (object)_ToolBar;
		}
		[System.Runtime.InteropServices.DispId(589)]
		public IntPtr AsPointer() {
			// The pointer comes from ClrUtils for the inner toolbar. How long it stays valid is
			// governed there.
			return VallaRel.Common.ClrUtils.AsPointer(_ToolBar);
		}
		/// <summary>
		/// Gives the same result as the implicit ClrObject conversion for a non-null wrapper, as an
		/// instance call reachable through DispId 590.
		/// </summary>
		[System.Runtime.InteropServices.DispId(590)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolBar);
		}
	}
}
