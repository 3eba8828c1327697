/*
 * Exposes four Windows Forms design-time types through wrapper classes. Each wrapper holds one
 * instance of the matching System.Windows.Forms.Design type and forwards its members to that
 * instance. Arguments that arrive as library wrappers are unwrapped through ClrUtils before the
 * forwarded call. Results come back as wrappers through ClrUtils.Wrap, ClrUtils.AsClrObject or a
 * cast, while enums, booleans and integers pass through unchanged. Implicit operators convert
 * between each wrapper, its native type and ClrObject in both directions, so callers may hand over
 * whichever form they hold. The DispId attributes number each class's members from zero, giving
 * every exposed member its own dispatch identifier within that class.
 */
using System;
using VallaRel.Drawing;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing.Design;
using VallaRel.Windows.Forms.Design;
using VallaRel.Windows.Forms.Design.Behavior;


namespace VallaRel.Windows.Forms.Design
	{
	/// <summary>
	/// Adapter around a parent-capable control designer. It keeps no state of its own, so every
	/// read or write lands on the wrapped designer, and two wrappers over the same designer see the
	/// same changes.
	/// </summary>
	public class ParentControlDesigner : IClrObject
		{
		/// <summary>
		/// Only the constructors assign this field, and every member dereferences it, so a wrapper
		/// built around null throws NullReferenceException on its first member call.
		/// </summary>
		private System.Windows.Forms.Design.ParentControlDesigner _ParentControlDesigner;
		public ParentControlDesigner(System.Windows.Forms.Design.ParentControlDesigner parentControlDesigner) { _ParentControlDesigner = parentControlDesigner; }
		/// <summary>
		/// Builds a fresh native designer with no component attached; Initialize is what binds it
		/// to a component.
		/// </summary>
		public ParentControlDesigner() { _ParentControlDesigner = new System.Windows.Forms.Design.ParentControlDesigner(); }
		/// <summary>
		/// Rewraps a general ControlDesigner wrapper as this more specific type by unwrapping it to
		/// the native ParentControlDesigner and chaining to the constructor above.
		/// </summary>
		public ParentControlDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.ParentControlDesigner>(controldesigner))  { }
		/// <summary>
		/// Maps null to null and otherwise allocates a new wrapper on every conversion. Two
		/// conversions of one designer therefore give distinct objects, and == between them
		/// compares references, while Equals defers to the wrapped designer.
		/// </summary>
		public static implicit operator ParentControlDesigner(System.Windows.Forms.Design.ParentControlDesigner parentControlDesigner) 
			{
			return parentControlDesigner != null ? new ParentControlDesigner(parentControlDesigner) : null;
			}
		/// <summary>
		/// Hands back the held designer object itself, so changes made through the result are
		/// visible through this wrapper.
		/// </summary>
		public static implicit operator System.Windows.Forms.Design.ParentControlDesigner(ParentControlDesigner parentControlDesigner) 
			{
			return parentControlDesigner != null ? parentControlDesigner._ParentControlDesigner : null;
			}
		/// <summary>
		/// The unwrapped object is cast to the native designer type, so a ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator ParentControlDesigner(ClrObject rObject) 
			{
			return rObject == null ? null : new ParentControlDesigner((System.Windows.Forms.Design.ParentControlDesigner)ClrUtils.UnwrapObject(rObject));
			}
		/// <summary>
		/// The ClrObject is built from the inner designer, not from the wrapper, and a null wrapper
		/// gives null.
		/// </summary>
		public static implicit operator ClrObject(ParentControlDesigner parentControlDesigner) 
			{
			return parentControlDesigner != null ? (ClrObject)ClrUtils.AsClrObject(parentControlDesigner._ParentControlDesigner) : null;
			}
		/// <summary>
		/// Collection results are rewrapped with ClrUtils.Wrap into the library's collection
		/// interfaces rather than returned as native collections.
		/// </summary>
		[DispId(0)] public IList SnapLines { get { return ClrUtils.Wrap<IList>(_ParentControlDesigner.SnapLines); } }
		[DispId(1)] public ICollection AssociatedComponents { get { return ClrUtils.Wrap<ICollection>(_ParentControlDesigner.AssociatedComponents); } }
		/// <summary>
		/// These results are converted by cast to the library types instead of going through
		/// ClrUtils.Wrap like the collection properties.
		/// </summary>
		[DispId(2)] public AccessibleObject AccessibilityObject { get { return (AccessibleObject)_ParentControlDesigner.AccessibilityObject; } }
		[DispId(3)] public Control Control { get { return (Control)_ParentControlDesigner.Control; } }
		[DispId(4)] public bool ParticipatesWithSnapLines { get { return _ParentControlDesigner.ParticipatesWithSnapLines; } }
		[DispId(5)] public bool AutoResizeHandles { get { return _ParentControlDesigner.AutoResizeHandles; } set { _ParentControlDesigner.AutoResizeHandles = value; } }
		/// <summary>
		/// The native enum is returned as is, with no wrapper around it.
		/// </summary>
		[DispId(6)] public System.Windows.Forms.Design.SelectionRules SelectionRules { get { return _ParentControlDesigner.SelectionRules; } }
		[DispId(7)] public DesignerActionListCollection ActionLists { get { return (DesignerActionListCollection)_ParentControlDesigner.ActionLists; } }
		[DispId(8)] public IComponent Component { get { return ClrUtils.Wrap<IComponent>(_ParentControlDesigner.Component); } }
		[DispId(9)] public DesignerVerbCollection Verbs { get { return (DesignerVerbCollection)_ParentControlDesigner.Verbs; } }
		/// <summary>
		/// Two overloads: one asks about a child designer, the other about a bare control, and each
		/// argument is cast to its native type before forwarding.
		/// </summary>
		[DispId(10)] public bool CanParent(ControlDesigner controlDesigner) { return _ParentControlDesigner.CanParent((System.Windows.Forms.Design.ControlDesigner)controlDesigner); }
		[DispId(11)] public bool CanParent(Control control) { return _ParentControlDesigner.CanParent((System.Windows.Forms.Control)control); }
		/// <summary>
		/// The selection type is the native enum and passes straight through, and the returned
		/// glyph collection is cast to the library type.
		/// </summary>
		[DispId(12)] public GlyphCollection GetGlyphs(System.Windows.Forms.Design.Behavior.GlyphSelectionType selectionType) { return (GlyphCollection)_ParentControlDesigner.GetGlyphs(selectionType); }
		/// <summary>
		/// The component wrapper is unwrapped first so that the native designer binds to the real
		/// component.
		/// </summary>
		[DispId(13)] public void Initialize(IComponent component) { _ParentControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }
		/// <summary>
		/// Both InitializeNewComponent and InitializeExistingComponent unwrap the dictionary of
		/// default values before forwarding it.
		/// </summary>
		[DispId(14)] public void InitializeNewComponent(IDictionary defaultValues) { _ParentControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
		/// <summary>
		/// Pairs with InternalControlDesigner below: the count returned here bounds the index
		/// passed there.
		/// </summary>
		[DispId(15)] public int NumberOfInternalControlDesigners() { return _ParentControlDesigner.NumberOfInternalControlDesigners(); }
		[DispId(16)] public ControlDesigner InternalControlDesigner(int internalControlIndex) { return (ControlDesigner)_ParentControlDesigner.InternalControlDesigner(internalControlIndex); }
		[DispId(17)] public bool CanBeParentedTo(IDesigner parentDesigner) { return _ParentControlDesigner.CanBeParentedTo(ClrUtils.UnWrap<System.ComponentModel.Design.IDesigner>(parentDesigner)); }
		[DispId(18)] public void InitializeExistingComponent(IDictionary defaultValues) { _ParentControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
		/// <summary>
		/// Disposes the wrapped designer; the wrapper itself stays usable as an object but keeps
		/// forwarding to the disposed instance.
		/// </summary>
		[DispId(19)] public void Dispose() { _ParentControlDesigner.Dispose(); }
		[DispId(20)] public void DoDefaultAction() { _ParentControlDesigner.DoDefaultAction(); }
		[DispId(21)] public override String ToString() { return _ParentControlDesigner.ToString(); }
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the wrapped designer compares it.
		/// GetHashCode forwards to that same designer, so equality and hashing are both decided by
		/// the wrapped instance.
		/// </summary>
		[DispId(22)] public override bool Equals(object obj) { return _ParentControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(23)] public bool Equals(ClrObject obj) { return _ParentControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(24)] public override int GetHashCode() { return _ParentControlDesigner.GetHashCode(); }
		/// <summary>
		/// Each As method wraps the same designer under another library type, reaching base-class
		/// or interface members that this class does not forward itself.
		/// </summary>
		[DispId(25)] public ControlDesigner AsControlDesigner() { return ClrUtils.Wrap<ControlDesigner>(_ParentControlDesigner); }
		[DispId(26)] public ITreeDesigner AsITreeDesigner() { return ClrUtils.Wrap<ITreeDesigner>(_ParentControlDesigner); }
		[DispId(27)] public IDesigner AsIDesigner() { return ClrUtils.Wrap<IDesigner>(_ParentControlDesigner); }
		[DispId(28)] public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_ParentControlDesigner); }
		[DispId(29)] public IDesignerFilter AsIDesignerFilter() { return ClrUtils.Wrap<IDesignerFilter>(_ParentControlDesigner); }
		[DispId(30)] public IComponentInitializer AsIComponentInitializer() { return ClrUtils.Wrap<IComponentInitializer>(_ParentControlDesigner); }
		/// <summary>
		/// GetType hides object.GetType and reports the wrapped designer's type, while
		/// GetWrappedType calls base.GetType and so returns this wrapper class's own type.
		/// </summary>
		[DispId(31)] public new Type GetType() { return (System.Type)_ParentControlDesigner.GetType(); }
		[DispId(32)] public new Type GetWrappedType() { return (System.Type)base.GetType(); }
		/// <summary>
		/// Returns the native designer for direct use, bypassing the wrapper's conversions.
		/// </summary>
		[DispId(33)] public object Unwrap() { return _ParentControlDesigner; }
		[DispId(34)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ParentControlDesigner); }
		[DispId(35)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ParentControlDesigner); }
		}
	}



