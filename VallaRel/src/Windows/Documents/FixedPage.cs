/*
 * Wraps one WPF fixed page so a host can drive it through late-bound dispatch ids. Each property
 * forwards its get and set straight to the inner page, converting values between WPF types and
 * wrapper types where they differ. The underscore twins expose the same object-typed property as a
 * ClrObject handle. Conversion operators move a page between the wrapper, raw WPF and ClrObject
 * forms. Events are attached either by a typed handler, added directly to the page with +=, or by
 * a host object pointer plus a function pointer or delegate, recorded through the shared
 * ClrEventCallbacks instance keyed on event name and page.
 */
using System;
using VallaRel.Common;
namespace VallaRel.Windows.Documents {
public partial class FixedPage : IClrObject {
/// <summary>
/// The wrapped WPF page. Every member of this class reads or writes this instance directly and
/// keeps no state of its own.
/// </summary>
private System.Windows.Documents.FixedPage _FixedPage;
/// <summary>
/// The page is stored without a null check, so with null every member below throws
/// NullReferenceException on first use. The wrapper holds a reference, so changes made through it
/// are seen by any other code holding the same page.
/// </summary>
public FixedPage(System.Windows.Documents.FixedPage fixedPage) {
this._FixedPage = fixedPage;
}
/// <summary>
/// Creates a new WPF page. WPF UI elements must be created on an STA thread, and that thread
/// becomes the page's dispatcher thread for all later calls.
/// </summary>
public FixedPage() {
// The new page starts with no children and WPF defaults, for example a Width of NaN, meaning sized
// by layout, until dispid 23 sets it.
this._FixedPage = new System.Windows.Documents.FixedPage();
}
/// <summary>
/// Takes the page out of a FrameworkElement wrapper so a page passed as its base type can be
/// rewrapped as a FixedPage. The object inside must really be a FixedPage.
/// </summary>
public FixedPage(VallaRel.Windows.FrameworkElement frameworkelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.FixedPage>(frameworkelement)) {
}
/// <summary>
/// Lets a WPF page be passed or returned wherever the wrapper is expected, without an explicit
/// cast.
/// </summary>
public static implicit operator VallaRel.Windows.Documents.FixedPage(System.Windows.Documents.FixedPage fixedPage) {
// The cast to object forces a reference null check, so no user-defined equality operator runs. A
// null page gives a null wrapper, never a wrapper around null. Each call builds a new wrapper, so
// two wrappers of the same page are distinct objects.
return ((object)fixedPage == null) ? (VallaRel.Windows.Documents.FixedPage)null : new FixedPage(fixedPage);
}
public static implicit operator System.Windows.Documents.FixedPage(VallaRel.Windows.Documents.FixedPage fixedPage) {
// A null wrapper gives a null page instead of throwing, so hosts can pass "no page" through.
return (fixedPage == null) ? (System.Windows.Documents.FixedPage)null : fixedPage._FixedPage;
}
/// <summary>
/// Round trip example: a wrapper W turned into a ClrObject by the operator below and then back
/// through this one gives a new wrapper around the same WPF page, not W itself.
/// </summary>
public static implicit operator VallaRel.Windows.Documents.FixedPage(VallaRel.ClrObject rObject) {
// The null test uses ClrObject's own equality. The explicit cast throws InvalidCastException when
// the unwrapped object is not a FixedPage.
return (rObject == (VallaRel.ClrObject)null) ? (VallaRel.Windows.Documents.FixedPage)null : new FixedPage((System.Windows.Documents.FixedPage)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
}
public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Documents.FixedPage fixedPage) {
// The ClrObject built here holds the inner WPF page, not this wrapper, so unwrapping it later
// gives back the page itself.
return (fixedPage == null) ? (VallaRel.ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(fixedPage._FixedPage);
}
/// <summary>
/// The host binds to members by these dispatch ids, which run 0 to 120 in source order. Renumbering
/// or inserting a member shifts every later id and breaks late-bound callers built against the old
/// numbers.
/// </summary>
[System.Runtime.InteropServices.DispIdAttribute(0)]
public VallaRel.Windows.Controls.UIElementCollection Children {
get {
// There is no setter, so the page keeps its own child collection and a different collection cannot
// be assigned through this property.
return (VallaRel.Windows.Controls.UIElementCollection)this._FixedPage.Children;
}
}
[System.Runtime.InteropServices.DispIdAttribute(1)]
public System.Object PrintTicket {
get {
// Returns the stored object itself. Dispid 2 reads and writes the same value, wrapped as a
// ClrObject.
return this._FixedPage.PrintTicket;
}
set {
this._FixedPage.PrintTicket = ((System.Object)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(2)]
public VallaRel.ClrObject PrintTicket_ {
get {
// Each read wraps the page's current value through AsClrObject, so a value set through dispid 1
// shows up here too.
return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._FixedPage.PrintTicket);
}
set {
// The "as object" cast cannot fail, so any unwrapped value, including null, is stored as is.
this._FixedPage.PrintTicket = (VallaRel.Common.ClrUtils.UnwrapObject(value) as System.Object);
}
}
[System.Runtime.InteropServices.DispIdAttribute(3)]
public VallaRel.Windows.Media.Brush Background {
get {
return (VallaRel.Windows.Media.Brush)this._FixedPage.Background;
}
set {
this._FixedPage.Background = ((System.Windows.Media.Brush)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(4)]
public VallaRel.Windows.Rect ContentBox {
get {
// System.Windows.Rect is a struct, so the value read here is a copy. Changing its fields does
// nothing to the page until the whole rectangle is set back through this property.
return (VallaRel.Windows.Rect)this._FixedPage.ContentBox;
}
set {
this._FixedPage.ContentBox = ((System.Windows.Rect)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(5)]
public VallaRel.Windows.Rect BleedBox {
get {
// Same copy rule as ContentBox: read the rectangle, change it and set the whole value back.
return (VallaRel.Windows.Rect)this._FixedPage.BleedBox;
}
set {
this._FixedPage.BleedBox = ((System.Windows.Rect)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(6)]
public VallaRel.Windows.Style_Windows Style {
get {
// WPF throws InvalidOperationException when the style's TargetType is not assignable from the
// page's type.
return (VallaRel.Windows.Style_Windows)this._FixedPage.Style;
}
set {
this._FixedPage.Style = ((System.Windows.Style)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(7)]
public bool OverridesDefaultStyle {
get {
return (bool)this._FixedPage.OverridesDefaultStyle;
}
set {
this._FixedPage.OverridesDefaultStyle = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(8)]
public bool UseLayoutRounding {
get {
return (bool)this._FixedPage.UseLayoutRounding;
}
set {
this._FixedPage.UseLayoutRounding = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(9)]
public VallaRel.Windows.TriggerCollection Triggers {
get {
// WPF only accepts event triggers in an element's own Triggers collection, and adding another kind
// of trigger through it throws.
return (VallaRel.Windows.TriggerCollection)this._FixedPage.Triggers;
}
}
[System.Runtime.InteropServices.DispIdAttribute(10)]
public VallaRel.Windows.DependencyObject TemplatedParent {
get {
// Null unless a template created the page.
return (VallaRel.Windows.DependencyObject)this._FixedPage.TemplatedParent;
}
}
[System.Runtime.InteropServices.DispIdAttribute(11)]
public VallaRel.Windows.ResourceDictionary Resources {
get {
return (VallaRel.Windows.ResourceDictionary)this._FixedPage.Resources;
}
set {
// Assigning replaces the whole dictionary instead of merging into the current one.
this._FixedPage.Resources = ((System.Windows.ResourceDictionary)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(12)]
public System.Object DataContext {
get {
// WPF inherits this value down the element tree, so an unset page reports its parent's value.
// Setting a different value raises DataContextChanged (dispids 97 to 102).
return this._FixedPage.DataContext;
}
set {
this._FixedPage.DataContext = ((System.Object)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(13)]
public VallaRel.ClrObject DataContext_ {
get {
// Object view of the same value as dispid 12, wrapped for the host.
return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._FixedPage.DataContext);
}
set {
this._FixedPage.DataContext = (VallaRel.Common.ClrUtils.UnwrapObject(value) as System.Object);
}
}
[System.Runtime.InteropServices.DispIdAttribute(14)]
public VallaRel.Windows.Data.BindingGroup BindingGroup {
get {
return (VallaRel.Windows.Data.BindingGroup)this._FixedPage.BindingGroup;
}
set {
this._FixedPage.BindingGroup = ((System.Windows.Data.BindingGroup)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(15)]
public VallaRel.Windows.Markup.XmlLanguage Language {
get {
return (VallaRel.Windows.Markup.XmlLanguage)this._FixedPage.Language;
}
set {
this._FixedPage.Language = ((System.Windows.Markup.XmlLanguage)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(16)]
public string Name {
get {
return this._FixedPage.Name;
}
set {
// WPF throws ArgumentException for a name that is not a valid identifier. An empty string is
// allowed.
this._FixedPage.Name = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(17)]
public System.Object Tag {
get {
return this._FixedPage.Tag;
}
set {
// Holds any object, and WPF never reads it. Dispid 18 gives the same value as a ClrObject.
this._FixedPage.Tag = ((System.Object)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(18)]
public VallaRel.ClrObject Tag_ {
get {
return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._FixedPage.Tag);
}
set {
this._FixedPage.Tag = (VallaRel.Common.ClrUtils.UnwrapObject(value) as System.Object);
}
}
[System.Runtime.InteropServices.DispIdAttribute(19)]
public VallaRel.Windows.Input.InputScope InputScope {
get {
return (VallaRel.Windows.Input.InputScope)this._FixedPage.InputScope;
}
set {
this._FixedPage.InputScope = ((System.Windows.Input.InputScope)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(20)]
public double ActualWidth {
get {
// Stays 0 until a layout pass has measured and arranged the page, so reading it straight after
// setting Width still shows the old size.
return (double)this._FixedPage.ActualWidth;
}
}
[System.Runtime.InteropServices.DispIdAttribute(21)]
public double ActualHeight {
get {
return (double)this._FixedPage.ActualHeight;
}
}
[System.Runtime.InteropServices.DispIdAttribute(22)]
public VallaRel.Windows.Media.Transform LayoutTransform {
get {
return (VallaRel.Windows.Media.Transform)this._FixedPage.LayoutTransform;
}
set {
// Unlike RenderTransform (dispid 50), this transform is applied before layout, so a 90 degree
// rotation swaps the width and height the page takes in its parent.
this._FixedPage.LayoutTransform = ((System.Windows.Media.Transform)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(23)]
public double Width {
get {
return (double)this._FixedPage.Width;
}
set {
// WPF accepts NaN, meaning sized by layout, or a finite value of 0 or more. Infinity or a negative
// number throws ArgumentException.
this._FixedPage.Width = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(24)]
public double MinWidth {
get {
return (double)this._FixedPage.MinWidth;
}
set {
// Must be finite and 0 or more, and NaN throws. When MinWidth exceeds MaxWidth, layout uses
// MinWidth.
this._FixedPage.MinWidth = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(25)]
public double MaxWidth {
get {
return (double)this._FixedPage.MaxWidth;
}
set {
// Must be 0 or more, and positive infinity is allowed to mean no limit. NaN throws.
this._FixedPage.MaxWidth = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(26)]
public double Height {
get {
return (double)this._FixedPage.Height;
}
set {
// Same value rules as Width.
this._FixedPage.Height = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(27)]
public double MinHeight {
get {
return (double)this._FixedPage.MinHeight;
}
set {
// Same value rules as MinWidth.
this._FixedPage.MinHeight = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(28)]
public double MaxHeight {
get {
return (double)this._FixedPage.MaxHeight;
}
set {
// Same value rules as MaxWidth.
this._FixedPage.MaxHeight = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(29)]
public System.Windows.FlowDirection FlowDirection {
get {
return this._FixedPage.FlowDirection;
}
set {
this._FixedPage.FlowDirection = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(30)]
public VallaRel.Windows.Thickness Margin {
get {
// Thickness is copied like Rect, so change a side on the value read and then set it back. Negative
// sides are allowed.
return (VallaRel.Windows.Thickness)this._FixedPage.Margin;
}
set {
this._FixedPage.Margin = ((System.Windows.Thickness)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(31)]
public System.Windows.HorizontalAlignment HorizontalAlignment {
get {
return this._FixedPage.HorizontalAlignment;
}
set {
this._FixedPage.HorizontalAlignment = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(32)]
public System.Windows.VerticalAlignment VerticalAlignment {
get {
return this._FixedPage.VerticalAlignment;
}
set {
this._FixedPage.VerticalAlignment = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(33)]
public VallaRel.Windows.Style_Windows FocusVisualStyle {
get {
return (VallaRel.Windows.Style_Windows)this._FixedPage.FocusVisualStyle;
}
set {
this._FixedPage.FocusVisualStyle = ((System.Windows.Style)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(34)]
public VallaRel.Windows.Input.Cursor_Input Cursor {
get {
return (VallaRel.Windows.Input.Cursor_Input)this._FixedPage.Cursor;
}
set {
// Applies while the mouse is over the page. With ForceCursor (dispid 35) set to true, it also
// overrides cursors set by children.
this._FixedPage.Cursor = ((System.Windows.Input.Cursor)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(35)]
public bool ForceCursor {
get {
return (bool)this._FixedPage.ForceCursor;
}
set {
this._FixedPage.ForceCursor = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(36)]
public bool IsInitialized {
get {
return (bool)this._FixedPage.IsInitialized;
}
}
[System.Runtime.InteropServices.DispIdAttribute(37)]
public bool IsLoaded {
get {
// True only while the page is in a loaded element tree. A page built in code and never shown stays
// false.
return (bool)this._FixedPage.IsLoaded;
}
}
[System.Runtime.InteropServices.DispIdAttribute(38)]
public System.Object ToolTip {
get {
return this._FixedPage.ToolTip;
}
set {
this._FixedPage.ToolTip = ((System.Object)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(39)]
public VallaRel.ClrObject ToolTip_ {
get {
return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._FixedPage.ToolTip);
}
set {
this._FixedPage.ToolTip = (VallaRel.Common.ClrUtils.UnwrapObject(value) as System.Object);
}
}
[System.Runtime.InteropServices.DispIdAttribute(40)]
public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu {
get {
return (VallaRel.Windows.Controls.ContextMenu_Controls)this._FixedPage.ContextMenu;
}
set {
this._FixedPage.ContextMenu = ((System.Windows.Controls.ContextMenu)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(41)]
public VallaRel.Windows.DependencyObject Parent {
get {
// The logical parent, or null when the page is not inside another element or document. WPF sets it
// when the page is added somewhere, so there is no setter.
return (VallaRel.Windows.DependencyObject)this._FixedPage.Parent;
}
}
[System.Runtime.InteropServices.DispIdAttribute(42)]
public bool HasAnimatedProperties {
get {
return (bool)this._FixedPage.HasAnimatedProperties;
}
}
[System.Runtime.InteropServices.DispIdAttribute(43)]
public VallaRel.Windows.Input.InputBindingCollection InputBindings {
get {
return (VallaRel.Windows.Input.InputBindingCollection)this._FixedPage.InputBindings;
}
}
[System.Runtime.InteropServices.DispIdAttribute(44)]
public VallaRel.Windows.Input.CommandBindingCollection CommandBindings {
get {
return (VallaRel.Windows.Input.CommandBindingCollection)this._FixedPage.CommandBindings;
}
}
[System.Runtime.InteropServices.DispIdAttribute(45)]
public bool AllowDrop {
get {
return (bool)this._FixedPage.AllowDrop;
}
set {
this._FixedPage.AllowDrop = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(46)]
public VallaRel.Windows.Size DesiredSize {
get {
// Result of the last measure pass, margins included, and zero before the first pass.
return (VallaRel.Windows.Size)this._FixedPage.DesiredSize;
}
}
[System.Runtime.InteropServices.DispIdAttribute(47)]
public bool IsMeasureValid {
get {
// False after any change that needs a new measure, until layout runs again. Together with
// IsArrangeValid, it tells whether ActualWidth and DesiredSize are current.
return (bool)this._FixedPage.IsMeasureValid;
}
}
[System.Runtime.InteropServices.DispIdAttribute(48)]
public bool IsArrangeValid {
get {
return (bool)this._FixedPage.IsArrangeValid;
}
}
[System.Runtime.InteropServices.DispIdAttribute(49)]
public VallaRel.Windows.Size RenderSize {
get {
return (VallaRel.Windows.Size)this._FixedPage.RenderSize;
}
set {
// The next arrange pass overwrites a value set here with the arranged size.
this._FixedPage.RenderSize = ((System.Windows.Size)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(50)]
public VallaRel.Windows.Media.Transform RenderTransform {
get {
return (VallaRel.Windows.Media.Transform)this._FixedPage.RenderTransform;
}
set {
// Applied after layout, so it changes how the page looks but not the space it takes.
this._FixedPage.RenderTransform = ((System.Windows.Media.Transform)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(51)]
public VallaRel.Windows.Point RenderTransformOrigin {
get {
// Measured relative to the page's own size. For example, (0.5, 0.5) on a 100 by 200 page puts the
// transform's centre at (50, 100).
return (VallaRel.Windows.Point)this._FixedPage.RenderTransformOrigin;
}
set {
this._FixedPage.RenderTransformOrigin = ((System.Windows.Point)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(52)]
public bool IsMouseDirectlyOver {
get {
// This read and the other input-state reads up to dispid 62 return a bool copied at the call. A
// value the host already holds does not change when the input state does.
return (bool)this._FixedPage.IsMouseDirectlyOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(53)]
public bool IsMouseOver {
get {
return (bool)this._FixedPage.IsMouseOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(54)]
public bool IsStylusOver {
get {
return (bool)this._FixedPage.IsStylusOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(55)]
public bool IsKeyboardFocusWithin {
get {
return (bool)this._FixedPage.IsKeyboardFocusWithin;
}
}
[System.Runtime.InteropServices.DispIdAttribute(56)]
public bool IsMouseCaptured {
get {
return (bool)this._FixedPage.IsMouseCaptured;
}
}
[System.Runtime.InteropServices.DispIdAttribute(57)]
public bool IsMouseCaptureWithin {
get {
return (bool)this._FixedPage.IsMouseCaptureWithin;
}
}
[System.Runtime.InteropServices.DispIdAttribute(58)]
public bool IsStylusDirectlyOver {
get {
return (bool)this._FixedPage.IsStylusDirectlyOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(59)]
public bool IsStylusCaptured {
get {
return (bool)this._FixedPage.IsStylusCaptured;
}
}
[System.Runtime.InteropServices.DispIdAttribute(60)]
public bool IsStylusCaptureWithin {
get {
return (bool)this._FixedPage.IsStylusCaptureWithin;
}
}
[System.Runtime.InteropServices.DispIdAttribute(61)]
public bool IsKeyboardFocused {
get {
return (bool)this._FixedPage.IsKeyboardFocused;
}
}
[System.Runtime.InteropServices.DispIdAttribute(62)]
public bool IsInputMethodEnabled {
get {
return (bool)this._FixedPage.IsInputMethodEnabled;
}
}
[System.Runtime.InteropServices.DispIdAttribute(63)]
public double Opacity {
get {
// 1 is fully opaque and 0 is invisible. At 0 the page still takes its layout space and is still
// hit tested, unlike Visibility set to Collapsed.
return (double)this._FixedPage.Opacity;
}
set {
this._FixedPage.Opacity = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(64)]
public VallaRel.Windows.Media.Brush OpacityMask {
get {
return (VallaRel.Windows.Media.Brush)this._FixedPage.OpacityMask;
}
set {
this._FixedPage.OpacityMask = ((System.Windows.Media.Brush)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(65)]
public VallaRel.Windows.Media.Effects.Effect Effect {
get {
return (VallaRel.Windows.Media.Effects.Effect)this._FixedPage.Effect;
}
set {
this._FixedPage.Effect = ((System.Windows.Media.Effects.Effect)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(66)]
public VallaRel.Windows.Media.CacheMode CacheMode {
get {
return (VallaRel.Windows.Media.CacheMode)this._FixedPage.CacheMode;
}
set {
this._FixedPage.CacheMode = ((System.Windows.Media.CacheMode)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(67)]
public string Uid {
get {
return this._FixedPage.Uid;
}
set {
this._FixedPage.Uid = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(68)]
public System.Windows.Visibility Visibility {
get {
// Hidden keeps the page's layout space and Collapsed gives it up, and neither is rendered.
return this._FixedPage.Visibility;
}
set {
this._FixedPage.Visibility = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(69)]
public bool ClipToBounds {
get {
// Clips to the page's own layout rectangle. Clip (dispid 70) takes any geometry instead, and both
// can apply at once.
return (bool)this._FixedPage.ClipToBounds;
}
set {
this._FixedPage.ClipToBounds = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(70)]
public VallaRel.Windows.Media.Geometry Clip {
get {
return (VallaRel.Windows.Media.Geometry)this._FixedPage.Clip;
}
set {
this._FixedPage.Clip = ((System.Windows.Media.Geometry)value);
}
}
[System.Runtime.InteropServices.DispIdAttribute(71)]
public bool SnapsToDevicePixels {
get {
return (bool)this._FixedPage.SnapsToDevicePixels;
}
set {
this._FixedPage.SnapsToDevicePixels = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(72)]
public bool IsFocused {
get {
// Logical focus within the page's focus scope, which can be true while IsKeyboardFocused (dispid
// 61) is false.
return (bool)this._FixedPage.IsFocused;
}
}
[System.Runtime.InteropServices.DispIdAttribute(73)]
public bool IsEnabled {
get {
// WPF coerces this to false while an ancestor is disabled, so setting true can still read back
// false.
return (bool)this._FixedPage.IsEnabled;
}
set {
this._FixedPage.IsEnabled = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(74)]
public bool IsHitTestVisible {
get {
return (bool)this._FixedPage.IsHitTestVisible;
}
set {
this._FixedPage.IsHitTestVisible = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(75)]
public bool IsVisible {
get {
// Needs the page to be Visible, in a visual tree that is shown, and every ancestor to be visible,
// so it can differ from what Visibility reports.
return (bool)this._FixedPage.IsVisible;
}
}
[System.Runtime.InteropServices.DispIdAttribute(76)]
public bool Focusable {
get {
return (bool)this._FixedPage.Focusable;
}
set {
this._FixedPage.Focusable = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(77)]
public bool IsManipulationEnabled {
get {
return (bool)this._FixedPage.IsManipulationEnabled;
}
set {
// Must be true for the page to receive manipulation events from touch input.
this._FixedPage.IsManipulationEnabled = value;
}
}
[System.Runtime.InteropServices.DispIdAttribute(78)]
public bool AreAnyTouchesOver {
get {
return (bool)this._FixedPage.AreAnyTouchesOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(79)]
public bool AreAnyTouchesDirectlyOver {
get {
return (bool)this._FixedPage.AreAnyTouchesDirectlyOver;
}
}
[System.Runtime.InteropServices.DispIdAttribute(80)]
public bool AreAnyTouchesCapturedWithin {
get {
return (bool)this._FixedPage.AreAnyTouchesCapturedWithin;
}
}
[System.Runtime.InteropServices.DispIdAttribute(81)]
public bool AreAnyTouchesCaptured {
get {
return (bool)this._FixedPage.AreAnyTouchesCaptured;
}
}
[System.Runtime.InteropServices.DispIdAttribute(82)]
public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured {
get {
// The WPF property yields touch devices and is handed to ClrUtils.Wrap as the generic enumerable
// wrapper. The three properties below do the same.
return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._FixedPage.TouchesCaptured);
}
}
[System.Runtime.InteropServices.DispIdAttribute(83)]
public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin {
get {
return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._FixedPage.TouchesCapturedWithin);
}
}
[System.Runtime.InteropServices.DispIdAttribute(84)]
public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver {
get {
return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._FixedPage.TouchesOver);
}
}
[System.Runtime.InteropServices.DispIdAttribute(85)]
public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver {
get {
return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._FixedPage.TouchesDirectlyOver);
}
}
[System.Runtime.InteropServices.DispIdAttribute(86)]
public VallaRel.Windows.DependencyObjectType DependencyObjectType {
get {
return (VallaRel.Windows.DependencyObjectType)this._FixedPage.DependencyObjectType;
}
}
[System.Runtime.InteropServices.DispIdAttribute(87)]
public bool IsSealed {
get {
return (bool)this._FixedPage.IsSealed;
}
}
[System.Runtime.InteropServices.DispIdAttribute(88)]
public VallaRel.Windows.Threading.Dispatcher Dispatcher {
get {
// Readable from any thread. Most members here touch dependency properties, which WPF checks
// against this dispatcher's thread, and they throw InvalidOperationException from any other
// thread.
return (VallaRel.Windows.Threading.Dispatcher)this._FixedPage.Dispatcher;
}
}
/// <summary>
/// The event name string must match the WPF event's name exactly. The registration is keyed on the
/// inner page rather than this wrapper, so callbacks added through different wrappers of the same
/// page all attach to the one page. DelphiObject is passed back with the callback so the host can
/// find its receiver.
/// </summary>
[System.Runtime.InteropServices.DispId(89)]
public void Add_TargetUpdated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
// WPF raises TargetUpdated only for bindings that have NotifyOnTargetUpdated set. The event
// bubbles up from the page's children to the page.
ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
/// <summary>
/// Only the function pointer identifies the registration to remove, so it must be the same pointer
/// that was passed to the matching add.
/// </summary>
[System.Runtime.InteropServices.DispId(90)]
public void Remove_TargetUpdated(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", (object)this._FixedPage, FunctionPointer);
}
/// <summary>
/// Delegate form of the raw callback registration. The host-side object pointer still travels with
/// it.
/// </summary>
[System.Runtime.InteropServices.DispId(91)]
public void Add_TargetUpdated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", (object)this._FixedPage, DelphiObject, ADelegate);
}
/// <summary>
/// The delegate must equal the one given when it was added for the removal to find it.
/// </summary>
[System.Runtime.InteropServices.DispId(92)]
public void Remove_TargetUpdated(System.Delegate ADelegate) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", (object)this._FixedPage, ADelegate);
}
[System.Runtime.InteropServices.DispId(93)]
public void Add_SourceUpdated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
// Fires only for bindings with NotifyOnSourceUpdated set, after a value has been written back to
// the binding source. The four methods follow the same pattern as TargetUpdated.
ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(94)]
public void Remove_SourceUpdated(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", (object)this._FixedPage, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(95)]
public void Add_SourceUpdated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", (object)this._FixedPage, DelphiObject, ADelegate);
}
[System.Runtime.InteropServices.DispId(96)]
public void Remove_SourceUpdated(System.Delegate ADelegate) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", (object)this._FixedPage, ADelegate);
}
[System.Runtime.InteropServices.DispId(97)]
public void Add_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event) {
// Unlike the pointer and delegate forms below, this typed form checks for null and attaches the
// page handler directly with +=, using whatever KeepHandler returns.
if (Event != null) {
// The WPF event args are converted to the wrapper type before the host handler sees them. The
// sender is passed through unchanged as the WPF page.
this._FixedPage.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", this._FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((object sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(98)]
public void Remove_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event) {
// A null handler is ignored.
if (Event != null) {
// The lambda built here is a new delegate that never equals the one attached by the add. The -=
// therefore detaches something only when TakeHandler returns the handler kept under the same event
// name, page and Event.
this._FixedPage.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", this._FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((object sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(99)]
public void Add_DataContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
// Each add form has its own remove form, which must be given the same function pointer, delegate
// or typed handler that was added.
ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(100)]
public void Remove_DataContextChanged(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", (object)this._FixedPage, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(101)]
public void Add_DataContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", (object)this._FixedPage, DelphiObject, ADelegate);
}
[System.Runtime.InteropServices.DispId(102)]
public void Remove_DataContextChanged(System.Delegate ADelegate) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", (object)this._FixedPage, ADelegate);
}
[System.Runtime.InteropServices.DispId(103)]
public void Add_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event) {
if (Event != null) {
// Bubbles up from any child asking to be scrolled into view, so the sender is the page while the
// event args name the element and rectangle.
this._FixedPage.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", this._FixedPage, Event, new System.Windows.RequestBringIntoViewEventHandler((object sender, System.Windows.RequestBringIntoViewEventArgs e) => {
Event.Invoke(sender, (RequestBringIntoViewEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(104)]
public void Remove_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event) {
if (Event != null) {
this._FixedPage.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", this._FixedPage, Event, new System.Windows.RequestBringIntoViewEventHandler((object sender, System.Windows.RequestBringIntoViewEventArgs e) => {
Event.Invoke(sender, (RequestBringIntoViewEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(105)]
public void Add_RequestBringIntoView(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(106)]
public void Remove_RequestBringIntoView(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", (object)this._FixedPage, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(107)]
public void Add_RequestBringIntoView(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", (object)this._FixedPage, DelphiObject, ADelegate);
}
[System.Runtime.InteropServices.DispId(108)]
public void Remove_RequestBringIntoView(System.Delegate ADelegate) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", (object)this._FixedPage, ADelegate);
}
[System.Runtime.InteropServices.DispId(109)]
public void Add_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event) {
if (Event != null) {
// Raised after layout when ActualWidth or ActualHeight changes, and the args carry both the
// previous and the new size.
this._FixedPage.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", this._FixedPage, Event, new System.Windows.SizeChangedEventHandler((object sender, System.Windows.SizeChangedEventArgs e) => {
Event.Invoke(sender, (SizeChangedEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(110)]
public void Remove_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event) {
if (Event != null) {
// Same removal rule as DataContextChanged: the lambda here is new, so TakeHandler must hand back
// the kept handler.
this._FixedPage.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", this._FixedPage, Event, new System.Windows.SizeChangedEventHandler((object sender, System.Windows.SizeChangedEventArgs e) => {
Event.Invoke(sender, (SizeChangedEventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(111)]
public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(112)]
public void Remove_SizeChanged(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._FixedPage, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(113)]
public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._FixedPage, DelphiObject, ADelegate);
}
[System.Runtime.InteropServices.DispId(114)]
public void Remove_SizeChanged(System.Delegate ADelegate) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._FixedPage, ADelegate);
}
[System.Runtime.InteropServices.DispId(115)]
public void Add_Initialized(VallaRel.EventHandler Event) {
if (Event != null) {
// WPF raises this once per element, when initialization completes. A handler added after
// IsInitialized (dispid 36) is already true never runs.
this._FixedPage.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", this._FixedPage, Event, new System.EventHandler((object sender, System.EventArgs e) => {
Event.Invoke(sender, (EventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(116)]
public void Remove_Initialized(VallaRel.EventHandler Event) {
if (Event != null) {
this._FixedPage.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", this._FixedPage, Event, new System.EventHandler((object sender, System.EventArgs e) => {
Event.Invoke(sender, (EventArgs)e);
}));
}
}
[System.Runtime.InteropServices.DispId(117)]
public void Add_Initialized(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", (object)this._FixedPage, DelphiObject, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(118)]
public void Remove_Initialized(System.IntPtr FunctionPointer) {
ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", (object)this._FixedPage, FunctionPointer);
}
[System.Runtime.InteropServices.DispId(119)]
public void Add_Initialized(System.IntPtr DelphiObject, System.Delegate ADelegate) {
ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", (object)this._FixedPage, DelphiObject, ADelegate);
}
[System.Runtime.InteropServices.DispId(120)]
public void Remove_Initialized(System.Delegate ADelegate) {
// Uses the last dispatch id, 120. A member added after it takes 121 without shifting any existing
// id.
ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", (object)this._FixedPage, ADelegate);
}
}
}
