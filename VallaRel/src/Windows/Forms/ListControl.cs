/*
 * Wraps one System.Windows.Forms.ListControl so that late-bound callers can reach it, forwarding
 * every property, event and method to that control and giving each member a fixed DispId. Values
 * cross in three ways: plain framework types pass straight through, VallaRel wrapper types are
 * converted by casts in each direction, and most object-typed values get a second member ending in
 * an underscore that trades in ClrObject through ClrUtils. Events are attached through
 * ClrEventCallbacks in three forms: as managed handlers wrapped in argument-converting adapters,
 * as a function pointer paired with a DelphiObject value, or as a Delegate paired with one.
 * Implicit conversions let the wrapper stand in for the framework control and for ClrObject,
 * mapping null to null. The As... members and Unwrap hand the same underlying control back under
 * other views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

using System.Security;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

using VallaRel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Layout;

using VCL_STRING = System.String;
using VCL_BOOLEAN = System.Boolean;
using VCL_INTEGER = System.Int32;
using VCL_OBJECT = System.Object;

using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// A thin wrapper whose only state is the wrapped control, so two wrappers around one control
    /// read and write the same values. The VCL_ aliases above are plain System types, so a
    /// VCL_STRING member is an ordinary string member with no conversion. Public members carry
    /// DispIds numbered upward from 0 in declaration order, ending at 627. Callers that bind by
    /// dispatch number depend on these values, so give a new member a fresh number rather than
    /// shifting existing ones.
    /// </summary>
    public class ListControl: 
	IClrObject
    {
		/// <summary>
		/// The single wrapped control. Only the constructors set it and nothing reassigns it. No
		/// member checks it for null, so a wrapper built around null fails with
		/// NullReferenceException on the first member that dereferences it, while Unwrap simply
		/// returns null.
		/// </summary>
		private System.Windows.Forms.ListControl _ListControl;

		/// <summary>
		/// Stores the given framework control as it is. Null is accepted here and fails only later;
		/// the implicit conversions below test for null first and return null instead of building a
		/// wrapper around null.
		/// </summary>
		public ListControl(System.Windows.Forms.ListControl listControl)
	    {
			_ListControl = listControl;
		}

		/// <summary>
		/// Chains to the first constructor with whatever
		/// ClrUtils.UnWrap&lt;System.Windows.Forms.ListControl&gt; extracts from the given Control
		/// wrapper. The extraction runs before this empty body, and its result becomes the wrapped
		/// control.
		/// </summary>
		public ListControl(Control control):
		this(ClrUtils.UnWrap<System.Windows.Forms.ListControl>(control))
		{

		}

		/// <summary>
		/// Lets framework code pass a System.Windows.Forms.ListControl wherever this wrapper is
		/// expected. Null maps to null rather than to a wrapper around null. Each conversion
		/// creates a new wrapper object, so converting the same control twice gives two distinct
		/// wrappers over one control.
		/// </summary>
		public static implicit operator ListControl (System.Windows.Forms.ListControl listControl) 
		{ 
			if (listControl != null)
				return new ListControl(listControl); 
			return null; 
		} 

        
		/// <summary>
		/// Reverse direction: returns the stored reference itself, so changes made through the
		/// wrapper and through the returned control act on the same object. A null wrapper gives
		/// null.
		/// </summary>
		public static implicit operator System.Windows.Forms.ListControl (ListControl listControl) 
		{ 
			if (listControl != null)
				return listControl._ListControl; 
			return null; 
		}
		
		/*This code allows implicit conversion of ClrObject to out class */	
		public static implicit operator ListControl (ClrObject rObject) { 
			// ClrUtils.UnwrapObject produces an object, and the cast to
			// System.Windows.Forms.ListControl is a checked reference cast. If the ClrObject holds
			// some other type, the conversion throws InvalidCastException. If unwrapping yields
			// null, the cast succeeds and the result is a wrapper around null, not null.
			if (rObject != null)
				return new ListControl((System.Windows.Forms.ListControl)ClrUtils.UnwrapObject(rObject)); 
			return null; 
		}		

		/*This code allows implicit conversion of out class to ClrObject*/	
		public static implicit operator ClrObject (ListControl listControl) { 
			// Passes the wrapped control to ClrUtils.AsClrObject, not this wrapper, so the
			// resulting ClrObject refers to the framework control itself.
			if (listControl != null)
				return ClrUtils.AsClrObject(listControl._ListControl); 
			return null; 
		}

		/// <summary>
		/// Raw-object half of a pair. DataSource_ at DispId 1 moves the same value as a ClrObject,
		/// and both read and write the one framework property, so setting either replaces what the
		/// other returns. The framework setter accepts null, an IList or an IListSource and rejects
		/// any other value with ArgumentException.
		/// </summary>
		[DispId(0)]
		public System.Object DataSource
		{
			get
			{
				return this._ListControl.DataSource;
			}

			set
			{
				// Assigning a new source rebinds the list. The framework then raises
				// DataSourceChanged, which reaches handlers attached through the
				// Add_DataSourceChanged overloads further down.
				this._ListControl.DataSource = value; 
			}
		}


		/// <summary>
		/// ClrObject face of DataSource. The getter wraps the current source through
		/// ClrUtils.AsClrObject, and the setter unwraps through ClrUtils.UnwrapObject before
		/// assigning. This lets callers that hold only ClrObject handles bind a list, and the
		/// framework's IList/IListSource rule still applies to the unwrapped value.
		/// </summary>
		[DispId(1)]
		public ClrObject DataSource_
		{
			get
			{
				return ClrUtils.AsClrObject(this._ListControl.DataSource);
			}

			set
			{
				this._ListControl.DataSource = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Names the member of each list item whose value is shown as that item's text. GetItemText
		/// at DispId 547 reads this setting when it produces an item's text, so changing it changes
		/// what GetItemText returns for the same item.
		/// </summary>
		[DispId(2)]
		public VCL_STRING DisplayMember
		{
			get
			{
				return this._ListControl.DisplayMember;
			}

			set
			{
				this._ListControl.DisplayMember = value; 
			}
		}

		/// <summary>
		/// Crosses the boundary as an interface rather than by cast. The getter wraps the framework
		/// provider with ClrUtils.Wrap&lt;IFormatProvider&gt;, and the setter extracts a
		/// System.IFormatProvider with ClrUtils.UnWrap before assigning it.
		/// </summary>
		[DispId(3)]
		public IFormatProvider FormatInfo
		{
			get
			{
				return ClrUtils.Wrap<IFormatProvider>(this._ListControl.FormatInfo);
			}

			set
			{
				this._ListControl.FormatInfo = ClrUtils.UnWrap<System.IFormatProvider>(value);
			}
		}

		/// <summary>
		/// Format specifier applied to item text only while FormattingEnabled is true. With
		/// formatting off, the framework ignores this value when building item text.
		/// </summary>
		[DispId(4)]
		public string FormatString
		{
			get
			{
				return this._ListControl.FormatString;
			}

			set
			{
				this._ListControl.FormatString = value; 
			}
		}

		/// <summary>
		/// Switches on the framework's formatting path. That path uses FormatString and FormatInfo
		/// and raises the Format event, which callers can handle through Add_Format at DispId 97
		/// and the overloads after it.
		/// </summary>
		[DispId(5)]
		public VCL_BOOLEAN FormattingEnabled
		{
			get
			{
				return this._ListControl.FormattingEnabled;
			}

			set
			{
				this._ListControl.FormattingEnabled = value; 
			}
		}

		/// <summary>
		/// Names the member read from the selected item to produce SelectedValue. SelectedValue and
		/// SelectedValue_ both depend on it, and setting SelectedValue looks items up through this
		/// member.
		/// </summary>
		[DispId(6)]
		public VCL_STRING ValueMember
		{
			get
			{
				return this._ListControl.ValueMember;
			}

			set
			{
				this._ListControl.ValueMember = value; 
			}
		}

		/// <summary>
		/// Zero-based position of the current item, where -1 means nothing is selected. The wrapper
		/// passes the value through unchecked, so any range check on assignment is done by the
		/// framework control and surfaces as that control's exception.
		/// </summary>
		[DispId(7)]
		public VCL_INTEGER SelectedIndex
		{
			get
			{
				return this._ListControl.SelectedIndex;
			}

			set
			{
				this._ListControl.SelectedIndex = value; 
			}
		}

		/// <summary>
		/// Raw-object half of a pair with SelectedValue_ at DispId 9. Setting it asks the framework
		/// to select the item whose ValueMember value equals the one given. The framework refuses
		/// the assignment with InvalidOperationException while ValueMember is empty.
		/// </summary>
		[DispId(8)]
		public System.Object SelectedValue
		{
			get
			{
				return this._ListControl.SelectedValue;
			}

			set
			{
				this._ListControl.SelectedValue = value; 
			}
		}

		/// <summary>
		/// ClrObject half of the pair. Reads wrap the framework value through AsClrObject, and
		/// writes unwrap through UnwrapObject before reaching the same framework property, so the
		/// selection rules described for SelectedValue apply unchanged.
		/// </summary>
		[DispId(9)]
		public ClrObject SelectedValue_
		{
			get
			{
				return ClrUtils.AsClrObject(this._ListControl.SelectedValue);
			}

			set
			{
				this._ListControl.SelectedValue = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Read-only. The cast turns the framework's accessible object into the unqualified
		/// AccessibleObject type named in the signature; a cast between distinct types like this
		/// relies on a user-defined conversion declared with one of them.
		/// </summary>
		[DispId(10)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return (AccessibleObject)this._ListControl.AccessibilityObject;
			}

		}

		/// <summary>
		/// The accessibility strings, the role, AllowDrop, Anchor and AutoSize below are plain
		/// pass-throughs. The value types are the framework's own (string, bool or a framework
		/// enum), so nothing is converted, and any validation or side effect comes from the
		/// framework control.
		/// </summary>
		[DispId(11)]
		public VCL_STRING AccessibleDefaultActionDescription
		{
			get
			{
				return this._ListControl.AccessibleDefaultActionDescription;
			}

			set
			{
				this._ListControl.AccessibleDefaultActionDescription = value; 
			}
		}

		[DispId(12)]
		public VCL_STRING AccessibleDescription
		{
			get
			{
				return this._ListControl.AccessibleDescription;
			}

			set
			{
				this._ListControl.AccessibleDescription = value; 
			}
		}

		[DispId(13)]
		public VCL_STRING AccessibleName
		{
			get
			{
				return this._ListControl.AccessibleName;
			}

			set
			{
				this._ListControl.AccessibleName = value; 
			}
		}

		[DispId(14)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return this._ListControl.AccessibleRole;
			}

			set
			{
				this._ListControl.AccessibleRole = value; 
			}
		}

		/// <summary>
		/// Must be true for the drag target events (DragEnter, DragOver, DragDrop, DragLeave) to be
		/// raised on this control. Handlers attached through the drag Add_ overloads receive
		/// nothing while it is false.
		/// </summary>
		[DispId(15)]
		public VCL_BOOLEAN AllowDrop
		{
			get
			{
				return this._ListControl.AllowDrop;
			}

			set
			{
				this._ListControl.AllowDrop = value; 
			}
		}

		/// <summary>
		/// Anchor and Dock share the control's layout. Setting Dock to anything but None makes the
		/// framework ignore Anchor until Dock is None again.
		/// </summary>
		[DispId(16)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return this._ListControl.Anchor;
			}

			set
			{
				this._ListControl.Anchor = value; 
			}
		}

		[DispId(17)]
		public VCL_BOOLEAN AutoSize
		{
			get
			{
				return this._ListControl.AutoSize;
			}

			set
			{
				this._ListControl.AutoSize = value; 
			}
		}

		/// <summary>
		/// The point crosses as a VallaRel.Drawing.Point. The getter casts from
		/// System.Drawing.Point and the setter casts back, and both casts rely on conversion
		/// operators between the two distinct types. The same two-way cast pattern recurs below for
		/// Color, Image, Rectangle, Size, Font, Region, Padding and several form types.
		/// </summary>
		[DispId(18)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get
			{
				return (VallaRel.Drawing.Point)this._ListControl.AutoScrollOffset;
			}

			set
			{
				this._ListControl.AutoScrollOffset = (System.Drawing.Point)value; 
			}
		}

		/// <summary>
		/// Read-only. The cast converts the framework's layout engine into the LayoutEngine type
		/// named in the signature, so the returned object is whatever that conversion produces.
		/// </summary>
		[DispId(19)]
		public LayoutEngine LayoutEngine
		{
			get
			{
				return (LayoutEngine)this._ListControl.LayoutEngine;
			}

		}

		/// <summary>
		/// Until a color is set explicitly, the framework returns the inherited ambient color.
		/// ResetBackColor at DispId 585 returns the control to that inherited state, and each
		/// change raises BackColorChanged.
		/// </summary>
		[DispId(20)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return (VallaRel.Drawing.Color)this._ListControl.BackColor;
			}

			set
			{
				this._ListControl.BackColor = (System.Drawing.Color)value; 
			}
		}

		/// <summary>
		/// Both directions go through casts between the VallaRel and System.Drawing image types, so
		/// what the control ends up holding is whatever the conversion to System.Drawing.Image
		/// produces.
		/// </summary>
		[DispId(21)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return (VallaRel.Drawing.Image)this._ListControl.BackgroundImage;
			}

			set
			{
				this._ListControl.BackgroundImage = (System.Drawing.Image)value; 
			}
		}

		/// <summary>
		/// Framework enum passed through unchanged. It decides how BackgroundImage is placed and
		/// has no effect while no image is set.
		/// </summary>
		[DispId(22)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return this._ListControl.BackgroundImageLayout;
			}

			set
			{
				this._ListControl.BackgroundImageLayout = value; 
			}
		}

		/// <summary>
		/// Converted by cast in both directions between the wrapper BindingContext and
		/// System.Windows.Forms.BindingContext. The binding context supplies the manager that
		/// drives DataSource and the selection, so replacing it re-resolves the binding and raises
		/// BindingContextChanged.
		/// </summary>
		[DispId(23)]
		public BindingContext BindingContext
		{
			get
			{
				return (BindingContext)this._ListControl.BindingContext;
			}

			set
			{
				this._ListControl.BindingContext = (System.Windows.Forms.BindingContext)value; 
			}
		}

		/// <summary>
		/// Read-only value derived by the framework as Top plus Height; for example, Top 10 with
		/// Height 25 reads 35. To move the bottom edge, change Top or Height.
		/// </summary>
		[DispId(24)]
		public VCL_INTEGER Bottom
		{
			get
			{
				return this._ListControl.Bottom;
			}

		}

		/// <summary>
		/// Setting Bounds moves and resizes the control in one step, the same as calling SetBounds
		/// at DispId 600 with all four values. This raises LocationChanged and SizeChanged as
		/// applicable.
		/// </summary>
		[DispId(25)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)this._ListControl.Bounds;
			}

			set
			{
				this._ListControl.Bounds = (System.Drawing.Rectangle)value; 
			}
		}

		/// <summary>
		/// Read-only state computed by the framework. It is false while the control is hidden or
		/// disabled, and Focus at DispId 563 then returns false.
		/// </summary>
		[DispId(26)]
		public VCL_BOOLEAN CanFocus
		{
			get
			{
				return this._ListControl.CanFocus;
			}

		}

		[DispId(27)]
		public VCL_BOOLEAN CanSelect
		{
			get
			{
				return this._ListControl.CanSelect;
			}

		}

		/// <summary>
		/// Setting it to true routes mouse input to this control until capture is released. Each
		/// change raises MouseCaptureChanged, reachable through the Add_MouseCaptureChanged
		/// overloads.
		/// </summary>
		[DispId(28)]
		public VCL_BOOLEAN Capture
		{
			get
			{
				return this._ListControl.Capture;
			}

			set
			{
				this._ListControl.Capture = value; 
			}
		}
		
		/// <summary>
		/// When false on the control that is about to receive focus, the framework skips Validating
		/// and Validated on the control that is losing focus.
		/// </summary>
		[DispId(29)]
		public VCL_BOOLEAN CausesValidation
		{
			get
			{
				return this._ListControl.CausesValidation;
			}

			set
			{
				this._ListControl.CausesValidation = value; 
			}
		}
		
		/// <summary>
		/// Read-only. The origin is always (0,0) in client coordinates and the size equals
		/// ClientSize; for example, a client area of 200 by 80 reads as the rectangle (0,0,200,80).
		/// </summary>
		[DispId(30)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)this._ListControl.ClientRectangle;
			}

		}

		/// <summary>
		/// The area inside the borders. Setting it changes Size by the border thickness on each
		/// side, so on a bordered control Size and ClientSize differ by a fixed amount.
		/// </summary>
		[DispId(31)]
		public VallaRel.Drawing.Size ClientSize
		{
			get
			{
				return (VallaRel.Drawing.Size)this._ListControl.ClientSize;
			}

			set
			{
				this._ListControl.ClientSize = (System.Drawing.Size)value; 
			}
		}		

		/// <summary>
		/// Read-only text the framework takes from attributes on the assembly that contains the
		/// control's type. ProductName and ProductVersion further down come from the same source.
		/// </summary>
		[DispId(32)]
		public VCL_STRING CompanyName
		{
			get
			{
				return this._ListControl.CompanyName;
			}

		}

		[DispId(33)]
		public VCL_BOOLEAN ContainsFocus
		{
			get
			{
				return this._ListControl.ContainsFocus;
			}

		}

		/// <summary>
		/// The older menu type. ContextMenuStrip below is a separate property, and each one is set
		/// independently of the other.
		/// </summary>
		[DispId(34)]
		public ContextMenu ContextMenu
		{
			get
			{
				return (ContextMenu)this._ListControl.ContextMenu;
			}

			set
			{
				this._ListControl.ContextMenu = (System.Windows.Forms.ContextMenu)value; 
			}
		}

		[DispId(35)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return (ContextMenuStrip)this._ListControl.ContextMenuStrip;
			}

			set
			{
				this._ListControl.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; 
			}
		}

		/// <summary>
		/// Read-only. The cast yields a Control_ControlCollection over the framework's child
		/// collection, so callers add and remove children through that wrapper's members, and each
		/// change raises ControlAdded or ControlRemoved.
		/// </summary>
		[DispId(36)]
		public Control_ControlCollection Controls
		{
			get
			{
				return (Control_ControlCollection)this._ListControl.Controls;
			}

		}

		/// <summary>
		/// True once the framework has created the control and its handle. It reads false again
		/// after the control is disposed.
		/// </summary>
		[DispId(37)]
		public VCL_BOOLEAN Created
		{
			get
			{
				return this._ListControl.Created;
			}

		}

		[DispId(38)]
		public Cursor Cursor
		{
			get
			{
				return (Cursor)this._ListControl.Cursor;
			}

			set
			{
				this._ListControl.Cursor = (System.Windows.Forms.Cursor)value; 
			}
		}

		/// <summary>
		/// Read-only collection of property-to-data bindings. It is separate from DataSource, which
		/// supplies the list items; the two are set and cleared independently.
		/// </summary>
		[DispId(39)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return (ControlBindingsCollection)this._ListControl.DataBindings;
			}

		}		

		[DispId(40)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)this._ListControl.DisplayRectangle;
			}

		}
		
		/// <summary>
		/// Reads true after Dispose at DispId 606 has run. From then on, framework members that
		/// need the window handle throw ObjectDisposedException through this wrapper.
		/// </summary>
		[DispId(41)]
		public VCL_BOOLEAN IsDisposed
		{
			get
			{
				return this._ListControl.IsDisposed;
			}

		}
		
		/// <summary>
		/// True only while the framework's dispose sequence is running, for example inside a
		/// Disposed handler.
		/// </summary>
		[DispId(42)]
		public VCL_BOOLEAN Disposing
		{
			get
			{
				return this._ListControl.Disposing;
			}

		}
		
		/// <summary>
		/// Docked controls are sized and placed by the parent's layout, which overrides Location
		/// and Anchor. Setting None returns control of position to those properties.
		/// </summary>
		[DispId(43)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return this._ListControl.Dock;
			}

			set
			{
				this._ListControl.Dock = value; 
			}
		}

		/// <summary>
		/// Reading reflects the parent chain, so it returns false while any ancestor is disabled
		/// even after true was set here. Each change raises EnabledChanged.
		/// </summary>
		[DispId(44)]
		public VCL_BOOLEAN Enabled
		{
			get
			{
				return this._ListControl.Enabled;
			}

			set
			{
				this._ListControl.Enabled = value; 
			}
		}
		
		[DispId(45)]
		public VCL_BOOLEAN Focused
		{
			get
			{
				return this._ListControl.Focused;
			}

		}
		
		/// <summary>
		/// Inherited from the parent until set. ResetFont at DispId 587 restores inheritance, and
		/// each change raises FontChanged.
		/// </summary>
		[DispId(46)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return (VallaRel.Drawing.Font)this._ListControl.Font;
			}

			set
			{
				this._ListControl.Font = (System.Drawing.Font)value; 
			}
		}
		
		/// <summary>
		/// Inherited from the parent until set, like BackColor. ResetForeColor at DispId 588
		/// restores inheritance.
		/// </summary>
		[DispId(47)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)this._ListControl.ForeColor;
			}

			set
			{
				this._ListControl.ForeColor = (System.Drawing.Color)value; 
			}
		}
		
		/// <summary>
		/// Reading this forces the window handle to be created if it does not exist yet, with
		/// HandleCreated raised as a side effect. Use IsHandleCreated when only a check is wanted.
		/// </summary>
		[DispId(48)]
		public IntPtr Handle
		{
			get
			{
				return (IntPtr)this._ListControl.Handle;
			}

		}
		
		[DispId(49)]
		public VCL_BOOLEAN HasChildren
		{
			get
			{
				return this._ListControl.HasChildren;
			}

		}

		[DispId(50)]
		public VCL_INTEGER Height
		{
			get
			{
				return this._ListControl.Height;
			}

			set
			{
				this._ListControl.Height = value; 
			}
		}

		/// <summary>
		/// Checks for a handle without creating one, unlike Handle above.
		/// </summary>
		[DispId(51)]
		public VCL_BOOLEAN IsHandleCreated
		{
			get
			{
				return this._ListControl.IsHandleCreated;
			}

		}

		/// <summary>
		/// True when the calling thread is not the one that owns the control's handle. In that
		/// case, touch the control only through Invoke or BeginInvoke further down.
		/// </summary>
		[DispId(52)]
		public VCL_BOOLEAN InvokeRequired
		{
			get
			{
				return this._ListControl.InvokeRequired;
			}

		}

		[DispId(53)]
		public VCL_BOOLEAN IsAccessible
		{
			get
			{
				return this._ListControl.IsAccessible;
			}

			set
			{
				this._ListControl.IsAccessible = value; 
			}
		}
		
		/// <summary>
		/// Read-only and computed by the framework from RightToLeft and the window style.
		/// </summary>
		[DispId(54)]
		public VCL_BOOLEAN IsMirrored
		{
			get
			{
				return this._ListControl.IsMirrored;
			}

		}

		[DispId(55)]
		public VCL_INTEGER Left
		{
			get
			{
				return this._ListControl.Left;
			}

			set
			{
				this._ListControl.Left = value; 
			}
		}
		
		/// <summary>
		/// Setting it raises LocationChanged and Move. SetBounds at DispId 600 changes position and
		/// size in a single call.
		/// </summary>
		[DispId(56)]
		public VallaRel.Drawing.Point Location
		{
			get
			{
				return (VallaRel.Drawing.Point)this._ListControl.Location;
			}

			set
			{
				this._ListControl.Location = (System.Drawing.Point)value; 
			}
		}
		
		/// <summary>
		/// Padding here is not System.Windows.Forms.Padding, as the setter's cast shows, so both
		/// directions go through conversions. Each change raises MarginChanged.
		/// </summary>
		[DispId(57)]
		public Padding Margin
		{
			get
			{
				return (Padding)this._ListControl.Margin;
			}

			set
			{
				this._ListControl.Margin = (System.Windows.Forms.Padding)value; 
			}
		}

		/// <summary>
		/// A width or height of 0 means no limit in that dimension. For example, (0,100) caps only
		/// the height at 100.
		/// </summary>
		[DispId(58)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get
			{
				return (VallaRel.Drawing.Size)this._ListControl.MaximumSize;
			}

			set
			{
				this._ListControl.MaximumSize = (System.Drawing.Size)value; 
			}
		}
		
		/// <summary>
		/// Works together with MaximumSize. The framework keeps Size within both limits, including
		/// when AutoSize computes the size.
		/// </summary>
		[DispId(59)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get
			{
				return (VallaRel.Drawing.Size)this._ListControl.MinimumSize;
			}

			set
			{
				this._ListControl.MinimumSize = (System.Drawing.Size)value; 
			}
		}

		[DispId(60)]
		public VCL_STRING Name
		{
			get
			{
				return this._ListControl.Name;
			}

			set
			{
				this._ListControl.Name = value; 
			}
		}

		/// <summary>
		/// Cast to and from System.Windows.Forms.Control. Setting it moves the control into the new
		/// parent's child collection and raises ParentChanged.
		/// </summary>
		[DispId(61)]
		public Control Parent
		{
			get
			{
				return (Control)this._ListControl.Parent;
			}

			set
			{
				this._ListControl.Parent = (System.Windows.Forms.Control)value; 
			}
		}		

		[DispId(62)]
		public VCL_STRING ProductName
		{
			get
			{
				return this._ListControl.ProductName;
			}

		}

		[DispId(63)]
		public VCL_STRING ProductVersion
		{
			get
			{
				return this._ListControl.ProductVersion;
			}

		}

		/// <summary>
		/// True only while the framework is destroying and re-creating the handle. During that
		/// window HandleDestroyed and HandleCreated fire without the control being disposed.
		/// </summary>
		[DispId(64)]
		public VCL_BOOLEAN RecreatingHandle
		{
			get
			{
				return this._ListControl.RecreatingHandle;
			}

		}

		/// <summary>
		/// Converted by cast in both directions. A region limits where the control is drawn and
		/// hit-tested, and each change raises RegionChanged.
		/// </summary>
		[DispId(65)]
		public VallaRel.Drawing.Region Region
		{
			get
			{
				return (VallaRel.Drawing.Region)this._ListControl.Region;
			}

			set
			{
				this._ListControl.Region = (System.Drawing.Region)value; 
			}
		}

		/// <summary>
		/// Read-only value derived as Left plus Width; for example, Left 5 with Width 120 reads
		/// 125.
		/// </summary>
		[DispId(66)]
		public VCL_INTEGER Right
		{
			get
			{
				return this._ListControl.Right;
			}

		}

		[DispId(67)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return this._ListControl.RightToLeft;
			}

			set
			{
				this._ListControl.RightToLeft = value; 
			}
		}

		/// <summary>
		/// Passed as interface wrappers in both directions:
		/// Wrap&lt;VallaRel.ComponentModel.ISite&gt; on read and
		/// UnWrap&lt;System.ComponentModel.ISite&gt; on write.
		/// </summary>
		[DispId(68)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ListControl.Site);
			}

			set
			{
				this._ListControl.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[DispId(69)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return (VallaRel.Drawing.Size)this._ListControl.Size;
			}

			set
			{
				this._ListControl.Size = (System.Drawing.Size)value; 
			}
		}
		
		/// <summary>
		/// The framework orders tab navigation by this value among siblings. SelectNextControl at
		/// DispId 598 and GetNextControl at DispId 567 follow that order.
		/// </summary>
		[DispId(70)]
		public VCL_INTEGER TabIndex
		{
			get
			{
				return this._ListControl.TabIndex;
			}

			set
			{
				this._ListControl.TabIndex = value; 
			}
		}
		
		[DispId(71)]
		public VCL_BOOLEAN TabStop
		{
			get
			{
				return this._ListControl.TabStop;
			}

			set
			{
				this._ListControl.TabStop = value; 
			}
		}

		/// <summary>
		/// A free slot for the caller that the framework stores but does not interpret. Tag and
		/// Tag_ at DispId 73 share one value, one as a raw object and the other through ClrObject.
		/// </summary>
		[DispId(72)]
		public System.Object Tag
		{
			get
			{
				return this._ListControl.Tag;
			}

			set
			{
				this._ListControl.Tag = value; 
			}
		}

		/// <summary>
		/// Read wraps through AsClrObject, and write unwraps through UnwrapObject into the same
		/// framework Tag.
		/// </summary>
		[DispId(73)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(this._ListControl.Tag);
			}

			set
			{
				this._ListControl.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// On a list control the framework ties this text to the current selection, so reading it
		/// after a selection change reflects the selected item's text.
		/// </summary>
		[DispId(74)]
		public VCL_STRING Text
		{
			get
			{
				return this._ListControl.Text;
			}

			set
			{
				this._ListControl.Text = value; 
			}
		}

		[DispId(75)]
		public VCL_INTEGER Top
		{
			get
			{
				return this._ListControl.Top;
			}

			set
			{
				this._ListControl.Top = value; 
			}
		}

		/// <summary>
		/// Read-only. The cast converts the framework's top-level control into the Control wrapper
		/// type.
		/// </summary>
		[DispId(76)]
		public Control TopLevelControl
		{
			get
			{
				return (Control)this._ListControl.TopLevelControl;
			}

		}
		
		[DispId(77)]
		public VCL_BOOLEAN UseWaitCursor
		{
			get
			{
				return this._ListControl.UseWaitCursor;
			}

			set
			{
				this._ListControl.UseWaitCursor = value; 
			}
		}
		
		/// <summary>
		/// Reading returns false while any ancestor is hidden, even after true was set here. Show
		/// and Hide further down set this same property.
		/// </summary>
		[DispId(78)]
		public VCL_BOOLEAN Visible
		{
			get
			{
				return this._ListControl.Visible;
			}

			set
			{
				this._ListControl.Visible = value; 
			}
		}
		
		[DispId(79)]
		public VCL_INTEGER Width
		{
			get
			{
				return this._ListControl.Width;
			}

			set
			{
				this._ListControl.Width = value; 
			}
		}

		/// <summary>
		/// Crosses as interface wrappers: Wrap&lt;IWindowTarget&gt; on read and
		/// UnWrap&lt;System.Windows.Forms.IWindowTarget&gt; on write.
		/// </summary>
		[DispId(80)]
		public IWindowTarget WindowTarget
		{
			get
			{
				return ClrUtils.Wrap<IWindowTarget>(this._ListControl.WindowTarget);
			}

			set
			{
				this._ListControl.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}

		/// <summary>
		/// Read-only size the framework computes for its own layout. GetPreferredSize at DispId 550
		/// gives the same kind of answer for a proposed size.
		/// </summary>
		[DispId(81)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return (VallaRel.Drawing.Size)this._ListControl.PreferredSize;
			}

		}
		
		/// <summary>
		/// Inner spacing, converted by cast in both directions like Margin. Each change raises
		/// PaddingChanged.
		/// </summary>
		[DispId(82)]
		public Padding Padding
		{
			get
			{
				return (Padding)this._ListControl.Padding;
			}

			set
			{
				this._ListControl.Padding = (System.Windows.Forms.Padding)value; 
			}
		}
		
		[DispId(83)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return this._ListControl.ImeMode;
			}

			set
			{
				this._ListControl.ImeMode = value; 
			}
		}

		/// <summary>
		/// Read-only, wrapped as VallaRel.ComponentModel.IContainer through ClrUtils.Wrap.
		/// </summary>
		[DispId(84)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ListControl.Container);
			}

		}
		
		/*-------------------------------------- Events -----------------------------------------*/
		[DispId(85)]
		public void Add_DataSourceChanged(EventHandler Event)
		{
			// Managed-handler form; a null handler is ignored. KeepHandler receives the event
			// name, the control, the caller's handler and a new adapter that casts the framework
			// EventArgs to VallaRel.EventArgs before calling the handler. Whatever KeepHandler
			// returns is what gets attached to the framework event. Every event below repeats this
			// scheme with its own names and argument types.
			if (Event != null)
				this._ListControl.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(86)]
		public void Remove_DataSourceChanged(EventHandler Event)
		{
			// Builds a new adapter again, but a new lambda never equals the one attached earlier.
			// The -= therefore detaches something only if TakeHandler returns the delegate that
			// was actually attached for this handler. If it returns anything else, the removal is
			// a silent no-op.
			if (Event != null)
				this._ListControl.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(87)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer form: hands the event name, the control, the DelphiObject value and the
			// function pointer to RegisterEventCallBack. Nothing is checked here, so zero pointers
			// reach the registry unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(88)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer)
		{
			// Unregisters by function pointer alone; the DelphiObject given when adding is not
			// passed. The add and remove calls use the same name literal, and renaming only one of
			// them would make the pair refer to different events.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(89)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form: the same registration as the pointer form, but with a managed
			// Delegate where the function pointer was.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(90)]
		public void Remove_DataSourceChanged(Delegate ADelegate)
		{
			// Removes by the delegate alone, mirroring the pointer form.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._ListControl, ADelegate);
		}

		[DispId(91)]
		public void Add_DisplayMemberChanged(EventHandler Event)
		{
			// Raised when DisplayMember changes. After it fires, item text from GetItemText
			// follows the new member name.
			if (Event != null)
				this._ListControl.DisplayMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayMemberChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(92)]
		public void Remove_DisplayMemberChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.DisplayMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayMemberChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(93)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(94)]
		public void Remove_DisplayMemberChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(95)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(96)]
		public void Remove_DisplayMemberChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", this._ListControl, ADelegate);
		}
		
		[DispId(97)]
		public void Add_Format(ListControlConvertEventHandler Event)
		{
			// The adapter casts System.Windows.Forms.ListControlConvertEventArgs to the VallaRel
			// type. A Format handler changes an item's shown text by setting Value on those args,
			// so that change reaches the framework only if the converted object shares state with
			// the framework args. The event is raised only while FormattingEnabled is true.
			if (Event != null)
				this._ListControl.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", this._ListControl, Event, new System.Windows.Forms.ListControlConvertEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ListControlConvertEventArgs)e)));
		}

		[DispId(98)]
		public void Remove_Format(ListControlConvertEventHandler Event)
		{
			// Removal for Format: it depends on TakeHandler returning the adapter that was
			// attached earlier, as for the other events.
			if (Event != null)
				this._ListControl.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", this._ListControl, Event, new System.Windows.Forms.ListControlConvertEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ListControlConvertEventArgs)e)));
		}

		[DispId(99)]
		public void Add_Format(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(100)]
		public void Remove_Format(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", this._ListControl, FunctionPointer);
		}
		
		[DispId(101)]
		public void Add_Format(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(102)]
		public void Remove_Format(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", this._ListControl, ADelegate);
		}

		[DispId(103)]
		public void Add_FormatInfoChanged(EventHandler Event)
		{
			// Raised when FormatInfo is replaced. The framework then reformats the item text.
			if (Event != null)
				this._ListControl.FormatInfoChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatInfoChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(104)]
		public void Remove_FormatInfoChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.FormatInfoChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatInfoChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(105)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(106)]
		public void Remove_FormatInfoChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(107)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(108)]
		public void Remove_FormatInfoChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", this._ListControl, ADelegate);
		}

		[DispId(109)]
		public void Add_FormatStringChanged(EventHandler Event)
		{
			// Raised when FormatString changes. The item text is rebuilt under the new specifier.
			if (Event != null)
				this._ListControl.FormatStringChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatStringChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(110)]
		public void Remove_FormatStringChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.FormatStringChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatStringChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(111)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(112)]
		public void Remove_FormatStringChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(113)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(114)]
		public void Remove_FormatStringChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", this._ListControl, ADelegate);
		}

		[DispId(115)]
		public void Add_FormattingEnabledChanged(EventHandler Event)
		{
			// Raised when FormattingEnabled toggles. The Format event starts or stops firing after
			// this point.
			if (Event != null)
				this._ListControl.FormattingEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormattingEnabledChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(116)]
		public void Remove_FormattingEnabledChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.FormattingEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormattingEnabledChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(117)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(118)]
		public void Remove_FormattingEnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(119)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(120)]
		public void Remove_FormattingEnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", this._ListControl, ADelegate);
		}

		[DispId(121)]
		public void Add_ValueMemberChanged(EventHandler Event)
		{
			// Raised when ValueMember changes. SelectedValue is read through the new member from
			// then on.
			if (Event != null)
				this._ListControl.ValueMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueMemberChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(122)]
		public void Remove_ValueMemberChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ValueMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueMemberChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(123)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(124)]
		public void Remove_ValueMemberChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(125)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(126)]
		public void Remove_ValueMemberChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", this._ListControl, ADelegate);
		}

		[DispId(127)]
		public void Add_SelectedValueChanged(EventHandler Event)
		{
			// Raised when the selected value changes, either from the user or from setting
			// SelectedIndex or SelectedValue through this wrapper.
			if (Event != null)
				this._ListControl.SelectedValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedValueChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(128)]
		public void Remove_SelectedValueChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.SelectedValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedValueChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(129)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(130)]
		public void Remove_SelectedValueChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(131)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(132)]
		public void Remove_SelectedValueChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", this._ListControl, ADelegate);
		}
		
		[DispId(133)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// Raised by the framework when AutoSize toggles, not when the size itself changes; use
			// SizeChanged for that.
			if (Event != null)
				this._ListControl.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(134)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(135)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(136)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(137)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(138)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._ListControl, ADelegate);
		}

		[DispId(139)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			// Raised on explicit BackColor changes and also when an inherited color changes at the
			// parent.
			if (Event != null)
				this._ListControl.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(140)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(141)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(142)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(143)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(144)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ListControl, ADelegate);
		}
		
		[DispId(145)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// Raised when BackgroundImage is replaced, including with null.
			if (Event != null)
				this._ListControl.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(146)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(147)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(148)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(149)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(150)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._ListControl, ADelegate);
		}
		
		[DispId(151)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// Raised when BackgroundImageLayout changes.
			if (Event != null)
				this._ListControl.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(152)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(153)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(154)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(155)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(156)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._ListControl, ADelegate);
		}
		
		[DispId(157)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			// Raised when the binding context is replaced directly or inherited anew from a
			// parent. The framework re-resolves the data binding at this point.
			if (Event != null)
				this._ListControl.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(158)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(159)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(160)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(161)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(162)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._ListControl, ADelegate);
		}
		
		[DispId(163)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			// Raised when CausesValidation toggles.
			if (Event != null)
				this._ListControl.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(164)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(165)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(166)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(167)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(168)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._ListControl, ADelegate);
		}
		
		[DispId(169)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			// Raised when the client area changes size, which includes any Size change on a
			// bordered control.
			if (Event != null)
				this._ListControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(170)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(171)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(172)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(173)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(174)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._ListControl, ADelegate);
		}
		
		[DispId(175)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			// Raised when the ContextMenu property is replaced. ContextMenuStrip changes raise the
			// separate event below.
			if (Event != null)
				this._ListControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(176)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(177)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(178)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(179)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(180)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._ListControl, ADelegate);
		}
		
		[DispId(181)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			// Raised when ContextMenuStrip is replaced.
			if (Event != null)
				this._ListControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(182)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(183)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(184)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(185)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(186)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._ListControl, ADelegate);
		}
		
		[DispId(187)]
		public void Add_CursorChanged(EventHandler Event)
		{
			// Raised when Cursor changes, explicitly or by inheritance from the parent.
			if (Event != null)
				this._ListControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(188)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(189)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(190)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(191)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(192)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._ListControl, ADelegate);
		}
		
		[DispId(193)]
		public void Add_DockChanged(EventHandler Event)
		{
			// Raised when Dock changes. The parent's layout then repositions the control.
			if (Event != null)
				this._ListControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(194)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(195)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(196)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(197)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(198)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._ListControl, ADelegate);
		}
		
		[DispId(199)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			// Raised when the effective enabled state changes, including when a parent is enabled
			// or disabled.
			if (Event != null)
				this._ListControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(200)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(201)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(202)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(203)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(204)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ListControl, ADelegate);
		}
		
		[DispId(205)]
		public void Add_FontChanged(EventHandler Event)
		{
			// Raised when the effective font changes, including through inheritance from the
			// parent.
			if (Event != null)
				this._ListControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(206)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(207)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(208)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(209)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(210)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._ListControl, ADelegate);
		}
		
		[DispId(211)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			// Raised when the effective foreground color changes.
			if (Event != null)
				this._ListControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(212)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(213)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(214)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(215)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(216)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ListControl, ADelegate);
		}
		
		[DispId(217)]
		public void Add_LocationChanged(EventHandler Event)
		{
			// Raised after Location changes, whether set here, through Bounds or SetBounds, or by
			// layout.
			if (Event != null)
				this._ListControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(218)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(219)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(220)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(221)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(222)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ListControl, ADelegate);
		}
		
		[DispId(223)]
		public void Add_MarginChanged(EventHandler Event)
		{
			// Raised when Margin changes. The parent may lay out again as a result.
			if (Event != null)
				this._ListControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(224)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(225)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(226)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(227)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(228)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._ListControl, ADelegate);
		}
		
		[DispId(229)]
		public void Add_RegionChanged(EventHandler Event)
		{
			// Raised when Region is replaced.
			if (Event != null)
				this._ListControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(230)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(231)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(232)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(233)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(234)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._ListControl, ADelegate);
		}
		
		[DispId(235)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			// Raised when the effective RightToLeft value changes, including through inheritance
			// from the parent.
			if (Event != null)
				this._ListControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(236)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(237)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(238)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(239)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(240)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ListControl, ADelegate);
		}
		
		[DispId(241)]
		public void Add_SizeChanged(EventHandler Event)
		{
			// Raised after Size changes. Resize further down is raised for the same changes.
			if (Event != null)
				this._ListControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(242)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(243)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(244)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(245)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(246)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._ListControl, ADelegate);
		}
		
		[DispId(247)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			// Raised when TabIndex changes.
			if (Event != null)
				this._ListControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(248)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(249)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(250)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(251)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(252)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._ListControl, ADelegate);
		}
		
		[DispId(253)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			// Raised when TabStop toggles.
			if (Event != null)
				this._ListControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(254)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(255)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(256)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(257)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(258)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._ListControl, ADelegate);
		}
		
		[DispId(259)]
		public void Add_TextChanged(EventHandler Event)
		{
			// Raised when Text changes. On a list control that includes changes caused by a new
			// selection.
			if (Event != null)
				this._ListControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(260)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(261)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(262)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(263)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(264)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ListControl, ADelegate);
		}
		
		[DispId(265)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			// Raised when the effective visibility changes, including when a parent is shown or
			// hidden.
			if (Event != null)
				this._ListControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(266)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(267)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(268)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(269)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(270)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ListControl, ADelegate);
		}
		
		[DispId(271)]
		public void Add_Click(EventHandler Event)
		{
			// The framework raises Click after a mouse press and release on the control. In that
			// sequence Click comes before MouseClick and MouseUp.
			if (Event != null)
				this._ListControl.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(272)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(273)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(274)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ListControl, FunctionPointer);
		}
		
		[DispId(275)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(276)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ListControl, ADelegate);
		}
		
		[DispId(277)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			// The adapter casts to VallaRel.Windows.Forms.ControlEventArgs. The event is raised
			// when a child is added through the Controls collection or by setting a child's
			// Parent.
			if (Event != null)
				this._ListControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._ListControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
		}

		[DispId(278)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
				this._ListControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._ListControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
		}

		[DispId(279)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(280)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._ListControl, FunctionPointer);
		}
		
		[DispId(281)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(282)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._ListControl, ADelegate);
		}
		
		[DispId(283)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			// Raised when a child leaves the Controls collection, including by disposal or by
			// being moved to another parent.
			if (Event != null)
				this._ListControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._ListControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
		}

		[DispId(284)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
				this._ListControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._ListControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e)));
		}

		[DispId(285)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(286)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._ListControl, FunctionPointer);
		}
		
		[DispId(287)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(288)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._ListControl, ADelegate);
		}
		
		[DispId(289)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// The adapter casts to DragEventArgs_Forms. DragDrop ends a drag over this control and
			// fires only if AllowDrop is true and the last DragOver handler left an allowed
			// Effect.
			if (Event != null)
				this._ListControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(290)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				this._ListControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(291)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(292)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ListControl, FunctionPointer);
		}
		
		[DispId(293)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(294)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ListControl, ADelegate);
		}
		
		[DispId(295)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			// Raised when a drag first crosses into the control. The Effect a handler sets here
			// decides whether the drop is accepted until DragOver changes it.
			if (Event != null)
				this._ListControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(296)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				this._ListControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(297)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(298)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ListControl, FunctionPointer);
		}
		
		[DispId(299)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(300)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ListControl, ADelegate);
		}
		
		[DispId(301)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			// Raised repeatedly while a drag moves over the control, so handlers should do little
			// work. The Effect set here governs the cursor and whether DragDrop follows.
			if (Event != null)
				this._ListControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(302)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				this._ListControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ListControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e)));
		}

		[DispId(303)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(304)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ListControl, FunctionPointer);
		}
		
		[DispId(305)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(306)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ListControl, ADelegate);
		}
		
		[DispId(307)]
		public void Add_DragLeave(EventHandler Event)
		{
			// Raised when a drag leaves the control without dropping. In that case DragDrop is not
			// raised.
			if (Event != null)
				this._ListControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(308)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(309)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(310)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ListControl, FunctionPointer);
		}
		
		[DispId(311)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(312)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ListControl, ADelegate);
		}
		
		[DispId(313)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// Source side of a drag: raised on this control repeatedly during DoDragDrop at DispId
			// 557. The adapter casts to GiveFeedbackEventArgs_Forms.
			if (Event != null)
				this._ListControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ListControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e)));
		}

		[DispId(314)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				this._ListControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ListControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e)));
		}

		[DispId(315)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(316)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ListControl, FunctionPointer);
		}
		
		[DispId(317)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(318)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ListControl, ADelegate);
		}

		[DispId(319)]
		public void Add_HandleCreated(EventHandler Event)
		{
			// Raised each time a window handle is created. Handle re-creation (see
			// RecreatingHandle) raises it again on the same control, so handlers should tolerate
			// repeated calls.
			if (Event != null)
				this._ListControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(320)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(321)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(322)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ListControl, FunctionPointer);
		}
		
		[DispId(323)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(324)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ListControl, ADelegate);
		}
		
		[DispId(325)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			// Raised whenever the handle is destroyed. This happens on disposal and also during
			// re-creation, so it alone does not mean the control is gone.
			if (Event != null)
				this._ListControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(326)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(327)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(328)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ListControl, FunctionPointer);
		}
		
		[DispId(329)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(330)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ListControl, ADelegate);
		}
		
		[DispId(331)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			// The lambda parameter is named hlpevent; the adapter casts it to
			// VallaRel.Windows.Forms.HelpEventArgs. A handler that marks the request handled stops
			// the framework from passing it on to the parent.
			if (Event != null)
				this._ListControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ListControl, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent)));
		}

		[DispId(332)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
				this._ListControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ListControl, Event, new System.Windows.Forms.HelpEventHandler((sender, hlpevent) => Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent)));
		}

		[DispId(333)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(334)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ListControl, FunctionPointer);
		}
		
		[DispId(335)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(336)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ListControl, ADelegate);
		}
		
		[DispId(337)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			// The adapter casts to InvalidateEventArgs. Raised by each Invalidate overload further
			// down and by the framework's own invalidation, before the repaint.
			if (Event != null)
				this._ListControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ListControl, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e)));
		}

		[DispId(338)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
				this._ListControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ListControl, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e)));
		}

		[DispId(339)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(340)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ListControl, FunctionPointer);
		}
		
		[DispId(341)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(342)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ListControl, ADelegate);
		}
		
		[DispId(343)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			// Raised when Padding changes.
			if (Event != null)
				this._ListControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(344)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(345)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(346)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(347)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(348)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ListControl, ADelegate);
		}
		 
		[DispId(349)]
		public void Add_Paint(PaintEventHandler Event)
		{
			// The adapter casts to VallaRel.Windows.Forms.PaintEventArgs. The Graphics inside
			// belongs to the framework and is valid only for the duration of the handler, so do
			// not keep it for later use.
			if (Event != null)
				this._ListControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ListControl, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e)));
		}

		[DispId(350)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				this._ListControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ListControl, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e)));
		}

		[DispId(351)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(352)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ListControl, FunctionPointer);
		}
		[DispId(353)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(354)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ListControl, ADelegate);
		}

		[DispId(355)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// Source side of a drag: raised during DoDragDrop so the handler can continue, drop or
			// cancel based on key and mouse state. The adapter casts to
			// QueryContinueDragEventArgs_Forms.
			if (Event != null)
				this._ListControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ListControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e)));
		}

		[DispId(356)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				this._ListControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ListControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e)));
		}

		[DispId(357)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(358)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ListControl, FunctionPointer);
		}
		
		[DispId(359)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(360)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ListControl, ADelegate);
		}
		
		[DispId(361)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			// Raised when an accessibility client asks for help text. The adapter casts to
			// QueryAccessibilityHelpEventArgs.
			if (Event != null)
				this._ListControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ListControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e)));
		}

		[DispId(362)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				this._ListControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ListControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e)));
		}

		[DispId(363)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(364)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ListControl, FunctionPointer);
		}
		
		[DispId(365)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(366)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ListControl, ADelegate);
		}
		
		[DispId(367)]
		public void Add_DoubleClick(EventHandler Event)
		{
			// Raised on a double click, after the first click's Click and MouseClick. The second
			// press raises DoubleClick and then MouseDoubleClick.
			if (Event != null)
				this._ListControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(368)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(369)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(370)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ListControl, FunctionPointer);
		}
		
		[DispId(371)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(372)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ListControl, ADelegate);
		}
		
		[DispId(373)]
		public void Add_Enter(EventHandler Event)
		{
			// Focus entry sequence: Enter comes before GotFocus. When focus leaves, Leave,
			// Validating and Validated come before LostFocus.
			if (Event != null)
				this._ListControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(374)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(375)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(376)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ListControl, FunctionPointer);
		}
		
		[DispId(377)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(378)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ListControl, ADelegate);
		}
		
		[DispId(379)]
		public void Add_GotFocus(EventHandler Event)
		{
			// Low-level focus event, raised after Enter. Enter and Leave are the pair that fires
			// in a reliable order around validation.
			if (Event != null)
				this._ListControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(380)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(381)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(382)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ListControl, FunctionPointer);
		}
		
		[DispId(383)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(384)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ListControl, ADelegate);
		}
		
		[DispId(385)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// The adapter casts to VallaRel.Windows.Forms.KeyEventArgs. Key order is
			// PreviewKeyDown, then KeyDown, then KeyPress for character keys, then KeyUp.
			if (Event != null)
				this._ListControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ListControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
		}

		[DispId(386)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
				this._ListControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ListControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
		}

		[DispId(387)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(388)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ListControl, FunctionPointer);
		}
		
		[DispId(389)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(390)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ListControl, ADelegate);
		}
		
		[DispId(391)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// Raised only for keys that produce a character, after KeyDown. A handler that sets
			// Handled keeps the framework from processing the character further.
			if (Event != null)
				this._ListControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ListControl, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
		}

		[DispId(392)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
				this._ListControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ListControl, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
		}

		[DispId(393)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(394)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ListControl, FunctionPointer);
		}
		
		[DispId(395)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(396)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ListControl, ADelegate);
		}
		
		[DispId(397)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// Raised when the key is released, last in the key sequence.
			if (Event != null)
				this._ListControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ListControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
		}

		[DispId(398)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
				this._ListControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ListControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
		}

		[DispId(399)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(400)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ListControl, FunctionPointer);
		}
		
		[DispId(401)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(402)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ListControl, ADelegate);
		}
		
		[DispId(403)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			// The adapter casts to LayoutEventArgs. Raised when layout runs, by PerformLayout at
			// DispId 579 or by ResumeLayout(true). While layout is suspended it is deferred until
			// the last ResumeLayout.
			if (Event != null)
				this._ListControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ListControl, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
		}

		[DispId(404)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
				this._ListControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ListControl, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
		}

		[DispId(405)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(406)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._ListControl, FunctionPointer);
		}
		
		[DispId(407)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(408)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._ListControl, ADelegate);
		}

		[DispId(409)]
		public void Add_Leave(EventHandler Event)
		{
			// Raised as focus leaves the control, before Validating and Validated.
			if (Event != null)
				this._ListControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(410)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(411)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(412)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ListControl, FunctionPointer);
		}
		
		[DispId(413)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(414)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ListControl, ADelegate);
		}
		
		[DispId(415)]
		public void Add_LostFocus(EventHandler Event)
		{
			// Raised last in the focus-leaving sequence, after validation.
			if (Event != null)
				this._ListControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(416)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(417)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(418)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ListControl, FunctionPointer);
		}
		
		[DispId(419)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(420)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ListControl, ADelegate);
		}
		[DispId(421)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			// The adapter casts to VallaRel.Windows.Forms.MouseEventArgs. Raised after Click for a
			// mouse click, carrying the button and position in client coordinates.
			if (Event != null)
				this._ListControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(422)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(423)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(424)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._ListControl, FunctionPointer);
		}

		[DispId(425)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(426)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._ListControl, ADelegate);
		}
		
		[DispId(427)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			// Raised after DoubleClick for a mouse double click, with the same argument conversion
			// as MouseClick.
			if (Event != null)
				this._ListControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(428)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(429)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(430)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._ListControl, FunctionPointer);
		}

		[DispId(431)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(432)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._ListControl, ADelegate);
		}
		
		[DispId(433)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			// Raised when mouse capture is gained or lost, including when Capture is set through
			// this wrapper.
			if (Event != null)
				this._ListControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(434)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(435)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(436)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._ListControl, FunctionPointer);
		}

		[DispId(437)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(438)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._ListControl, ADelegate);
		}
		
		[DispId(439)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// First event of a click: MouseDown, then Click, MouseClick and MouseUp.
			if (Event != null)
				this._ListControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(440)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(441)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(442)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ListControl, FunctionPointer);
		}

		[DispId(443)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(444)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ListControl, ADelegate);
		}
		
		[DispId(445)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// Raised when the pointer enters the control's bounds. MouseHover and MouseLeave
			// follow for the same visit.
			if (Event != null)
				this._ListControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(446)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(447)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(448)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ListControl, FunctionPointer);
		}

		[DispId(449)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(450)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ListControl, ADelegate);
		}
		
		[DispId(451)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// Raised when the pointer leaves the control's bounds, closing the visit that
			// MouseEnter opened.
			if (Event != null)
				this._ListControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(452)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(453)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(454)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ListControl, FunctionPointer);
		}

		[DispId(455)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(456)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ListControl, ADelegate);
		}
		
		[DispId(457)]
		public void Add_MouseHover(EventHandler Event)
		{
			// Raised once after the pointer rests over the control. It is not raised again until
			// the pointer leaves and re-enters.
			if (Event != null)
				this._ListControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(458)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(459)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(460)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ListControl, FunctionPointer);
		}

		[DispId(461)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(462)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ListControl, ADelegate);
		}
		
		[DispId(463)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// Raised for each pointer move over the control, or anywhere while Capture is true, so
			// handlers should stay cheap.
			if (Event != null)
				this._ListControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(464)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(465)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(466)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ListControl, FunctionPointer);
		}

		[DispId(467)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(468)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ListControl, ADelegate);
		}
		
		[DispId(469)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// Last event of a click, raised after MouseClick.
			if (Event != null)
				this._ListControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(470)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(471)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(472)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ListControl, FunctionPointer);
		}

		[DispId(473)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(474)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ListControl, ADelegate);
		}
		
		[DispId(475)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			// Delta in the args is signed. One notch forward reads 120 and one notch back reads
			// -120, so divide by 120 to count notches.
			if (Event != null)
				this._ListControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(476)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
				this._ListControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._ListControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
		}

		[DispId(477)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(478)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ListControl, FunctionPointer);
		}

		[DispId(479)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(480)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ListControl, ADelegate);
		}
		
		[DispId(481)]
		public void Add_Move(EventHandler Event)
		{
			// Raised after the position changes, alongside LocationChanged.
			if (Event != null)
				this._ListControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(482)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(483)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(484)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ListControl, FunctionPointer);
		}
		
		[DispId(485)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(486)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ListControl, ADelegate);
		}
		
		[DispId(487)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			// The adapter casts to PreviewKeyDownEventArgs. Raised before KeyDown, and a handler
			// can mark a key as an input key so that the control receives it as ordinary input.
			if (Event != null)
				this._ListControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ListControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
		}

		[DispId(488)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
				this._ListControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ListControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
		}

		[DispId(489)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(490)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ListControl, FunctionPointer);
		}
		
		[DispId(491)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(492)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ListControl, ADelegate);
		}
		
		[DispId(493)]
		public void Add_Resize(EventHandler Event)
		{
			// Raised after the size changes, alongside SizeChanged.
			if (Event != null)
				this._ListControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(494)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(495)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(496)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ListControl, FunctionPointer);
		}
		
		[DispId(497)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(498)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ListControl, ADelegate);
		}
		
		[DispId(499)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			// The adapter casts to UICuesEventArgs. Raised when focus or keyboard cue display
			// changes.
			if (Event != null)
				this._ListControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ListControl, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
		}

		[DispId(500)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
				this._ListControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ListControl, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
		}

		[DispId(501)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(502)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ListControl, FunctionPointer);
		}
		
		[DispId(503)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(504)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ListControl, ADelegate);
		}	
		
		[DispId(505)]
		public void Add_StyleChanged(EventHandler Event)
		{
			// Raised when the control's style flags change.
			if (Event != null)
				this._ListControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(506)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(507)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(508)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(509)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(510)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._ListControl, ADelegate);
		}
		
		[DispId(511)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			// Raised when the system color scheme changes. Inherited colors may change at the same
			// time.
			if (Event != null)
				this._ListControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(512)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(513)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(514)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(515)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(516)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ListControl, ADelegate);
		}
		
		[DispId(517)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// Here the signature uses VallaRel.ComponentModel.CancelEventHandler and the adapter
			// casts to its CancelEventArgs. Setting Cancel in a handler keeps focus on the control
			// and skips Validated, but only if that flag reaches the framework args through the
			// conversion.
			if (Event != null)
				this._ListControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ListControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
		}

		[DispId(518)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				this._ListControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ListControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
		}

		[DispId(519)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(520)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ListControl, FunctionPointer);
		}
		
		[DispId(521)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(522)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ListControl, ADelegate);
		}
		
		[DispId(523)]
		public void Add_Validated(EventHandler Event)
		{
			// Raised after Validating completes without Cancel, before LostFocus.
			if (Event != null)
				this._ListControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(524)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(525)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(526)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ListControl, FunctionPointer);
		}
		
		[DispId(527)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(528)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ListControl, ADelegate);
		}
		
		[DispId(529)]
		public void Add_ParentChanged(EventHandler Event)
		{
			// Raised when Parent changes, including on removal from a parent.
			if (Event != null)
				this._ListControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(530)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(531)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(532)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(533)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(534)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ListControl, ADelegate);
		}
		
		[DispId(535)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			// Raised when ImeMode changes.
			if (Event != null)
				this._ListControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(536)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(537)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(538)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ListControl, FunctionPointer);
		}
		
		[DispId(539)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(540)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ListControl, ADelegate);
		}
		
		[DispId(541)]
		public void Add_Disposed(EventHandler Event)
		{
			// Raised once the framework has disposed the control, for example after Dispose at
			// DispId 606. The wrapper still holds the disposed instance afterwards.
			if (Event != null)
				this._ListControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(542)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				this._ListControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ListControl, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
		}

		[DispId(543)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ListControl, DelphiObject, FunctionPointer);

		}

		[DispId(544)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ListControl, FunctionPointer);
		}
		
		[DispId(545)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ListControl, DelphiObject, ADelegate);
		}

		[DispId(546)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ListControl, ADelegate);
		}

		/*-------------------------------------- Methods -----------------------------------------*/
		[DispId(547)]
		public VCL_STRING GetItemText(System.Object item)
		{
			// Asks the framework for the text it shows for an item. That text comes from
			// DisplayMember when set, then formatting when FormattingEnabled is on, then the
			// item's own string form. The item is first unwrapped through ClrUtils.UnwrapObject.
			return this._ListControl.GetItemText(ClrUtils.UnwrapObject(item));
		} 
		
		[DispId(548)]
		public VCL_STRING GetItemText(ClrObject item)
		{
			// Same lookup as above for callers holding a ClrObject; both overloads unwrap in the
			// same way before calling the framework.
			return this._ListControl.GetItemText(ClrUtils.UnwrapObject(item));
		} 
		
		[DispId(549)]
		public void ResetBindings()
		{
			// Forwards to the framework, which re-reads the current DataSource and refreshes the
			// shown items.
			this._ListControl.ResetBindings();
		}

		[DispId(550)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// The proposed size is cast to System.Drawing.Size, and the framework's answer is cast
			// back. The call does not resize the control.
			return (VallaRel.Drawing.Size)this._ListControl.GetPreferredSize((System.Drawing.Size)proposedSize);
		}

		[DispId(551)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// Queues the delegate to run on the thread that owns the handle and returns at once.
			// The framework IAsyncResult is wrapped through ClrUtils.Wrap, and it must later go
			// back to EndInvoke at DispId 560 to collect the result.
			return ClrUtils.Wrap<IAsyncResult>(this._ListControl.BeginInvoke((System.Delegate)method));
		}

		[DispId(552)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// ObjectArray is cast to object[] to become the argument list for the delegate. The
			// number and types of those arguments must match the delegate's parameters, or the
			// framework call fails when it runs.
			return ClrUtils.Wrap<IAsyncResult>(this._ListControl.BeginInvoke((System.Delegate)method, (VCL_OBJECT[])args));
		}

		[DispId(553)]
		public void BringToFront()
		{
			// Moves the control to the front of its siblings' z-order.
			this._ListControl.BringToFront();
		}

		[DispId(554)]
		public VCL_BOOLEAN Contains(Control ctl)
		{
			// True when the given control is a child of this one at any depth. The wrapper is cast
			// to System.Windows.Forms.Control before the check.
			return this._ListControl.Contains((System.Windows.Forms.Control)ctl);
		}

		[DispId(555)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// Returns a new Graphics for the control, converted by cast. The caller owns it and
			// should dispose it, and anything drawn through it is lost at the next Paint.
			return (VallaRel.Drawing.Graphics)this._ListControl.CreateGraphics();
		}

		[DispId(556)]
		public void CreateControl()
		{
			// Forces creation of the control and its handle. Children are created as well when the
			// control is visible.
			this._ListControl.CreateControl();
		}

		[DispId(557)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Starts a drag with this control as the source and blocks until the drag ends. It
			// returns the effect the target performed, and GiveFeedback and QueryContinueDrag fire
			// on this control meanwhile.
			return this._ListControl.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(558)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Same as above for a ClrObject payload; both overloads unwrap before passing the data
			// on.
			return this._ListControl.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		[DispId(559)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// Draws the control into the bitmap within targetBounds. Both arguments are converted
			// by cast to their System.Drawing types first.
			this._ListControl.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}

		[DispId(560)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// Unwraps the IAsyncResult with ClrUtils.UnWrap and waits for the queued delegate if
			// it has not finished. It returns the delegate's result as a raw object.
			return this._ListControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(561)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Same as EndInvoke but hands the result back through AsClrObject.
			return ClrUtils.AsClrObject(this._ListControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		[DispId(562)]
		public Form FindForm()
		{
			// Returns the form that contains the control, converted by cast to the Form wrapper
			// type.
			return (Form)this._ListControl.FindForm();
		}

		[DispId(563)]
		public VCL_BOOLEAN Focus()
		{
			// Returns false when the framework cannot give the control focus, for example while
			// CanFocus is false.
			return this._ListControl.Focus();
		}

		[DispId(564)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// The point is in client coordinates. skipValue lets the lookup pass over invisible,
			// disabled or transparent children.
			return (Control)this._ListControl.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
		}

		[DispId(565)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			// Overload without skip flags; the point is again in client coordinates.
			return (Control)this._ListControl.GetChildAtPoint((System.Drawing.Point)pt);
		}

		[DispId(566)]
		public IContainerControl GetContainerControl()
		{
			// Wrapped through ClrUtils.Wrap<IContainerControl>.
			return ClrUtils.Wrap<IContainerControl>(this._ListControl.GetContainerControl());
		}
		
		[DispId(567)]
		public Control GetNextControl(Control ctl, VCL_BOOLEAN forward)
		{
			// Walks the tab order among this control's children, starting after ctl, forward or
			// backward.
			return (Control)this._ListControl.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}

		[DispId(568)]
		public void Hide()
		{
			// Sets Visible to false.
			this._ListControl.Hide();
		}

		[DispId(569)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			// Invalidates only the given region; the repaint happens later through Paint, not
			// during this call.
			this._ListControl.Invalidate((System.Drawing.Region)region);
		}

		[DispId(570)]
		public void Invalidate(VallaRel.Drawing.Region region, VCL_BOOLEAN invalidateChildren)
		{
			// Same as above; with invalidateChildren true, the children are invalidated as well.
			this._ListControl.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}

		[DispId(571)]
		public void Invalidate()
		{
			// Marks the whole client area invalid. Painting happens later, or at once if Update at
			// DispId 604 follows.
			this._ListControl.Invalidate();
		}

		[DispId(572)]
		public void Invalidate(VCL_BOOLEAN invalidateChildren)
		{
			// Whole area, optionally including the children.
			this._ListControl.Invalidate(invalidateChildren);
		}

		[DispId(573)] 
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			// Invalidates only the given rectangle, which is in client coordinates.
			this._ListControl.Invalidate((System.Drawing.Rectangle)rc);
		}
		
		[DispId(574)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, VCL_BOOLEAN invalidateChildren)
		{
			// Rectangle form that can include the children as well.
			this._ListControl.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}

		[DispId(575)]
		public System.Object Invoke(Delegate method)
		{
			// Runs the delegate on the thread that owns the handle and blocks until it returns.
			// The framework throws InvalidOperationException when no handle exists yet.
			return this._ListControl.Invoke((System.Delegate)method);
		}

		[DispId(576)]
		public ClrObject Invoke_(Delegate method)
		{
			// Same as Invoke, returning the result through AsClrObject.
			return ClrUtils.AsClrObject(this._ListControl.Invoke((System.Delegate)method));
		}

		[DispId(577)]
		public System.Object Invoke(Delegate method, ObjectArray args)
		{
			// The arguments are passed as the object[] cast from ObjectArray.
			return this._ListControl.Invoke((System.Delegate)method, (VCL_OBJECT[])args);
		}

		[DispId(578)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			// ClrObject-returning counterpart of the overload above.
			return ClrUtils.AsClrObject(this._ListControl.Invoke((System.Delegate)method, (VCL_OBJECT[])args));
		}

		[DispId(579)]
		public void PerformLayout()
		{
			// Runs layout at once unless layout is suspended. Raises Layout.
			this._ListControl.PerformLayout();
		}

		[DispId(580)]
		public void PerformLayout(Control affectedControl, VCL_STRING affectedProperty)
		{
			// Passes the affected control and property name to the layout pass, so layout logic
			// can limit its work to what changed.
			this._ListControl.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}

		[DispId(581)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Converts from screen to client coordinates. For example, with the client origin on
			// screen at (100,200), the screen point (150,260) becomes (50,60).
			return (VallaRel.Drawing.Point)this._ListControl.PointToClient((System.Drawing.Point)p);
		}

		[DispId(582)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			// The inverse of PointToClient. With the same origin, the client point (50,60) maps to
			// (150,260) on screen.
			return (VallaRel.Drawing.Point)this._ListControl.PointToScreen((System.Drawing.Point)p);
		}

		[DispId(583)]
		public VCL_BOOLEAN PreProcessMessage(ref Message msg)
		{
			// A ref parameter cannot bind across a conversion, so the wrapper message is first
			// copied into a local framework Message.
			System.Windows.Forms.Message tMsg = (System.Windows.Forms.Message)msg;
			// The framework gets the local copy by ref and may change it.
			VCL_BOOLEAN toret = this._ListControl.PreProcessMessage(ref tMsg);
			// Copies the possibly changed local back into the caller's msg. Without this step,
			// changes the framework makes would not reach the caller.
			msg = (Message)tMsg;
			// True means the framework treated the message as handled.
			return toret;
		}

		[DispId(584)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			// Same copy-in and copy-out scheme as PreProcessMessage, needed for the same reason.
			System.Windows.Forms.Message tMsg = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState toret = this._ListControl.PreProcessControlMessage(ref tMsg);
			// Writes the framework's changes back before returning the state.
			msg = (Message)tMsg;
			// The returned PreProcessControlState says whether the message was processed, is
			// needed or is not needed.
			return toret;
		}

		[DispId(585)]
		public void ResetBackColor()
		{
			// Returns BackColor to inheriting from the parent.
			this._ListControl.ResetBackColor();
		}

		[DispId(586)]
		public void ResetCursor()
		{
			// Returns Cursor to its default or inherited value.
			this._ListControl.ResetCursor();
		}

		[DispId(587)]
		public void ResetFont()
		{
			// Returns Font to inheriting from the parent.
			this._ListControl.ResetFont();
		}

		[DispId(588)]
		public void ResetForeColor()
		{
			// Returns ForeColor to inheriting from the parent.
			this._ListControl.ResetForeColor();
		}

		[DispId(589)]
		public void ResetRightToLeft()
		{
			// Returns RightToLeft to inheriting from the parent.
			this._ListControl.ResetRightToLeft();
		}

		[DispId(590)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			// Converts a screen rectangle to client coordinates; only the location shifts and the
			// size is unchanged.
			return (VallaRel.Drawing.Rectangle)this._ListControl.RectangleToClient((System.Drawing.Rectangle)r);
		}

		[DispId(591)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			// Converts a client rectangle to screen coordinates, keeping its size.
			return (VallaRel.Drawing.Rectangle)this._ListControl.RectangleToScreen((System.Drawing.Rectangle)r);
		}

		[DispId(592)]
		public void Refresh()
		{
			// Invalidates the control and its children and repaints at once, as if
			// Invalidate(true) were followed by Update.
			this._ListControl.Refresh();
		}

		[DispId(593)]
		public void ResetText()
		{
			// Returns Text to its default value.
			this._ListControl.ResetText();
		}

		[DispId(594)]
		public void ResumeLayout()
		{
			// Same as ResumeLayout(true). Calls nest with SuspendLayout, and pending layout runs
			// only when the last suspension is resumed.
			this._ListControl.ResumeLayout();
		}

		[DispId(595)]
		public void ResumeLayout(VCL_BOOLEAN performLayout)
		{
			// With false, the suspension count drops but pending layout is not run.
			this._ListControl.ResumeLayout(performLayout);
		}

		[DispId(596)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			// Scales location and size by the factor, which is cast to System.Drawing.SizeF; for
			// example, (2,1) doubles the widths and leaves the heights unchanged.
			this._ListControl.Scale((System.Drawing.SizeF)factor);
		}

		[DispId(597)]
		public void Select()
		{
			// Activates the control, which on most controls also gives it focus.
			this._ListControl.Select();
		}

		[DispId(598)]
		public VCL_BOOLEAN SelectNextControl(Control ctl, VCL_BOOLEAN forward, VCL_BOOLEAN tabStopOnly, VCL_BOOLEAN nested, VCL_BOOLEAN wrap)
		{
			// Moves through the tab order from ctl. The flags pick the direction, whether only
			// TabStop controls count, whether nested children count and whether the search wraps
			// around. It returns whether a control was activated.
			return this._ListControl.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}

		[DispId(599)]
		public void SendToBack()
		{
			// Moves the control to the back of its siblings' z-order.
			this._ListControl.SendToBack();
		}

		[DispId(600)]
		public void SetBounds(VCL_INTEGER x, VCL_INTEGER y, VCL_INTEGER width, VCL_INTEGER height)
		{
			// Applies all four values at once, raising LocationChanged and SizeChanged as
			// applicable.
			this._ListControl.SetBounds(x, y, width, height);
		}

		[DispId(601)]
		public void SetBounds(VCL_INTEGER x, VCL_INTEGER y, VCL_INTEGER width, VCL_INTEGER height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Only the parts flagged in specified are applied. For example,
			// BoundsSpecified.Location applies x and y and ignores width and height.
			this._ListControl.SetBounds(x, y, width, height, specified);
		}

		[DispId(602)]
		public void Show()
		{
			// Sets Visible to true; a hidden ancestor still keeps the control from showing.
			this._ListControl.Show();
		}

		[DispId(603)]
		public void SuspendLayout()
		{
			// Increments the framework's suspension count so layout requests are deferred. Pair
			// each call with a ResumeLayout.
			this._ListControl.SuspendLayout();
		}

		[DispId(604)]
		public void Update()
		{
			// Paints any invalid area synchronously and does not invalidate anything itself.
			this._ListControl.Update();
		}
		
		[DispId(605)]
		public void ResetImeMode()
		{
			// Returns ImeMode to its default value.
			this._ListControl.ResetImeMode();
		}
		
		[DispId(606)]
		public void Dispose()
		{
			// Disposes the framework control. The wrapper keeps its reference, so later members
			// reach a disposed control.
			this._ListControl.Dispose();
		}
		
		[DispId(607)]
		public override VCL_STRING ToString()
		{
			// Returns the framework control's string form, not a description of the wrapper.
			return this._ListControl.ToString();
		}
		
		[DispId(608)]
		public VCL_OBJECT GetLifetimeService()
		{
			// Forwards the framework control's remoting lifetime service call and returns the raw
			// result.
			return this._ListControl.GetLifetimeService();
		}

		[DispId(609)]
		public ClrObject GetLifetimeService_()
		{
			// Same call, with the result handed back through AsClrObject.
			return ClrUtils.AsClrObject(this._ListControl.GetLifetimeService());
		}

		[DispId(610)]
		public VCL_OBJECT InitializeLifetimeService()
		{
			// Forwards the remoting lifetime initialization and returns the raw result.
			return this._ListControl.InitializeLifetimeService();
		}

		[DispId(611)]
		public ClrObject InitializeLifetimeService_()
		{
			// ClrObject-returning counterpart of InitializeLifetimeService.
			return ClrUtils.AsClrObject(this._ListControl.InitializeLifetimeService());
		}

		[DispId(612)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// Casts the Type argument to System.Type and the framework ObjRef back to the VallaRel
			// remoting type.
			return (VallaRel.Runtime.Remoting.ObjRef)this._ListControl.CreateObjRef((System.Type)requestedType);
		}

		[DispId(613)]
		public override VCL_BOOLEAN Equals(System.Object obj)
		{
			// Compares the wrapped control with whatever UnwrapObject yields for obj. The result
			// is the framework control's own equality, not a comparison of wrapper objects.
			return this._ListControl.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(614)]
		public VCL_BOOLEAN Equals(ClrObject obj)
		{
			// Same comparison for a ClrObject argument.
			return this._ListControl.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(615)]
		public override VCL_INTEGER GetHashCode()
		{
			// Uses the wrapped control's hash, consistent with Equals above, which also compares
			// through the wrapped control.
			return this._ListControl.GetHashCode();
		}

		[DispId(616)]
		public VallaRel.Windows.Forms.Control AsControl()
		{
			// Wraps the same framework control as the broader Control wrapper; no new control is
			// created.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.Control>(this._ListControl);
		}

		[DispId(617)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Same control, viewed through ClrUtils.Wrap as an IComponent.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ListControl);
		}

		[DispId(618)]
		public IDisposable AsIDisposable()
		{
			// Same control, viewed as IDisposable; disposing through it affects the control this
			// wrapper holds.
			return ClrUtils.Wrap<IDisposable>(this._ListControl);
		}

		[DispId(619)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			// Same control, viewed as an IDropTarget.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(this._ListControl);
		}

		[DispId(620)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			// Same control, viewed as ISynchronizeInvoke; its calls reach the same handle thread
			// as Invoke.
			return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._ListControl);
		}

		[DispId(621)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		{
			// Same control, viewed as an IWin32Window.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(this._ListControl);
		}

		[DispId(622)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		{
			// Same control, viewed as an IBindableComponent.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(this._ListControl);
		}

		[DispId(623)]
		public Type GetType()
		{
			// Returns the wrapped control's runtime type. Declared without new, it hides
			// object.GetType only for callers that see this class statically; code holding the
			// wrapper as object still gets the wrapper's own type.
			return (Type)this._ListControl.GetType();
		}

		[DispId(624)]
		public Type GetWrappedType()
		{
			// base.GetType() resolves to object.GetType on this instance, so this returns the
			// runtime type of the wrapper object itself.
			return (Type)base.GetType();
		}

		[DispId(625)]
		public VCL_OBJECT Unwrap()
		{
			// Returns the stored framework control as a raw object, null if the wrapper was built
			// around null.
			return this._ListControl;
		}

		[DispId(626)]
		public IntPtr AsPointer()
		{
			// Returns whatever ClrUtils.AsPointer yields for the wrapped control.
			return ClrUtils.AsPointer(this._ListControl);
		}

		[DispId(627)]
		public ClrObject AsClrObject()
		{
			// Same result as the implicit conversion to ClrObject, but without that conversion's
			// null check on the wrapper.
			return ClrUtils.AsClrObject(this._ListControl);
			}

    }
}