namespace VallaRel.Windows.Forms.Design
	{
	/// <summary>
	/// Applies the same forwarding pattern to the shortcut-keys property editor. Paired overloads
	/// differ only in whether the edited value and the result travel as plain object or as
	/// ClrObject.
	/// </summary>
	public class ShortcutKeysEditor : IClrObject
		{
		private System.Windows.Forms.Design.ShortcutKeysEditor _ShortcutKeysEditor;
		public ShortcutKeysEditor(System.Windows.Forms.Design.ShortcutKeysEditor shortcutKeysEditor) { _ShortcutKeysEditor = shortcutKeysEditor; }
		public ShortcutKeysEditor() { _ShortcutKeysEditor = new System.Windows.Forms.Design.ShortcutKeysEditor(); }
		/// <summary>
		/// Narrows a UITypeEditor wrapper to this editor by unwrapping it to the native
		/// ShortcutKeysEditor type.
		/// </summary>
		public ShortcutKeysEditor(UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.ShortcutKeysEditor>(uitypeeditor))  { }
		public static implicit operator ShortcutKeysEditor(System.Windows.Forms.Design.ShortcutKeysEditor shortcutKeysEditor) 
			{
			return shortcutKeysEditor != null ? new ShortcutKeysEditor(shortcutKeysEditor) : null;
			}
		public static implicit operator System.Windows.Forms.Design.ShortcutKeysEditor(ShortcutKeysEditor shortcutKeysEditor) 
			{
			return shortcutKeysEditor != null ? shortcutKeysEditor._ShortcutKeysEditor : null;
			}
		public static implicit operator ShortcutKeysEditor(ClrObject rObject) 
			{
			return rObject == null ? null : new ShortcutKeysEditor((System.Windows.Forms.Design.ShortcutKeysEditor)ClrUtils.UnwrapObject(rObject));
			}
		public static implicit operator ClrObject(ShortcutKeysEditor shortcutKeysEditor) 
			{
			return shortcutKeysEditor != null ? (ClrObject)ClrUtils.AsClrObject(shortcutKeysEditor._ShortcutKeysEditor) : null;
			}
		[DispId(0)] public bool IsDropDownResizable { get { return _ShortcutKeysEditor.IsDropDownResizable; } }
		/// <summary>
		/// Context and provider are unwrapped to their native interfaces, and the value is
		/// unwrapped. This object overload returns the editor's result raw, while the ClrObject
		/// overload below also passes the result through ClrUtils.AsClrObject, so a caller can stay
		/// in ClrObject form.
		/// </summary>
		[DispId(1)] public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) { return _ShortcutKeysEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)); }
		[DispId(2)] public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) { return (ClrObject)ClrUtils.AsClrObject(_ShortcutKeysEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value))); }
		/// <summary>
		/// Returns the native edit-style enum unchanged; the parameterless overload further down
		/// forwards to the editor's context-free version.
		/// </summary>
		[DispId(3)] public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) { return _ShortcutKeysEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
		/// <summary>
		/// Context-free overloads of EditValue, with the same split between object and ClrObject as
		/// the overloads above.
		/// </summary>
		[DispId(4)] public object EditValue(IServiceProvider provider, object value) { return _ShortcutKeysEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)); }
		[DispId(5)] public ClrObject EditValue(IServiceProvider provider, ClrObject value) { return (ClrObject)ClrUtils.AsClrObject(_ShortcutKeysEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value))); }
		[DispId(6)] public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() { return _ShortcutKeysEditor.GetEditStyle(); }
		/// <summary>
		/// Reports whether the editor draws a value preview, which is the drawing the PaintValue
		/// overloads below perform.
		/// </summary>
		[DispId(7)] public bool GetPaintValueSupported() { return _ShortcutKeysEditor.GetPaintValueSupported(); }
		[DispId(8)] public bool GetPaintValueSupported(ITypeDescriptorContext context) { return _ShortcutKeysEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
		/// <summary>
		/// Graphics and Rectangle arrive as library types and are cast to their System.Drawing
		/// counterparts before drawing, and the value is unwrapped as in EditValue.
		/// </summary>
		[DispId(9)] public void PaintValue(object value, Graphics canvas, Rectangle rectangle) { _ShortcutKeysEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }
		[DispId(10)] public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) { _ShortcutKeysEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }
		/// <summary>
		/// Takes the whole event-argument bundle instead of separate value, canvas and rectangle,
		/// cast to the native type.
		/// </summary>
		[DispId(11)] public void PaintValue(PaintValueEventArgs e) { _ShortcutKeysEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e); }
		[DispId(12)] public override String ToString() { return _ShortcutKeysEditor.ToString(); }
		[DispId(13)] public override bool Equals(object obj) { return _ShortcutKeysEditor.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(14)] public bool Equals(ClrObject obj) { return _ShortcutKeysEditor.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(15)] public override int GetHashCode() { return _ShortcutKeysEditor.GetHashCode(); }
		/// <summary>
		/// Views the same editor as a UITypeEditor wrapper for code written against the base editor
		/// type.
		/// </summary>
		[DispId(16)] public UITypeEditor AsUITypeEditor() { return ClrUtils.Wrap<UITypeEditor>(_ShortcutKeysEditor); }
		[DispId(17)] public new Type GetType() { return (System.Type)_ShortcutKeysEditor.GetType(); }
		[DispId(18)] public new Type GetWrappedType() { return (System.Type)base.GetType(); }
		[DispId(19)] public object Unwrap() { return _ShortcutKeysEditor; }
		[DispId(20)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ShortcutKeysEditor); }
		[DispId(21)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ShortcutKeysEditor); }
		}
	}



namespace VallaRel.Windows.Forms.Design
	{
	/// <summary>
	/// Wraps a native scrollbar-window value that is also exposed as ValueType. The only
	/// constructor takes an existing native value, so every instance starts from one, whether
	/// passed directly or unwrapped from a ClrObject.
	/// </summary>
	public class ThemedScrollbarWindow : IClrObject
		{
		private System.Windows.Forms.Design.ThemedScrollbarWindow _ThemedScrollbarWindow;
		public ThemedScrollbarWindow(System.Windows.Forms.Design.ThemedScrollbarWindow themedScrollbarWindow) { _ThemedScrollbarWindow = themedScrollbarWindow; }
		public static implicit operator ThemedScrollbarWindow(System.Windows.Forms.Design.ThemedScrollbarWindow themedScrollbarWindow) 
			{
			// Always produces a new wrapper, since this conversion has no null branch.
			return new ThemedScrollbarWindow(themedScrollbarWindow);
			}
		public static implicit operator System.Windows.Forms.Design.ThemedScrollbarWindow(ThemedScrollbarWindow themedScrollbarWindow) 
			{
			// A null wrapper converts to the default native value, not to null.
			return themedScrollbarWindow != null ? themedScrollbarWindow._ThemedScrollbarWindow : default(System.Windows.Forms.Design.ThemedScrollbarWindow);
			}
		public static implicit operator ThemedScrollbarWindow(ClrObject rObject) 
			{
			// A ClrObject whose content is not this native type fails the cast here with
			// InvalidCastException.
			return rObject == null ? null : new ThemedScrollbarWindow((System.Windows.Forms.Design.ThemedScrollbarWindow)ClrUtils.UnwrapObject(rObject));
			}
		public static implicit operator ClrObject(ThemedScrollbarWindow themedScrollbarWindow) 
			{
			return themedScrollbarWindow != null ? (ClrObject)ClrUtils.AsClrObject(themedScrollbarWindow._ThemedScrollbarWindow) : null;
			}
		/// <summary>
		/// Handle and Mode both read and write the held field, so values set here are what the
		/// conversion back to the native type returns.
		/// </summary>
		[DispId(0)] public IntPtr Handle { get { return _ThemedScrollbarWindow.Handle; } set { _ThemedScrollbarWindow.Handle = value; } }
		[DispId(1)] public System.Windows.Forms.Design.ThemedScrollbarMode Mode { get { return _ThemedScrollbarWindow.Mode; } set { _ThemedScrollbarWindow.Mode = value; } }
		[DispId(2)] public override bool Equals(object obj) { return _ThemedScrollbarWindow.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(3)] public bool Equals(ClrObject obj) { return _ThemedScrollbarWindow.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(4)] public override int GetHashCode() { return _ThemedScrollbarWindow.GetHashCode(); }
		[DispId(5)] public override String ToString() { return _ThemedScrollbarWindow.ToString(); }
		/// <summary>
		/// Wraps the held value as a ValueType, the single base-type view this class offers.
		/// </summary>
		[DispId(6)] public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_ThemedScrollbarWindow); }
		[DispId(7)] public new Type GetType() { return (System.Type)_ThemedScrollbarWindow.GetType(); }
		[DispId(8)] public new Type GetWrappedType() { return (System.Type)base.GetType(); }
		[DispId(9)] public object Unwrap() { return _ThemedScrollbarWindow; }
		[DispId(10)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ThemedScrollbarWindow); }
		[DispId(11)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ThemedScrollbarWindow); }
		}
	}



namespace VallaRel.Windows.Forms.Design
	{
	/// <summary>
	/// Wraps the Windows Forms designer option service, forwarding its option collections and
	/// offering views as the base option service and its interface.
	/// </summary>
	public class WindowsFormsDesignerOptionService : IClrObject
		{
		private System.Windows.Forms.Design.WindowsFormsDesignerOptionService _WindowsFormsDesignerOptionService;
		public WindowsFormsDesignerOptionService(System.Windows.Forms.Design.WindowsFormsDesignerOptionService windowsFormsDesignerOptionService) { _WindowsFormsDesignerOptionService = windowsFormsDesignerOptionService; }
		/// <summary>
		/// Constructs a new native option service instead of taking an existing one.
		/// </summary>
		public WindowsFormsDesignerOptionService() { _WindowsFormsDesignerOptionService = new System.Windows.Forms.Design.WindowsFormsDesignerOptionService(); }
		/// <summary>
		/// Narrows a DesignerOptionService wrapper to this type by unwrapping it to the native
		/// WindowsFormsDesignerOptionService.
		/// </summary>
		public WindowsFormsDesignerOptionService(DesignerOptionService designeroptionservice) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.WindowsFormsDesignerOptionService>(designeroptionservice))  { }
		public static implicit operator WindowsFormsDesignerOptionService(System.Windows.Forms.Design.WindowsFormsDesignerOptionService windowsFormsDesignerOptionService) 
			{
			return windowsFormsDesignerOptionService != null ? new WindowsFormsDesignerOptionService(windowsFormsDesignerOptionService) : null;
			}
		public static implicit operator System.Windows.Forms.Design.WindowsFormsDesignerOptionService(WindowsFormsDesignerOptionService windowsFormsDesignerOptionService) 
			{
			return windowsFormsDesignerOptionService != null ? windowsFormsDesignerOptionService._WindowsFormsDesignerOptionService : null;
			}
		public static implicit operator WindowsFormsDesignerOptionService(ClrObject rObject) 
			{
			return rObject == null ? null : new WindowsFormsDesignerOptionService((System.Windows.Forms.Design.WindowsFormsDesignerOptionService)ClrUtils.UnwrapObject(rObject));
			}
		public static implicit operator ClrObject(WindowsFormsDesignerOptionService windowsFormsDesignerOptionService) 
			{
			return windowsFormsDesignerOptionService != null ? (ClrObject)ClrUtils.AsClrObject(windowsFormsDesignerOptionService._WindowsFormsDesignerOptionService) : null;
			}
		/// <summary>
		/// Both option properties are converted by cast, and Options comes back as the library's
		/// nested option-collection type.
		/// </summary>
		[DispId(0)] public new DesignerOptions CompatibilityOptions { get { return (DesignerOptions)_WindowsFormsDesignerOptionService.CompatibilityOptions; } }
		[DispId(1)] public new DesignerOptionService_DesignerOptionCollection Options { get { return (DesignerOptionService_DesignerOptionCollection)_WindowsFormsDesignerOptionService.Options; } }
		[DispId(2)] public override String ToString() { return _WindowsFormsDesignerOptionService.ToString(); }
		[DispId(3)] public override bool Equals(object obj) { return _WindowsFormsDesignerOptionService.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(4)] public bool Equals(ClrObject obj) { return _WindowsFormsDesignerOptionService.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(5)] public override int GetHashCode() { return _WindowsFormsDesignerOptionService.GetHashCode(); }
		/// <summary>
		/// These give views of the same service under its base class and its interface, each built
		/// by ClrUtils.Wrap around the native service.
		/// </summary>
		[DispId(6)] public DesignerOptionService AsDesignerOptionService() { return ClrUtils.Wrap<DesignerOptionService>(_WindowsFormsDesignerOptionService); }
		[DispId(7)] public IDesignerOptionService AsIDesignerOptionService() { return ClrUtils.Wrap<IDesignerOptionService>(_WindowsFormsDesignerOptionService); }
		[DispId(8)] public new Type GetType() { return (System.Type)_WindowsFormsDesignerOptionService.GetType(); }
		[DispId(9)] public new Type GetWrappedType() { return (System.Type)base.GetType(); }
		/// <summary>
		/// Returns the native service for direct use, while AsPointer and AsClrObject below pass
		/// that native service to ClrUtils rather than the wrapper.
		/// </summary>
		[DispId(10)] public object Unwrap() { return _WindowsFormsDesignerOptionService; }
		[DispId(11)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_WindowsFormsDesignerOptionService); }
		[DispId(12)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_WindowsFormsDesignerOptionService); }
		}
	}
