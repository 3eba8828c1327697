/*
 * Exposes one platform container control to a native host through a wrapper whose properties,
 * event hookups and methods all forward to a single held control. Values cross the boundary
 * through casts and ClrUtils helpers: platform types become host-side counterparts on the way out
 * and are turned back on the way in. Events can be hooked three ways. Typed host handlers go
 * through KeepHandler and TakeHandler. Native function pointers and delegates go through
 * RegisterEventCallBack and UnRegisterEventCallBack. Every one of these calls is given an
 * event-name string and the held control. Dispatch numbers run 0 to 87 for properties, 88 to 513
 * for event hookups in blocks of six, 514 to 587 for forwarded methods, and 588 to 600 for views
 * and unwrapping.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{ 
    /// <summary>
    /// Wraps a platform container control for a native host. Every member carries a fixed dispatch
    /// number the host calls by, so numbers must stay stable and unique when members are added or
    /// reordered.
    /// </summary>
    public class ContainerControl : IClrObject
	{
	    /// <summary>
	    /// The wrapped control; every member forwards to it. It is never reassigned after
	    /// construction.
	    /// </summary>
	    private System.Windows.Forms.ContainerControl _ContainerControl;
		
		/// <summary>
		/// Wraps an existing control without copying it; the wrapper and the caller share the same
		/// instance.
		/// </summary>
		public ContainerControl(System.Windows.Forms.ContainerControl containerControl)
		{
			// No null check is made here. Passing null leaves the field null, and every member of
			// the wrapper then throws NullReferenceException on its first forwarded call.
			_ContainerControl = containerControl;
		}
		
		/// <summary>
		/// Creates and owns a fresh control.
		/// </summary>
		public ContainerControl()
		{
			// The new control has no parent and no window handle yet. The handle appears on first
			// use, for example when Handle at dispatch number 51 is read.
			_ContainerControl = new System.Windows.Forms.ContainerControl();
		}
		
		/// <summary>
		/// Unwraps the scrollable-control wrapper and expects the object inside to be a container
		/// control.
		/// </summary>
		public ContainerControl(ScrollableControl scrollablecontrol) :
			this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ContainerControl>(scrollablecontrol))
		{
		}
		
		/// <summary>
		/// Null maps to null, so a missing control stays missing on the host side instead of
		/// becoming an empty wrapper.
		/// </summary>
		public static implicit operator ContainerControl(System.Windows.Forms.ContainerControl containerControl)
		{
			// Each conversion allocates a new wrapper. Converting the same control twice therefore
			// gives two distinct wrapper objects around one shared control, and a reference
			// comparison between them is false.
			if (containerControl != null)
				return new ContainerControl(containerControl);
			else
			    return null;
		}
		
		/// <summary>
		/// Gives back the same control instance held by the wrapper; null maps to null.
		/// </summary>
		public static implicit operator System.Windows.Forms.ContainerControl(ContainerControl containerControl)
		{
			// Returns the held field itself, so the caller gets the very control that every
			// wrapper of it shares. Changes made through the result show up through all of those
			// wrappers.
			if (containerControl != null)
				return containerControl._ContainerControl;
			else
			    return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast to a container control, so a ClrObject holding any other
		/// type throws here.
		/// </summary>
		public static implicit operator ContainerControl(ClrObject rObject)
		{
			// Like the conversion from the platform type above, each call builds a fresh wrapper,
			// here around whatever UnwrapObject yields once the direct cast succeeds.
			if (rObject != null)
				return new ContainerControl((System.Windows.Forms.ContainerControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
			    return null;
		}
		
		/// <summary>
		/// Null maps to null; otherwise the wrapped control, not this wrapper, is what gets boxed.
		/// </summary>
		public static implicit operator ClrObject(ContainerControl containerControl)
		{
			// Uses the same ClrUtils.AsClrObject call on the held control that AsClrObject at
			// dispatch number 600 makes, so the host gets an equivalent result from either path.
			if (containerControl != null)
				return VallaRel.Common.ClrUtils.AsClrObject(containerControl._ContainerControl);
			else
			    return null;
		}
		
		#region Properties
		/// <summary>
		/// Dispatch numbers 0 to 87 are the properties, one number per property whether it has a
		/// setter or not. This value is the scaling baseline that PerformAutoScale at 514 compares
		/// with CurrentAutoScaleDimensions at 5.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public VallaRel.Drawing.SizeF AutoScaleDimensions
		{
			get
			{
				// Converts between the platform size type and the host-side size type in both
				// directions.
				return (VallaRel.Drawing.SizeF)_ContainerControl.AutoScaleDimensions;
			}
			set
			{
				// Casts in the opposite direction from the getter, so a value read from the getter
				// can be written straight back through this setter.
				_ContainerControl.AutoScaleDimensions = (System.Drawing.SizeF)value;
			}
		}
		
		/// <summary>
		/// Platform enums such as AutoScaleMode cross unchanged in both directions. Only the struct
		/// and class properties in this block need casts.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public System.Windows.Forms.AutoScaleMode AutoScaleMode
		{
			get
			{
				return _ContainerControl.AutoScaleMode;
			}
			set
			{
				_ContainerControl.AutoScaleMode = value;
			}
		}

		/// <summary>
		/// When the value changes, the control raises AutoValidateChanged, which reaches handlers
		/// added through 88, 90 or 92. Validate(bool) at 516 consults this setting when its
		/// argument is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public System.Windows.Forms.AutoValidate AutoValidate
		{
			get
			{
				return _ContainerControl.AutoValidate;
			}
			set
			{
				_ContainerControl.AutoValidate = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public BindingContext BindingContext
		{
			get
			{
				// The cast converts the platform binding context to the host-side wrapper type.
				return (BindingContext)_ContainerControl.BindingContext;
			}
			set
			{
				// The host wrapper is cast back to the platform binding context before it is
				// assigned. The control raises BindingContextChanged, hooked at 124 to 129, when
				// the value changes.
				_ContainerControl.BindingContext = (System.Windows.Forms.BindingContext)value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public Control ActiveControl
		{
			get
			{
				// The getter converts the platform control to its host-side wrapper, and the
				// setter converts it back.
				return (Control)_ContainerControl.ActiveControl;
			}
			set
			{
				// If the control passed in is not contained in this container, the platform setter
				// throws ArgumentException. The child therefore has to be added through Controls
				// at 40 before it can be made active.
				_ContainerControl.ActiveControl = (System.Windows.Forms.Control)value;
			}
		}
		
		/// <summary>
		/// Read-only; holds the scaling value now in effect. With AutoScaleDimensions at 96 by 96
		/// and this at 120 by 120, PerformAutoScale scales by 120/96 = 1.25 in each direction.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions
		{
			get
			{
				return (VallaRel.Drawing.SizeF)_ContainerControl.CurrentAutoScaleDimensions;
			}
		}
		
		/// <summary>
		/// Read-only, with no setter number. Placement is changed through Parent at 64, and
		/// ParentForm then follows from the new parent chain.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public Form ParentForm
		{
			get
			{
				return (Form)_ContainerControl.ParentForm;
			}
		}
		
		/// <summary>
		/// Turning this on lets the control show scroll bars once its content exceeds the client
		/// area. Scroll, hooked at 94 to 99, reports when a scroll bar moves.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool AutoScroll
		{
			get
			{
				return _ContainerControl.AutoScroll;
			}
			set
			{
				_ContainerControl.AutoScroll = value;
			}
		}

		/// <summary>
		/// SetAutoScrollMargin at 520 sets this same value from two integers. Both paths end in the
		/// platform size type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public VallaRel.Drawing.Size AutoScrollMargin
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.AutoScrollMargin;
			}
			set
			{
				_ContainerControl.AutoScrollMargin = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// The platform reports negative offsets once the control is scrolled but expects positive
		/// ones when the value is set. After scrolling 50 pixels down the getter gives Y = -50, and
		/// returning to that spot takes a set with Y = 50.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public VallaRel.Drawing.Point AutoScrollPosition
		{
			get
			{
				return (VallaRel.Drawing.Point)_ContainerControl.AutoScrollPosition;
			}
			set
			{
				_ContainerControl.AutoScrollPosition = (System.Drawing.Point)value;
			}
		}
		
		/// <summary>
		/// When AutoScroll at 7 is on, content smaller than this size still gets scroll bars. A 0
		/// by 0 size leaves the decision to the extents of the child controls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public VallaRel.Drawing.Size AutoScrollMinSize
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.AutoScrollMinSize;
			}
			set
			{
				_ContainerControl.AutoScrollMinSize = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// Read-only. It is the client area shifted by the scroll position, so its location can be
		/// negative while the control is scrolled.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)_ContainerControl.DisplayRectangle;
			}
		}
		
		/// <summary>
		/// Read-only reference. Horizontal scroll settings are changed on the returned object, and
		/// the cast gives the host a view of the platform one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public HScrollProperties HorizontalScroll
		{
			get
			{
				return (HScrollProperties)_ContainerControl.HorizontalScroll;
			}
		}
		
		/// <summary>
		/// Read-only, like HorizontalScroll at 12. Changes to vertical scrolling go through the
		/// returned object rather than through a setter here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public VScrollProperties VerticalScroll
		{
			get
			{
				return (VScrollProperties)_ContainerControl.VerticalScroll;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public ScrollableControl_DockPaddingEdges DockPadding
		{
			get
			{
				// DockPadding is read-only here; its edges are changed through the returned
				// object.
				return (ScrollableControl_DockPaddingEdges)_ContainerControl.DockPadding;
			}
		}
		
		/// <summary>
		/// Read-only. The cast hands the host a wrapper around the accessible object of the
		/// platform control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return (AccessibleObject)_ContainerControl.AccessibilityObject;
			}
		}
		
		/// <summary>
		/// Plain string pass-through with no conversion. Null and empty strings reach the control
		/// as given.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _ContainerControl.AccessibleDefaultActionDescription;
			}
			set
			{
				_ContainerControl.AccessibleDefaultActionDescription = value;
			}
		}
		
		/// <summary>
		/// Strings cross the boundary untouched, so whatever the host sets here is exactly what the
		/// accessible object reports.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public string AccessibleDescription
		{
			get
			{
				return _ContainerControl.AccessibleDescription;
			}
			set
			{
				_ContainerControl.AccessibleDescription = value;
			}
		}
		
		/// <summary>
		/// Read by accessibility clients through AccessibilityObject at 15. It is a plain string in
		/// both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public string AccessibleName
		{
			get
			{
				return _ContainerControl.AccessibleName;
			}
			set
			{
				_ContainerControl.AccessibleName = value;
			}
		}
		
		/// <summary>
		/// Enum pass-through. QueryAccessibilityHelp at 328 to 333 is the event side of these
		/// accessibility members.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return _ContainerControl.AccessibleRole;
			}
			set
			{
				_ContainerControl.AccessibleRole = value;
			}
		}

		/// <summary>
		/// Must be true for the control to receive DragEnter, DragOver and DragDrop, whose hookups
		/// are at 262, 268 and 256.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public bool AllowDrop
		{
			get
			{
				return _ContainerControl.AllowDrop;
			}
			set
			{
				_ContainerControl.AllowDrop = value;
			}
		}
		
		/// <summary>
		/// Anchor and Dock at 46 both drive layout, and setting one resets the other on the
		/// platform control. Choose one of them per control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return _ContainerControl.Anchor;
			}
			set
			{
				_ContainerControl.Anchor = value;
			}
		}
		
		/// <summary>
		/// When the value changes, the control raises AutoSizeChanged, hooked at 100 to 105.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public bool AutoSize
		{
			get
			{
				return _ContainerControl.AutoSize;
			}
			set
			{
				_ContainerControl.AutoSize = value;
			}
		}
		
		/// <summary>
		/// Host and platform Point types convert both ways here, as they do for Location at 59 and
		/// AutoScrollPosition at 9.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get
			{
				return (VallaRel.Drawing.Point)_ContainerControl.AutoScrollOffset;
			}
			set
			{
				_ContainerControl.AutoScrollOffset = (System.Drawing.Point)value;
			}
		}
		
		/// <summary>
		/// Read-only. The cast wraps the layout engine that PerformLayout at 551 and 552 runs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				return (VallaRel.Windows.Forms.Layout.LayoutEngine)_ContainerControl.LayoutEngine;
			}
		}
		
		/// <summary>
		/// Setting a color raises BackColorChanged, hooked at 106. ResetBackColor at 557 returns
		/// the control to the inherited value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_ContainerControl.BackColor;
			}
			set
			{
				_ContainerControl.BackColor = (System.Drawing.Color)value;
			}
		}
		
		/// <summary>
		/// Works together with BackgroundImageLayout at 27, which decides how the image is placed.
		/// Changes raise BackgroundImageChanged at 112.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return (VallaRel.Drawing.Image)_ContainerControl.BackgroundImage;
			}
			set
			{
				_ContainerControl.BackgroundImage = (System.Drawing.Image)value;
			}
		}
		
		/// <summary>
		/// Enum pass-through. Changes raise BackgroundImageLayoutChanged, hooked at 118.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return _ContainerControl.BackgroundImageLayout;
			}
			set
			{
				_ContainerControl.BackgroundImageLayout = value;
			}
		}
		
		/// <summary>
		/// Read-only and derived from other values: Top plus Height. Top 10 with Height 40 gives
		/// 50.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int Bottom
		{
			get
			{
				return _ContainerControl.Bottom;
			}
		}

		/// <summary>
		/// Setting Bounds moves and resizes in one step. LocationChanged at 184 and SizeChanged at
		/// 208 fire for whichever part actually changed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)_ContainerControl.Bounds;
			}
			set
			{
				_ContainerControl.Bounds = (System.Drawing.Rectangle)value;
			}
		}
		
		/// <summary>
		/// Read-only. Focus at 535 returns false while this is false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public bool CanFocus
		{
			get
			{
				return _ContainerControl.CanFocus;
			}
		}
		
		/// <summary>
		/// Read-only. Select at 569 does nothing while this is false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public bool CanSelect
		{
			get
			{
				return _ContainerControl.CanSelect;
			}
		}
		
		/// <summary>
		/// Setting true sends mouse input to this control. Losing capture raises
		/// MouseCaptureChanged, hooked at 400.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public bool Capture
		{
			get
			{
				return _ContainerControl.Capture;
			}
			set
			{
				_ContainerControl.Capture = value;
			}
		}

		/// <summary>
		/// When false, moving focus into this control does not validate the control being left.
		/// Changes raise CausesValidationChanged at 130.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public bool CausesValidation
		{
			get
			{
				return _ContainerControl.CausesValidation;
			}
			set
			{
				_ContainerControl.CausesValidation = value;
			}
		}
		
		/// <summary>
		/// Read-only. The rectangle always starts at 0,0 in client coordinates, and its size
		/// matches ClientSize at 35.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public VallaRel.Drawing.Rectangle ClientRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)_ContainerControl.ClientRectangle;
			}
		}

		/// <summary>
		/// Setting this resizes the whole control so that the inner area reaches the given size.
		/// Borders make Size at 72 larger than this.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public VallaRel.Drawing.Size ClientSize
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.ClientSize;
			}
			set
			{
				_ContainerControl.ClientSize = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// Read-only. It comes from the assembly that defines the type of the control, as
		/// ProductName at 65 and ProductVersion at 66 do.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public string CompanyName
		{
			get
			{
				return _ContainerControl.CompanyName;
			}
		}
		
		/// <summary>
		/// Read-only. It is true when this control or any descendant has focus, while Focused at 48
		/// covers this control alone.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public bool ContainsFocus
		{
			get
			{
				return _ContainerControl.ContainsFocus;
			}
		}
		
		/// <summary>
		/// The setter casts the host-side menu to the platform menu. Changes raise
		/// ContextMenuChanged at 142.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public ContextMenu ContextMenu
		{
			get
			{
				return (ContextMenu)_ContainerControl.ContextMenu;
			}
			set
			{
				_ContainerControl.ContextMenu = (System.Windows.Forms.ContextMenu)value;
			}
		}
		
		/// <summary>
		/// Kept separate from ContextMenu at 38 and has its own change event at 148.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return (ContextMenuStrip)_ContainerControl.ContextMenuStrip;
			}
			set
			{
				_ContainerControl.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
			}
		}
		
		/// <summary>
		/// Read-only reference to the live child list. Adding or removing children through it
		/// raises ControlAdded at 244 and ControlRemoved at 250.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public Control_ControlCollection Controls
		{
			get
			{
				return (Control_ControlCollection)_ContainerControl.Controls;
			}
		}
		
		/// <summary>
		/// Read-only. It turns true once the platform has fully created the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public bool Created
		{
			get
			{
				return _ContainerControl.Created;
			}
		}
		
		/// <summary>
		/// Changes raise CursorChanged at 154. While UseWaitCursor at 80 is true, it overrides this
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public Cursor Cursor
		{
			get
			{
				return (Cursor)_ContainerControl.Cursor;
			}
			set
			{
				_ContainerControl.Cursor = (System.Windows.Forms.Cursor)value;
			}
		}
		
		/// <summary>
		/// Read-only collection. Bindings added to it resolve their data through BindingContext at
		/// 3.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public ControlBindingsCollection DataBindings
		{
			get
			{
				return (ControlBindingsCollection)_ContainerControl.DataBindings;
			}
		}
		
		/// <summary>
		/// Read-only. After Dispose at 578 this is true, and further use of the control can throw
		/// ObjectDisposedException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public bool IsDisposed
		{
			get
			{
				return _ContainerControl.IsDisposed;
			}
		}
		
		/// <summary>
		/// Read-only. It is true while disposal is under way, before IsDisposed at 44 turns true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public bool Disposing
		{
			get
			{
				return _ContainerControl.Disposing;
			}
		}

		/// <summary>
		/// Changes raise DockChanged at 160. See Anchor at 21 for how the two settings reset each
		/// other.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _ContainerControl.Dock;
			}
			set
			{
				_ContainerControl.Dock = value;
			}
		}
		
		/// <summary>
		/// A disabled container also disables its children. Changes raise EnabledChanged at 166.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public bool Enabled
		{
			get
			{
				return _ContainerControl.Enabled;
			}
			set
			{
				_ContainerControl.Enabled = value;
			}
		}
		
		/// <summary>
		/// Read-only. It is true only when this control itself holds focus.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public bool Focused
		{
			get
			{
				return _ContainerControl.Focused;
			}
		}
		
		/// <summary>
		/// The font is inherited from the parent unless set here. ResetFont at 559 restores
		/// inheritance, and changes raise FontChanged at 172.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return (VallaRel.Drawing.Font)_ContainerControl.Font;
			}
			set
			{
				_ContainerControl.Font = (System.Drawing.Font)value;
			}
		}
		
		/// <summary>
		/// Inherited from the parent like Font. ResetForeColor at 560 restores inheritance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)_ContainerControl.ForeColor;
			}
			set
			{
				_ContainerControl.ForeColor = (System.Drawing.Color)value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public IntPtr Handle
		{
			get
			{
				// Reading Handle forces creation of the window handle if none exists yet.
				return (IntPtr)_ContainerControl.Handle;
			}
		}
		
		/// <summary>
		/// Read-only. It reports whether Controls at 40 has any entries.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public bool HasChildren
		{
			get
			{
				return _ContainerControl.HasChildren;
			}
		}
		
		/// <summary>
		/// Setting Height keeps Top fixed, so Bottom at 28 moves by the same amount.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public int Height
		{
			get
			{
				return _ContainerControl.Height;
			}
			set
			{
				_ContainerControl.Height = value;
			}
		}
		
		/// <summary>
		/// Reading this never creates the window handle, unlike Handle at 51. Check it first when a
		/// handle must not be forced into existence.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public bool IsHandleCreated
		{
			get
			{
				return _ContainerControl.IsHandleCreated;
			}
		}
		
		/// <summary>
		/// True when the caller runs on a thread other than the one that created the handle. In
		/// that case Invoke at 547 to 550 or BeginInvoke at 523 and 524 is the way to reach the
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public bool InvokeRequired
		{
			get
			{
				return _ContainerControl.InvokeRequired;
			}
		}
		
		/// <summary>
		/// Boolean pass-through, read and written directly on the platform control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public bool IsAccessible
		{
			get
			{
				return _ContainerControl.IsAccessible;
			}
			set
			{
				_ContainerControl.IsAccessible = value;
			}
		}
		
		/// <summary>
		/// Read-only. It reports whether the window layout is mirrored for right-to-left display.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public bool IsMirrored
		{
			get
			{
				return _ContainerControl.IsMirrored;
			}
		}
		
		/// <summary>
		/// Setting Left keeps Width fixed, so Right at 69 shifts with it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public int Left
		{
			get
			{
				return _ContainerControl.Left;
			}
			set
			{
				_ContainerControl.Left = value;
			}
		}
		
		/// <summary>
		/// Changes raise LocationChanged at 184 and Move at 448.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public VallaRel.Drawing.Point Location
		{
			get
			{
				return (VallaRel.Drawing.Point)_ContainerControl.Location;
			}
			set
			{
				_ContainerControl.Location = (System.Drawing.Point)value;
			}
		}
		
		/// <summary>
		/// Space outside the control that layout engines keep free. Changes raise MarginChanged at
		/// 190.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public Padding Margin
		{
			get
			{
				return (Padding)_ContainerControl.Margin;
			}
			set
			{
				_ContainerControl.Margin = (System.Windows.Forms.Padding)value;
			}
		}
		
		/// <summary>
		/// On the platform control, a size of 0 by 0 means no maximum.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.MaximumSize;
			}
			set
			{
				_ContainerControl.MaximumSize = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// Setting a minimum larger than Size at 72 makes the platform control grow to meet it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.MinimumSize;
			}
			set
			{
				_ContainerControl.MinimumSize = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// Plain string, stored as given, with no uniqueness check among siblings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public string Name
		{
			get
			{
				return _ContainerControl.Name;
			}
			set
			{
				_ContainerControl.Name = value;
			}
		}
		
		/// <summary>
		/// Setting a parent puts the control into the children of that parent and raises
		/// ParentChanged at 496. Setting null detaches it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public Control Parent
		{
			get
			{
				return (Control)_ContainerControl.Parent;
			}
			set
			{
				_ContainerControl.Parent = (System.Windows.Forms.Control)value;
			}
		}
		
		/// <summary>
		/// Read-only string from the assembly of the control type, like CompanyName at 36.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public string ProductName
		{
			get
			{
				return _ContainerControl.ProductName;
			}
		}
		
		/// <summary>
		/// Read-only. It comes from the same assembly as ProductName at 65.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public string ProductVersion
		{
			get
			{
				return _ContainerControl.ProductVersion;
			}
		}
		
		/// <summary>
		/// Read-only. It is true while the platform destroys and re-creates the window handle,
		/// between HandleDestroyed at 292 and HandleCreated at 286.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public bool RecreatingHandle
		{
			get
			{
				return _ContainerControl.RecreatingHandle;
			}
		}
		
		/// <summary>
		/// The window of the control is clipped to this region. Changes raise RegionChanged at 196.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public VallaRel.Drawing.Region Region
		{
			get
			{
				return (VallaRel.Drawing.Region)_ContainerControl.Region;
			}
			set
			{
				_ContainerControl.Region = (System.Drawing.Region)value;
			}
		}
		
		/// <summary>
		/// Read-only and derived from other values: Left plus Width. Left 5 with Width 100 gives
		/// 105.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public int Right
		{
			get
			{
				return _ContainerControl.Right;
			}
		}
		
		/// <summary>
		/// Inherited from the parent like Font. ResetRightToLeft at 561 restores inheritance, and
		/// changes raise RightToLeftChanged at 202.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _ContainerControl.RightToLeft;
			}
			set
			{
				_ContainerControl.RightToLeft = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// Site goes through the generic wrap helpers because it is an interface, not a
				// class with its own conversion.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ContainerControl.Site);
			}
			set
			{
				_ContainerControl.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		
		/// <summary>
		/// Changes raise SizeChanged at 208 and Resize at 460.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.Size;
			}
			set
			{
				_ContainerControl.Size = (System.Drawing.Size)value;
			}
		}
		
		/// <summary>
		/// Changes raise TabIndexChanged at 214. GetNextControl at 539 and SelectNextControl at 570
		/// order siblings by this value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public int TabIndex
		{
			get
			{
				return _ContainerControl.TabIndex;
			}
			set
			{
				_ContainerControl.TabIndex = value;
			}
		}
		
		/// <summary>
		/// Changes raise TabStopChanged at 220. SelectNextControl at 570 skips controls with this
		/// false when its tabStopOnly argument is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public bool TabStop
		{
			get
			{
				return _ContainerControl.TabStop;
			}
			set
			{
				_ContainerControl.TabStop = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public object Tag
		{
			get
			{
				// Tag holds any object as is; Tag_ below stores the unwrapped form of a ClrObject.
				return _ContainerControl.Tag;
			}
			set
			{
				_ContainerControl.Tag = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public ClrObject Tag_
		{
			get
			{
				// Exposes Tag boxed as a ClrObject for hosts that cannot take a raw object.
				return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.Tag);
			}
			set
			{
				// Unwraps before storing so Tag holds the real object rather than the host-side
				// box.
				_ContainerControl.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}
		
		/// <summary>
		/// Changes raise TextChanged at 226. ResetText at 565 sets the text back to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public string Text
		{
			get
			{
				return _ContainerControl.Text;
			}
			set
			{
				_ContainerControl.Text = value;
			}
		}

		/// <summary>
		/// Setting Top keeps Height fixed, so Bottom at 28 moves with it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public int Top
		{
			get
			{
				return _ContainerControl.Top;
			}
			set
			{
				_ContainerControl.Top = value;
			}
		}
		
		/// <summary>
		/// Read-only. The cast wraps whatever top-level control the platform finds up the parent
		/// chain.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public Control TopLevelControl
		{
			get
			{
				return (Control)_ContainerControl.TopLevelControl;
			}
		}
		
		/// <summary>
		/// While this is true, the wait cursor shows over this control and its children regardless
		/// of Cursor at 42.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public bool UseWaitCursor
		{
			get
			{
				return _ContainerControl.UseWaitCursor;
			}
			set
			{
				_ContainerControl.UseWaitCursor = value;
			}
		}
		
		/// <summary>
		/// Show at 574 and Hide at 540 set this same value. Changes raise VisibleChanged at 232.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public bool Visible
		{
			get
			{
				return _ContainerControl.Visible;
			}
			set
			{
				_ContainerControl.Visible = value;
			}
		}
		
		/// <summary>
		/// Setting Width keeps Left fixed, so Right at 69 moves by the change.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public int Width
		{
			get
			{
				return _ContainerControl.Width;
			}
			set
			{
				_ContainerControl.Width = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(83)]
		public IWindowTarget WindowTarget
		{
			get
			{
				// Interface-typed, so it uses the generic wrap helpers in both directions.
				return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_ContainerControl.WindowTarget);
			}
			set
			{
				_ContainerControl.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
			}
		}

		/// <summary>
		/// Read-only. It matches the result of GetPreferredSize at 522 called with an empty
		/// proposed size.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(84)]
		public VallaRel.Drawing.Size PreferredSize
		{
			get
			{
				return (VallaRel.Drawing.Size)_ContainerControl.PreferredSize;
			}
		}
		
		/// <summary>
		/// Space between the edges of the control and its children. Changes raise PaddingChanged at
		/// 310.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(85)]
		public Padding Padding
		{
			get
			{
				return (Padding)_ContainerControl.Padding;
			}
			set
			{
				_ContainerControl.Padding = (System.Windows.Forms.Padding)value;
			}
		}
		
		/// <summary>
		/// Changes raise ImeModeChanged at 502. ResetImeMode at 577 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(86)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get
			{
				return _ContainerControl.ImeMode;
			}
			set
			{
				_ContainerControl.ImeMode = value;
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(87)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Read-only; wrapped through the generic helper since Container is an interface.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ContainerControl.Container);
			}
		}
		#endregion
		#region Methods
		#region Event : AutoValidateChanged
		/// <summary>
		/// Numbers 88 to 93 form the first event block: typed add and remove, then pointer add and
		/// remove, then delegate add and remove. Every later block repeats this order in steps of
		/// six, ending with Disposed at 508 to 513.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(88)]
		public void Add_AutoValidateChanged(EventHandler Event)
		{
			// A null handler is ignored rather than subscribed.
			if (Event != null)
			{
				_ContainerControl.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    // Converts the platform event args to the host-side type before calling
					    // the host handler; the sender is passed through unchanged.
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		/// <summary>
		/// The lambda built below is a new delegate instance, and -= removes nothing when given a
		/// delegate unequal to any subscribed one. Removal therefore rests on what TakeHandler
		/// returns for this event name, control and host handler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(89)]
		public void Remove_AutoValidateChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(90)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callbacks are kept by the shared callback registry, keyed by event name and
			// control, not by this wrapper, so removal needs the same event name string and
			// control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(91)]
		public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
		{
			// Removal by function pointer alone; the host object given at registration is not
			// needed here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(92)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Managed-delegate variant of the native registration; the host object travels with
			// the delegate in the registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unlike the typed remove at 89, no null check guards this call. The delegate goes to
		/// UnRegisterEventCallBack exactly as given.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(93)]
		public void Remove_AutoValidateChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Scroll
		/// <summary>
		/// Numbers 94 to 99 hook Scroll, raised when a scroll bar of this control moves. Its typed
		/// pair uses ScrollEventHandler rather than plain EventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(94)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ContainerControl, Event, new System.Windows.Forms.ScrollEventHandler(
					(object sender, System.Windows.Forms.ScrollEventArgs e) =>
					{
					    // The ScrollEventArgs cast builds the host-side view of the platform
					    // scroll arguments before the host handler runs.
					    Event(sender, (ScrollEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(95)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
			{
				// The "Scroll" name and the control given to TakeHandler must match those given to
				// KeepHandler at 94 for the add and remove to pair up.
				_ContainerControl.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ContainerControl, Event, new System.Windows.Forms.ScrollEventHandler(
					(object sender, System.Windows.Forms.ScrollEventArgs e) =>
					{
					    Event(sender, (ScrollEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(96)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Hands the "Scroll" name, the control, the DelphiObject argument and the pointer to
			// RegisterEventCallBack. No null or zero check is made on either pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(98)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : AutoSizeChanged
		/// <summary>
		/// Numbers 100 to 105 hook AutoSizeChanged, raised when AutoSize at 22 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// TakeHandler receives a fresh lambda of the same shape as the one given to
				// KeepHandler at 100. What -= actually removes is whatever TakeHandler returns.
				_ContainerControl.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(102)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for AutoSizeChanged. Its counterpart at 105 takes the delegate
			// alone, without the DelphiObject argument.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : BackColorChanged
		/// <summary>
		/// Numbers 106 to 111 hook BackColorChanged. The event also fires when an inherited color
		/// changes because the BackColor of the parent changed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(107)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must be given the same "BackColorChanged" string as the add at 106, since both
				// calls identify the event by that literal.
				_ContainerControl.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(108)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(109)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			// Removal by pointer passes the same name and control as the registration at 108, with
			// the function pointer as the only other argument.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(110)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(111)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : BackgroundImageChanged
		/// <summary>
		/// Numbers 112 to 117 hook BackgroundImageChanged, raised when BackgroundImage at 26 is
		/// replaced.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(112)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(113)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the subscription at 112. The null check above means a null handler is
				// neither subscribed nor removed.
				_ContainerControl.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(114)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration for BackgroundImageChanged. Registering the same pointer twice
			// is passed through to RegisterEventCallBack unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(115)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(116)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(117)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : BackgroundImageLayoutChanged
		/// <summary>
		/// Numbers 118 to 123 hook BackgroundImageLayoutChanged, raised when BackgroundImageLayout
		/// at 27 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(118)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(119)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The event name literal here has to stay identical to the one in the add at 118
				// and in the pointer and delegate calls below.
				_ContainerControl.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(120)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(121)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(122)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for BackgroundImageLayoutChanged. UnRegisterEventCallBack at
			// 123 needs the same delegate to drop it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(123)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : BindingContextChanged
		/// <summary>
		/// Numbers 124 to 129 hook BindingContextChanged. It fires when BindingContext at 3 is set,
		/// and also when the context is inherited from a new parent.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(124)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(125)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal relies on TakeHandler returning the delegate that was added at 124 for
				// the same host handler.
				_ContainerControl.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(126)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(127)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			// Drops a native callback for BindingContextChanged by pointer alone, mirroring the
			// pointer add at 126.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(128)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(129)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : CausesValidationChanged
		/// <summary>
		/// Numbers 130 to 135 hook CausesValidationChanged, raised when CausesValidation at 33
		/// changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(130)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(131)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The same host handler that was given to the add at 130 must be passed here for
				// the removal to find its match.
				_ContainerControl.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(132)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(133)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(134)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate variant of the native registration for CausesValidationChanged. There is no
			// null check, unlike the typed add at 130.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(135)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ClientSizeChanged
		/// <summary>
		/// Numbers 136 to 141 hook ClientSizeChanged, raised whenever the inner area changes,
		/// including as a side effect of setting Size at 72 or Bounds at 29.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(136)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(137)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the subscription at 136. The lambda is rebuilt here, so equality of
				// delegates depends on what TakeHandler returns.
				_ContainerControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(138)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration for ClientSizeChanged. The DelphiObject argument is passed
			// along with the pointer, as in every pointer add.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(139)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(140)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(141)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ContextMenuChanged
		/// <summary>
		/// Numbers 142 to 147 hook ContextMenuChanged, raised when ContextMenu at 38 is assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(142)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(143)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal uses the same "ContextMenuChanged" literal and control as the add at
				// 142.
				_ContainerControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(144)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(145)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(146)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ContextMenuChanged. Removal at 147 needs only the
			// delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(147)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ContextMenuStripChanged
		/// <summary>
		/// Numbers 148 to 153 hook ContextMenuStripChanged. It is separate from ContextMenuChanged
		/// at 142 because the two menu properties change independently.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(148)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(149)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 148: same name, same control, same host handler.
				_ContainerControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(150)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(151)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for ContextMenuStripChanged. The name passed here selects which
			// event the pointer is dropped from.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(152)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(153)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : CursorChanged
		/// <summary>
		/// Numbers 154 to 159 hook CursorChanged, raised when Cursor at 42 is set or when an
		/// inherited cursor changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(154)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(155)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 154. A null handler skips both calls because of the check
				// above.
				_ContainerControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(156)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(157)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(158)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for CursorChanged, paired with the delegate remove at 159.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(159)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DockChanged
		/// <summary>
		/// Numbers 160 to 165 hook DockChanged, raised when Dock at 46 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(160)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(161)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal must pass the same host handler as the add at 160, since TakeHandler is
				// given it together with the name and control.
				_ContainerControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(162)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(163)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for DockChanged, matching the registration at 162 by name, control
			// and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(164)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(165)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : EnabledChanged
		/// <summary>
		/// Numbers 166 to 171 hook EnabledChanged. The event also fires on children when this
		/// container's Enabled at 47 changes their effective state.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(166)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(167)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 166. The platform args are cast to the host EventArgs
				// inside the lambda, in the same way as in the add.
				_ContainerControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(168)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(169)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(170)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for EnabledChanged. The DelphiObject argument travels with the
			// delegate into RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(171)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : FontChanged
		/// <summary>
		/// Numbers 172 to 177 hook FontChanged. The event fires for an explicit set of Font at 49
		/// and for changes inherited from the parent.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(172)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(173)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The "FontChanged" literal here must match the add at 172. Renaming one without
				// the other breaks the pairing.
				_ContainerControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(174)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(175)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for FontChanged, mirroring the add at 174.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(176)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(177)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ForeColorChanged
		/// <summary>
		/// Numbers 178 to 183 hook ForeColorChanged, raised when ForeColor at 50 changes, whether
		/// set or inherited.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(178)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(179)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 178. Removal depends on what TakeHandler returns for this
				// handler.
				_ContainerControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(180)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(181)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(182)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ForeColorChanged, undone by the delegate remove at 183.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(183)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : LocationChanged
		/// <summary>
		/// Numbers 184 to 189 hook LocationChanged, raised when Location at 59, Left, Top or Bounds
		/// moves the control. Move at 448 covers the same moves.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(184)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(185)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal passes the same name and control as the add at 184, so the handler kept
				// there can be found again.
				_ContainerControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(186)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(187)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for LocationChanged. No DelphiObject argument is needed, as the
			// pointer add at 186 already supplied it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(188)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(189)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MarginChanged
		/// <summary>
		/// Numbers 190 to 195 hook MarginChanged, raised when Margin at 60 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(190)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(191)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 190. A handler added more than once needs a matching
				// number of removes to clear all its subscriptions.
				_ContainerControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(192)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(193)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(194)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MarginChanged, paired with the remove at 195.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(195)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : RegionChanged
		/// <summary>
		/// Numbers 196 to 201 hook RegionChanged, raised when Region at 68 is assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(196)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(197)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 196 in name, control and host handler.
				_ContainerControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(198)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(199)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for RegionChanged by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(200)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(201)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : RightToLeftChanged
		/// <summary>
		/// Numbers 202 to 207 hook RightToLeftChanged. The event fires when RightToLeft at 70 is
		/// set or inherited differently.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(202)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(203)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 202. The null guard above keeps a null handler from
				// reaching TakeHandler.
				_ContainerControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(204)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(205)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(206)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for RightToLeftChanged. There is no null check, unlike the
			// typed add.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(207)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : SizeChanged
		/// <summary>
		/// Numbers 208 to 213 hook SizeChanged, raised by changes to Size at 72, Width, Height or
		/// Bounds. Resize at 460 fires for the same changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(208)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(209)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal uses the same literal as the add at 208 and rebuilds an equivalent
				// lambda.
				_ContainerControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(210)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(211)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for SizeChanged, mirroring the pointer add at 210.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(212)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(213)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : TabIndexChanged
		/// <summary>
		/// Numbers 214 to 219 hook TabIndexChanged, raised when TabIndex at 73 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(214)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(215)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 214. Only a handler added there can be matched here.
				_ContainerControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(216)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(217)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(218)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for TabIndexChanged, undone at 219.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(219)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : TabStopChanged
		/// <summary>
		/// Numbers 220 to 225 hook TabStopChanged, raised when TabStop at 74 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(220)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(221)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must use the same "TabStopChanged" literal and control as the add at 220.
				_ContainerControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(222)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(223)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for TabStopChanged by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(224)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(225)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : TextChanged
		/// <summary>
		/// Numbers 226 to 231 hook TextChanged, raised when Text at 77 changes, including through
		/// ResetText at 565.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(226)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(227)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 226. Removal rests on TakeHandler returning the delegate
				// that was subscribed.
				_ContainerControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(228)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(229)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(230)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for TextChanged. The DelphiObject argument travels with the
			// delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(231)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : VisibleChanged
		/// <summary>
		/// Numbers 232 to 237 hook VisibleChanged, raised by Visible at 81, Show at 574 and Hide at
		/// 540. It also fires when a parent's visibility changes the control's effective
		/// visibility.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(232)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(233)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 232 in name, control and host handler.
				_ContainerControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(234)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(235)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for VisibleChanged, matching the add at 234.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(236)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(237)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Click
		/// <summary>
		/// Numbers 238 to 243 hook Click. Click carries plain EventArgs here, while MouseClick at
		/// 388 carries the button and position. For a mouse click, the platform raises Click before
		/// MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(238)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(239)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 238. A null handler skips both subscription and removal.
				_ContainerControl.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(240)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(241)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(242)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Click, paired with the delegate remove at 243.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(243)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ControlAdded
		/// <summary>
		/// Numbers 244 to 249 hook ControlAdded, raised when a child joins Controls at 40. The
		/// typed pair uses ControlEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(244)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ContainerControl, Event, new System.Windows.Forms.ControlEventHandler(
					(object sender, System.Windows.Forms.ControlEventArgs e) =>
					{
					    // ControlEventArgs is cast to its host-side form here, so the host handler
					    // receives the host view of the added child.
					    Event(sender, (ControlEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(245)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// The handler type passed to TakeHandler is ControlEventHandler, the same type as
				// the add at 244. Changing one without the other would pair different delegate
				// types.
				_ContainerControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ContainerControl, Event, new System.Windows.Forms.ControlEventHandler(
					(object sender, System.Windows.Forms.ControlEventArgs e) =>
					{
					    Event(sender, (ControlEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(246)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(247)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(248)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ControlAdded. No null check is made before it goes to the
			// registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(249)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ControlRemoved
		/// <summary>
		/// Numbers 250 to 255 hook ControlRemoved, raised when a child leaves Controls at 40,
		/// including when it is moved to another parent.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(250)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ContainerControl, Event, new System.Windows.Forms.ControlEventHandler(
					(object sender, System.Windows.Forms.ControlEventArgs e) =>
					{
					    // The cast converts the platform args describing the removed child before
					    // the host handler runs.
					    Event(sender, (ControlEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(251)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 250, using the same name, control and handler type.
				_ContainerControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ContainerControl, Event, new System.Windows.Forms.ControlEventHandler(
					(object sender, System.Windows.Forms.ControlEventArgs e) =>
					{
					    Event(sender, (ControlEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(252)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(253)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			// Pointer removal for ControlRemoved, matching the pointer add at 252.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(254)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(255)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DragDrop
		/// <summary>
		/// Numbers 256 to 261 hook DragDrop. The event fires only while AllowDrop at 20 is true,
		/// and the typed pair uses the host DragEventHandler_Forms type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(256)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_ContainerControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    // The args cast to DragEventArgs_Forms gives the host handler a view of
					    // the dropped data and the allowed effects.
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(257)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// TakeHandler is typed with the platform DragEventHandler, as KeepHandler is at
				// 256. The two generic arguments have to agree for the pair to match.
				_ContainerControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(258)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(259)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(260)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for DragDrop. It shares the AllowDrop requirement of the typed
			// path, since the control raises the event either way.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(261)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DragEnter
		/// <summary>
		/// Numbers 262 to 267 hook DragEnter, raised once as a drag first crosses into the control
		/// while AllowDrop at 20 is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(262)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_ContainerControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    // Converts the platform drag args for the host handler. The effect the
					    // handler chooses determines whether DragOver and DragDrop follow.
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(263)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 262, using the same name literal and delegate type.
				_ContainerControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(264)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(265)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			// Pointer removal for DragEnter by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(266)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(267)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DragOver
		/// <summary>
		/// Numbers 268 to 273 hook DragOver, raised repeatedly while a drag moves over the control,
		/// so handlers here run often.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(268)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_ContainerControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    // The cast runs on every DragOver, so each call creates a host-side view
					    // of that moment's drag args.
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(269)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 268. Removal depends on what TakeHandler returns.
				_ContainerControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ContainerControl, Event, new System.Windows.Forms.DragEventHandler(
					(object sender, System.Windows.Forms.DragEventArgs e) =>
					{
					    Event(sender, (DragEventArgs_Forms)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(270)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(271)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(272)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for DragOver, undone at 273.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(273)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DragLeave
		/// <summary>
		/// Numbers 274 to 279 hook DragLeave, raised when a drag exits the control or is cancelled.
		/// It carries plain EventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(274)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(275)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 274 in name, control and handler.
				_ContainerControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(276)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(277)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			// Pointer removal for DragLeave, matching the pointer add at 276.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(278)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(279)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : GiveFeedback
		/// <summary>
		/// Numbers 280 to 285 hook GiveFeedback, raised on the drag source during DoDragDrop at 529
		/// or 530 so that it can set the cursor.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(280)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_ContainerControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ContainerControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler(
					(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) =>
					{
					    // The cast to GiveFeedbackEventArgs_Forms gives the host handler the
					    // current effect and the cursor choice.
					    Event(sender, (GiveFeedbackEventArgs_Forms)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(281)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 280, using the platform GiveFeedbackEventHandler type in
				// both calls.
				_ContainerControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ContainerControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler(
					(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) =>
					{
					    Event(sender, (GiveFeedbackEventArgs_Forms)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(282)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(283)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(284)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for GiveFeedback. It fires only on the control that started
			// the drag.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(285)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : HandleCreated
		/// <summary>
		/// Numbers 286 to 291 hook HandleCreated, raised each time a window handle is made,
		/// including after re-creation while RecreatingHandle at 67 is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(286)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(287)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 286. Because of the null guard, removing null has no
				// effect.
				_ContainerControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(288)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(289)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			// Pointer removal for HandleCreated by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(290)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(291)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : HandleDestroyed
		/// <summary>
		/// Numbers 292 to 297 hook HandleDestroyed. The event fires before a handle goes away, both
		/// on disposal and during re-creation.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(292)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(293)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 292.
				_ContainerControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(294)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(295)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(296)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for HandleDestroyed. If the control is being disposed,
			// Disposed at 508 follows.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(297)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : HelpRequested
		/// <summary>
		/// Numbers 298 to 303 hook HelpRequested, raised when the user asks for help, for example
		/// by pressing F1, on this control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(298)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ContainerControl, Event, new System.Windows.Forms.HelpEventHandler(
					(object sender, System.Windows.Forms.HelpEventArgs hlpevent) =>
					{
					    // The lambda parameter is named hlpevent, as in the platform delegate. The
					    // name has no effect on dispatch, and the args are cast to HelpEventArgs.
					    Event(sender, (HelpEventArgs)hlpevent);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(299)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 298. The lambda here also uses hlpevent and the same cast.
				_ContainerControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ContainerControl, Event, new System.Windows.Forms.HelpEventHandler(
					(object sender, System.Windows.Forms.HelpEventArgs hlpevent) =>
					{
					    Event(sender, (HelpEventArgs)hlpevent);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(300)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(301)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			// Pointer removal for HelpRequested, mirroring the add at 300.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(302)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(303)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Invalidated
		/// <summary>
		/// Numbers 304 to 309 hook Invalidated, raised by Invalidate at 541 to 546 when part of the
		/// control is marked for repainting.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(304)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ContainerControl, Event, new System.Windows.Forms.InvalidateEventHandler(
					(object sender, System.Windows.Forms.InvalidateEventArgs e) =>
					{
					    // InvalidateEventArgs is cast so that the host handler sees the
					    // invalidated rectangle.
					    Event(sender, (InvalidateEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(305)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 304, using the same handler type and name.
				_ContainerControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ContainerControl, Event, new System.Windows.Forms.InvalidateEventHandler(
					(object sender, System.Windows.Forms.InvalidateEventArgs e) =>
					{
					    Event(sender, (InvalidateEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(306)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(307)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(308)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Invalidated, undone at 309.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(309)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : PaddingChanged
		/// <summary>
		/// Numbers 310 to 315 hook PaddingChanged, raised when Padding at 85 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(310)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(311)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 310 in name, control and handler.
				_ContainerControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(312)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(313)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for PaddingChanged by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(314)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(315)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Paint
		/// <summary>
		/// Numbers 316 to 321 hook Paint. The Graphics inside the args is valid only while the
		/// handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(316)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ContainerControl, Event, new System.Windows.Forms.PaintEventHandler(
					(object sender, System.Windows.Forms.PaintEventArgs e) =>
					{
					    // The PaintEventArgs cast wraps the platform args for this single paint.
					    // The host must not keep the Graphics inside it after the call returns.
					    Event(sender, (PaintEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(317)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 316, using PaintEventHandler in both calls.
				_ContainerControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ContainerControl, Event, new System.Windows.Forms.PaintEventHandler(
					(object sender, System.Windows.Forms.PaintEventArgs e) =>
					{
					    Event(sender, (PaintEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(318)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(319)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(320)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Paint. The same rule on the lifetime of the Graphics
			// object applies to callbacks registered this way.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(321)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : QueryContinueDrag
		/// <summary>
		/// Numbers 322 to 327 hook QueryContinueDrag, raised on the drag source during DoDragDrop
		/// at 529 or 530 to decide whether to continue, drop or cancel.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(322)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_ContainerControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ContainerControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
					(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) =>
					{
					    // The args are cast to QueryContinueDragEventArgs_Forms, which gives the
					    // host the key state and the escape flag.
					    Event(sender, (QueryContinueDragEventArgs_Forms)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(323)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 322, using the platform QueryContinueDragEventHandler type
				// in both calls.
				_ContainerControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ContainerControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
					(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) =>
					{
					    Event(sender, (QueryContinueDragEventArgs_Forms)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(324)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(325)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			// Pointer removal for QueryContinueDrag, mirroring the pointer add at 324.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(326)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(327)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : QueryAccessibilityHelp
		/// <summary>
		/// Numbers 328 to 333 hook QueryAccessibilityHelp, raised when an accessibility client asks
		/// for help text about this control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(328)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ContainerControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
					(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) =>
					{
					    // The cast gives the host handler a view of the help fields it can fill
					    // in.
					    Event(sender, (QueryAccessibilityHelpEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(329)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 328 in name, control and handler type.
				_ContainerControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ContainerControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
					(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) =>
					{
					    Event(sender, (QueryAccessibilityHelpEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(330)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(331)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(332)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for QueryAccessibilityHelp, undone at 333.
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(333)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : DoubleClick
		/// <summary>
		/// Numbers 334 to 339 hook DoubleClick, which carries plain EventArgs. MouseDoubleClick at
		/// 394 carries the button and position.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(334)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(335)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 334. Removal relies on TakeHandler returning the delegate
				// that was subscribed.
				_ContainerControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(336)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(337)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			// Pointer removal for DoubleClick by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(338)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(339)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Enter
		/// <summary>
		/// Numbers 340 to 345 hook Enter. When focus moves by keyboard, Enter comes before GotFocus
		/// at 346.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(340)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(341)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 340, using the same literal and control.
				_ContainerControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(342)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(343)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(344)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Enter, paired with the remove at 345.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(345)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : GotFocus
		/// <summary>
		/// Numbers 346 to 351 hook GotFocus. This lower-level focus event follows Enter at 340 when
		/// focus arrives.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(346)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(347)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 346.
				_ContainerControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(348)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(349)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			// Pointer removal for GotFocus, mirroring the pointer add at 348.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(350)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(351)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : KeyDown
		/// <summary>
		/// Numbers 352 to 357 hook KeyDown. On a keystroke the platform raises PreviewKeyDown at
		/// 454, then KeyDown, then KeyPress at 358 for character keys, then KeyUp at 364.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(352)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ContainerControl, Event, new System.Windows.Forms.KeyEventHandler(
					(object sender, System.Windows.Forms.KeyEventArgs e) =>
					{
					    // KeyEventArgs is cast to the host type before the handler runs, so the
					    // host reads the key data from that converted object.
					    Event(sender, (KeyEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(353)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 352, using KeyEventHandler in both calls.
				_ContainerControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ContainerControl, Event, new System.Windows.Forms.KeyEventHandler(
					(object sender, System.Windows.Forms.KeyEventArgs e) =>
					{
					    Event(sender, (KeyEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(354)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(355)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(356)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for KeyDown, undone at 357.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(357)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : KeyPress
		/// <summary>
		/// Numbers 358 to 363 hook KeyPress. It is raised only for keys that produce a character,
		/// after KeyDown at 352.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(358)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ContainerControl, Event, new System.Windows.Forms.KeyPressEventHandler(
					(object sender, System.Windows.Forms.KeyPressEventArgs e) =>
					{
					    // The KeyPressEventArgs cast gives the host the character typed.
					    Event(sender, (KeyPressEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(359)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 358 in name and handler type.
				_ContainerControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ContainerControl, Event, new System.Windows.Forms.KeyPressEventHandler(
					(object sender, System.Windows.Forms.KeyPressEventArgs e) =>
					{
					    Event(sender, (KeyPressEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(360)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(361)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			// Pointer removal for KeyPress by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(362)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(363)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : KeyUp
		/// <summary>
		/// Numbers 364 to 369 hook KeyUp, the last of the key events for one keystroke.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(364)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ContainerControl, Event, new System.Windows.Forms.KeyEventHandler(
					(object sender, System.Windows.Forms.KeyEventArgs e) =>
					{
					    // Uses the same KeyEventArgs cast as KeyDown at 352.
					    Event(sender, (KeyEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(365)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 364.
				_ContainerControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ContainerControl, Event, new System.Windows.Forms.KeyEventHandler(
					(object sender, System.Windows.Forms.KeyEventArgs e) =>
					{
					    Event(sender, (KeyEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(366)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(367)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(368)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for KeyUp, paired with the remove at 369.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(369)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Layout
		/// <summary>
		/// Numbers 370 to 375 hook Layout. It is raised when PerformLayout at 551 or 552 runs, and
		/// when ResumeLayout at 566 or 567 triggers a pending layout.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(370)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ContainerControl, Event, new System.Windows.Forms.LayoutEventHandler(
					(object sender, System.Windows.Forms.LayoutEventArgs e) =>
					{
					    // LayoutEventArgs is cast so that the host sees which control and property
					    // caused the layout.
					    Event(sender, (LayoutEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(371)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 370, using LayoutEventHandler in both calls.
				_ContainerControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ContainerControl, Event, new System.Windows.Forms.LayoutEventHandler(
					(object sender, System.Windows.Forms.LayoutEventArgs e) =>
					{
					    Event(sender, (LayoutEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(372)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(373)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(374)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Layout. It fires while layout is not suspended by
			// SuspendLayout at 575.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(375)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Leave
		/// <summary>
		/// Numbers 376 to 381 hook Leave. When focus moves away by keyboard, Leave comes first,
		/// then Validating at 484, Validated at 490 and LostFocus at 382.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(376)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(377)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 376 in name, control and handler.
				_ContainerControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(378)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(379)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			// Pointer removal for Leave, mirroring the pointer add at 378.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(380)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(381)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : LostFocus
		/// <summary>
		/// Numbers 382 to 387 hook LostFocus. With a keyboard focus change it comes after the
		/// validation events.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(382)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(383)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 382.
				_ContainerControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(384)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(385)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(386)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for LostFocus, undone at 387.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(387)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseClick
		/// <summary>
		/// Numbers 388 to 393 hook MouseClick, which carries MouseEventArgs with the button and
		/// position, unlike Click at 238.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(388)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // The MouseEventArgs cast gives the host the click position in client
					    // coordinates and the button used.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(389)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 388, using MouseEventHandler in both calls.
				_ContainerControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(390)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(391)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			// Pointer removal for MouseClick by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(392)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(393)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseDoubleClick
		/// <summary>
		/// Numbers 394 to 399 hook MouseDoubleClick, the mouse-args companion of DoubleClick at
		/// 334.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(394)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // Uses the same MouseEventArgs cast as MouseClick at 388.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(395)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 394.
				_ContainerControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(396)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(397)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(398)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MouseDoubleClick, paired with the remove at 399.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(399)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseCaptureChanged
		/// <summary>
		/// Numbers 400 to 405 hook MouseCaptureChanged, raised when Capture at 32 is lost. It
		/// carries plain EventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(400)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(401)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 400, using the same literal and control.
				_ContainerControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(402)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(403)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for MouseCaptureChanged, mirroring the add at 402.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(404)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(405)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseDown
		/// <summary>
		/// Numbers 406 to 411 hook MouseDown, which starts a press. MouseUp at 436 ends it,
		/// followed by Click and MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(406)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // The cast gives the host the pressed button, the position and the click
					    // count.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(407)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 406.
				_ContainerControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(408)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(409)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(410)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MouseDown, undone at 411.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(411)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseEnter
		/// <summary>
		/// Numbers 412 to 417 hook MouseEnter, raised when the pointer first moves over the
		/// control. It carries plain EventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(412)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(413)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 412 in name and handler.
				_ContainerControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(414)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(415)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			// Pointer removal for MouseEnter by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(416)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(417)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseLeave
		/// <summary>
		/// Numbers 418 to 423 hook MouseLeave, the counterpart of MouseEnter at 412.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(418)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(419)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 418.
				_ContainerControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(420)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(421)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(422)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MouseLeave, paired with the remove at 423.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(423)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseHover
		/// <summary>
		/// Numbers 424 to 429 hook MouseHover, raised when the pointer rests over the control for a
		/// short time after entering.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(424)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(425)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 424.
				_ContainerControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(426)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(427)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			// Pointer removal for MouseHover, mirroring the pointer add at 426.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(428)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(429)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseMove
		/// <summary>
		/// Numbers 430 to 435 hook MouseMove. It fires for every pointer move over the control, so
		/// the conversion below runs at a high rate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(430)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // A new host-side args object comes from this cast on every move.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(431)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 430, using MouseEventHandler in both calls.
				_ContainerControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(432)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(433)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(434)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MouseMove, undone at 435.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(435)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseUp
		/// <summary>
		/// Numbers 436 to 441 hook MouseUp, which ends a press started by MouseDown at 406.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(436)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // Uses the same MouseEventArgs cast as MouseDown.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(437)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 436.
				_ContainerControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(438)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(439)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			// Pointer removal for MouseUp by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(440)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(441)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : MouseWheel
		/// <summary>
		/// Numbers 442 to 447 hook MouseWheel. The Delta in its args is a multiple of 120 per notch
		/// on a standard wheel, so one notch up gives 120 and two notches down give -240.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(442)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    // The cast passes Delta through to the host inside the converted
					    // MouseEventArgs.
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(443)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 442.
				_ContainerControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ContainerControl, Event, new System.Windows.Forms.MouseEventHandler(
					(object sender, System.Windows.Forms.MouseEventArgs e) =>
					{
					    Event(sender, (MouseEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(444)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(445)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(446)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for MouseWheel, paired with the remove at 447.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(447)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Move
		/// <summary>
		/// Numbers 448 to 453 hook Move, raised for the same position changes as LocationChanged at
		/// 184.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(448)]
		public void Add_Move(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(449)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 448 in name and handler.
				_ContainerControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(450)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(451)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			// Pointer removal for Move, mirroring the pointer add at 450.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(452)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(453)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : PreviewKeyDown
		/// <summary>
		/// Numbers 454 to 459 hook PreviewKeyDown, the first key event, which comes before KeyDown
		/// at 352.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(454)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ContainerControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler(
					(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
					{
					    // PreviewKeyDownEventArgs is cast for the host. Through it the handler can
					    // mark a key as an input key before KeyDown runs.
					    Event(sender, (PreviewKeyDownEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(455)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 454, using PreviewKeyDownEventHandler in both calls.
				_ContainerControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ContainerControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler(
					(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
					{
					    Event(sender, (PreviewKeyDownEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(456)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(457)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(458)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewKeyDown, undone at 459.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(459)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Resize
		/// <summary>
		/// Numbers 460 to 465 hook Resize, raised for the same size changes as SizeChanged at 208.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(460)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(461)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 460.
				_ContainerControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(462)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(463)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			// Pointer removal for Resize by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(464)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(465)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ChangeUICues
		/// <summary>
		/// Numbers 466 to 471 hook ChangeUICues, raised when the display of focus or keyboard cues
		/// changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(466)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ContainerControl, Event, new System.Windows.Forms.UICuesEventHandler(
					(object sender, System.Windows.Forms.UICuesEventArgs e) =>
					{
					    // UICuesEventArgs is cast so that the host sees which cues changed.
					    Event(sender, (UICuesEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(467)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 466, using UICuesEventHandler in both calls.
				_ContainerControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ContainerControl, Event, new System.Windows.Forms.UICuesEventHandler(
					(object sender, System.Windows.Forms.UICuesEventArgs e) =>
					{
					    Event(sender, (UICuesEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(468)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(469)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(470)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ChangeUICues, paired with the remove at 471.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(471)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : StyleChanged
		/// <summary>
		/// Numbers 472 to 477 hook StyleChanged, raised when the control's style flags change.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(472)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(473)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 472.
				_ContainerControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(474)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(475)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for StyleChanged, mirroring the add at 474.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(476)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(477)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : SystemColorsChanged
		/// <summary>
		/// Numbers 478 to 483 hook SystemColorsChanged, raised when the system color scheme changes
		/// while the control exists.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(478)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(479)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 478.
				_ContainerControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(480)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(481)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(482)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for SystemColorsChanged, undone at 483.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(483)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Validating
		/// <summary>
		/// Numbers 484 to 489 hook Validating. A handler cancels through its args, which keeps
		/// focus in place and makes Validate at 515 or 516 return false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(484)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ContainerControl, Event, new System.ComponentModel.CancelEventHandler(
					(object sender, System.ComponentModel.CancelEventArgs e) =>
					{
					    // The platform CancelEventArgs is cast to the VallaRel.ComponentModel
					    // type, the form in which the host handler sees the Cancel flag.
					    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(485)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 484, using the System.ComponentModel handler type in both
				// calls.
				_ContainerControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ContainerControl, Event, new System.ComponentModel.CancelEventHandler(
					(object sender, System.ComponentModel.CancelEventArgs e) =>
					{
					    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(486)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(487)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			// Pointer removal for Validating by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(488)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(489)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Validated
		/// <summary>
		/// Numbers 490 to 495 hook Validated, raised after Validating at 484 completes without
		/// being cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(490)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(491)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 490.
				_ContainerControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(492)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(493)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(494)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for Validated, paired with the remove at 495.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(495)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ParentChanged
		/// <summary>
		/// Numbers 496 to 501 hook ParentChanged, raised when Parent at 64 changes, including when
		/// the control is added to or removed from a Controls collection.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(496)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(497)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 496.
				_ContainerControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(498)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(499)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for ParentChanged, mirroring the pointer add at 498.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(500)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(501)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : ImeModeChanged
		/// <summary>
		/// Numbers 502 to 507 hook ImeModeChanged, raised when ImeMode at 86 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(502)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(503)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Must mirror the add at 502.
				_ContainerControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(504)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(505)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(506)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ImeModeChanged, undone at 507.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(507)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_ContainerControl, ADelegate);
		}
		#endregion

		#region Event : Disposed
		/// <summary>
		/// Numbers 508 to 513 hook Disposed, the last event block. It fires when Dispose at 578
		/// runs on the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(508)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_ContainerControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(509)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// Pairs with the add at 508. Removal after disposal still goes through TakeHandler
				// with the same name and control.
				_ContainerControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ContainerControl, Event, new System.EventHandler(
					(object sender, System.EventArgs e) =>
					{
					    Event(sender, (EventArgs)e);
					}
				));
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(510)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ContainerControl, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(511)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			// Pointer removal for Disposed by name, control and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_ContainerControl, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(512)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ContainerControl, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(513)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			// Last event hookup. Dispatch number 514 begins the block of forwarded methods.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_ContainerControl, ADelegate);
		}
		#endregion

		/// <summary>
		/// Runs the platform scaling pass now, using the ratio of CurrentAutoScaleDimensions at 5
		/// to AutoScaleDimensions at 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(514)]
		public void PerformAutoScale()
		{
			_ContainerControl.PerformAutoScale();
		}
		
		/// <summary>
		/// Validates the control that focus is leaving. It returns false when a Validating handler
		/// hooked at 484 to 489 cancels.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(515)]
		public bool Validate()
		{
		    return _ContainerControl.Validate();
		}
		
		/// <summary>
		/// With true, the AutoValidate setting at 2 decides whether validation runs at all. With
		/// false, validation runs regardless.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(516)]
		public bool Validate(bool checkAutoValidate)
		{
		    return _ContainerControl.Validate(checkAutoValidate);
		}
		
		/// <summary>
		/// Validates every child that needs it. The result is false if any Validating handler
		/// cancels.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(517)]
		public bool ValidateChildren()
		{
		    return _ContainerControl.ValidateChildren();
		}
		
		/// <summary>
		/// Same as the overload at 517, but the constraints flags restrict which children are
		/// validated, for example only enabled or only visible ones.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(518)]
		public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
		{
		    return _ContainerControl.ValidateChildren(validationConstraints);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(519)]
		public void ScrollControlIntoView(Control activeControl)
		{
			// The host-side Control argument is converted implicitly to the platform control at
			// this call. Scrolling happens only when AutoScroll at 7 is on.
			_ContainerControl.ScrollControlIntoView(activeControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(520)]
		public void SetAutoScrollMargin(System.Int32 x, System.Int32 y)
		{
			// Sets the same value as AutoScrollMargin at 8 from two integers. For example, (10,
			// 20) gives width 10 and height 20.
			_ContainerControl.SetAutoScrollMargin(x, y);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(521)]
		public void ResetBindings()
		{
			// Forwards to the platform reset of bindings on this container.
			_ContainerControl.ResetBindings();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(522)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// The host size is converted implicitly on the way in and cast back on the way out. An
			// empty proposed size gives the same result as PreferredSize at 84.
			return (VallaRel.Drawing.Size)_ContainerControl.GetPreferredSize(proposedSize);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(523)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The async result is wrapped so the host can hand it back to EndInvoke later.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ContainerControl.BeginInvoke(method));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(524)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The host-side array is converted to object[] before being passed as the call
			// arguments.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ContainerControl.BeginInvoke(method, (object[])args));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(525)]
		public void BringToFront()
		{
			// Moves the control to the front of its siblings' z-order.
			_ContainerControl.BringToFront();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(526)]
		public System.Boolean Contains(Control ctl)
		{
		    // The host Control is converted implicitly. The result is true for any descendant, not
		    // only direct children.
		    return _ContainerControl.Contains(ctl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(527)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// The platform Graphics made here holds native resources. The host should dispose the
			// wrapped result when it has finished with it.
			return (VallaRel.Drawing.Graphics)_ContainerControl.CreateGraphics();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(528)]
		public void CreateControl()
		{
			// Forces the platform to finish creating the control, after which Created at 41 can
			// read true.
			_ContainerControl.CreateControl();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(529)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
		    // Unwraps the data first so a host-side wrapper is not what gets dragged.
		    return _ContainerControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(530)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
		    // Same as the object overload at 529. The ClrObject is unwrapped first so that the
		    // platform receives the real data.
		    return _ContainerControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(531)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// Both host-side arguments are converted implicitly at the call. The target bitmap has
			// to be large enough for targetBounds.
			_ContainerControl.DrawToBitmap(bitmap, targetBounds);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(532)]
		public System.Object EndInvoke(IAsyncResult asyncResult)
		{
		    // The host passes the wrapped async result; it is unwrapped back to the platform one
		    // that BeginInvoke produced.
		    return _ContainerControl.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(533)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
		    // Same as EndInvoke, but the result is boxed as a ClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(534)]
		public Form FindForm()
		{
			// Walks up the parent chain to the nearest form. The cast hands the host a wrapper for
			// it.
			return (Form)_ContainerControl.FindForm();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(535)]
		public System.Boolean Focus()
		{
		    // Returns false when CanFocus at 30 is false. Otherwise it asks the platform to move
		    // focus here.
		    return _ContainerControl.Focus();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(536)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// The point is in client coordinates. skipValue filters out hidden, disabled or
			// transparent children before the platform picks one.
			return (Control)_ContainerControl.GetChildAtPoint(pt, skipValue);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(537)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			// Same lookup as the overload at 536, with the platform default for which children to
			// skip.
			return (Control)_ContainerControl.GetChildAtPoint(pt);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(538)]
		public IContainerControl GetContainerControl()
		{
		    // The interface result is wrapped with the generic helper, as Site at 71 is.
		    return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_ContainerControl.GetContainerControl());
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(539)]
		public Control GetNextControl(Control ctl, System.Boolean forward)
		{
			// Follows the tab order from ctl, forward or backward, and the cast wraps the control
			// it finds.
			return (Control)_ContainerControl.GetNextControl(ctl, forward);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(540)]
		public void Hide()
		{
			// Equivalent to setting Visible at 81 to false. VisibleChanged at 232 follows.
			_ContainerControl.Hide();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(541)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			// Marks the region for repainting and raises Invalidated at 304. Painting happens
			// later, unless Update at 576 forces it.
			_ContainerControl.Invalidate(region);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(542)]
		public void Invalidate(VallaRel.Drawing.Region region, System.Boolean invalidateChildren)
		{
			// Like the overload at 541, with invalidateChildren also marking child controls.
			_ContainerControl.Invalidate(region, invalidateChildren);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(543)]
		public void Invalidate()
		{
			// Marks the whole client area, without children.
			_ContainerControl.Invalidate();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(544)]
		public void Invalidate(System.Boolean invalidateChildren)
		{
			// Marks the whole client area, and also the children when the argument is true.
			_ContainerControl.Invalidate(invalidateChildren);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(545)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			// Marks one rectangle given in client coordinates.
			_ContainerControl.Invalidate(rc);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(546)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, System.Boolean invalidateChildren)
		{
			// Rectangle form with the children flag, matching the region form at 542.
			_ContainerControl.Invalidate(rc, invalidateChildren);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(547)]
		public System.Object Invoke(Delegate method)
		{
		    // Blocks until the delegate has run on the thread that owns the handle. The return
		    // value comes back as a raw object.
		    return _ContainerControl.Invoke(method);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(548)]
		public ClrObject Invoke_(Delegate method)
		{
		    // Same as Invoke, but the return value is boxed as a ClrObject for hosts that need it.
		    return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.Invoke(method));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(549)]
		public System.Object Invoke(Delegate method, ObjectArray args)
		{
		    // The argument array is converted to object[] before the call.
		    return _ContainerControl.Invoke(method, (object[])args);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(550)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
		    // Same as Invoke at 549, with the result wrapped by AsClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.Invoke(method, (object[])args));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(551)]
		public void PerformLayout()
		{
			// Runs layout now. The platform raises Layout, hooked at 370, when layout is not
			// suspended.
			_ContainerControl.PerformLayout();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(552)]
		public void PerformLayout(Control affectedControl, System.String affectedProperty)
		{
			// The host control is converted implicitly. The property name is passed through as a
			// hint to the layout engine.
			_ContainerControl.PerformLayout(affectedControl, affectedProperty);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(553)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Converts a screen point to client coordinates. With the client origin at screen
			// (100, 200), the screen point (150, 260) becomes (50, 60).
			return (VallaRel.Drawing.Point)_ContainerControl.PointToClient(p);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(554)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			// The inverse of PointToClient at 553. With the same origin, client (50, 60) becomes
			// screen (150, 260).
			return (VallaRel.Drawing.Point)_ContainerControl.PointToScreen(p);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(555)]
		public System.Boolean PreProcessMessage(ref Message msg)
		{
		    // The control's method takes a ref to the platform message type, so the host's message
		    // is copied into a local of that type, passed by ref, and the possibly changed value
		    // is converted back into the caller's ref before the result is returned.
		    System.Windows.Forms.Message msgTemp0 = msg;
		    bool ret = _ContainerControl.PreProcessMessage(ref msgTemp0);
		    msg = (Message)msgTemp0;
		    return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(556)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
		    // Same copy-in, copy-out pattern as PreProcessMessage, so changes the control makes to
		    // the message reach the host.
		    System.Windows.Forms.Message msgTemp0 = msg;
		    System.Windows.Forms.PreProcessControlState ret = _ContainerControl.PreProcessControlMessage(ref msgTemp0);
		    msg = (Message)msgTemp0;
		    return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(557)]
		public void ResetBackColor()
		{
			// Clears an explicitly set color so the control inherits again from its parent.
			_ContainerControl.ResetBackColor();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(558)]
		public void ResetCursor()
		{
			// Clears an explicitly set cursor. CursorChanged at 154 fires if the effective cursor
			// changes.
			_ContainerControl.ResetCursor();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(559)]
		public void ResetFont()
		{
			// Clears an explicitly set font so it is inherited from the parent again.
			_ContainerControl.ResetFont();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(560)]
		public void ResetForeColor()
		{
			// Clears an explicitly set foreground color, as ResetBackColor at 557 does for the
			// background.
			_ContainerControl.ResetForeColor();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(561)]
		public void ResetRightToLeft()
		{
			// Clears an explicitly set RightToLeft so the value is inherited again.
			_ContainerControl.ResetRightToLeft();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(562)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			// Converts a screen rectangle to client coordinates, shifting its location as
			// PointToClient at 553 shifts a point.
			return (VallaRel.Drawing.Rectangle)_ContainerControl.RectangleToClient(r);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(563)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			// The inverse of RectangleToClient at 562.
			return (VallaRel.Drawing.Rectangle)_ContainerControl.RectangleToScreen(r);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(564)]
		public void Refresh()
		{
			// Invalidates the control and its children, then paints at once instead of waiting.
			_ContainerControl.Refresh();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(565)]
		public void ResetText()
		{
			// Sets Text at 77 back to its default value.
			_ContainerControl.ResetText();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(566)]
		public void ResumeLayout()
		{
			// Ends one SuspendLayout at 575 and runs any layout that is pending.
			_ContainerControl.ResumeLayout();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(567)]
		public void ResumeLayout(System.Boolean performLayout)
		{
			// With false, ends the suspension without running layout now. The next layout request
			// then applies the changes.
			_ContainerControl.ResumeLayout(performLayout);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(568)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			// Scales size and location by the factor. For example, 1.5 by 1.5 turns a 100 by 40
			// control into 150 by 60.
			_ContainerControl.Scale(factor);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(569)]
		public void Select()
		{
			// Activates the control when CanSelect at 31 is true.
			_ContainerControl.Select();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(570)]
		public System.Boolean SelectNextControl(Control ctl, System.Boolean forward, System.Boolean tabStopOnly, System.Boolean nested, System.Boolean wrap)
		{
		    // Moves selection from ctl to the next control in tab order. The flags restrict the
		    // search to tab stops, allow nested children and allow wrap-around, and the result is
		    // false when nothing was selected.
		    return _ContainerControl.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(571)]
		public void SendToBack()
		{
			// Moves the control to the back of its siblings' z-order, the opposite of BringToFront
			// at 525.
			_ContainerControl.SendToBack();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(572)]
		public void SetBounds(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height)
		{
			// Sets all four bounds at once, as Bounds at 29 does.
			_ContainerControl.SetBounds(x, y, width, height);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(573)]
		public void SetBounds(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Only the parts named in specified take effect. For example, BoundsSpecified.X
			// changes Left alone and ignores the other three values.
			_ContainerControl.SetBounds(x, y, width, height, specified);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(574)]
		public void Show()
		{
			// Equivalent to setting Visible at 81 to true.
			_ContainerControl.Show();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(575)]
		public void SuspendLayout()
		{
			// Each call must be matched by a ResumeLayout at 566 or 567. Layout stays suspended
			// while any suspension is still open.
			_ContainerControl.SuspendLayout();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(576)]
		public void Update()
		{
			// Paints any invalidated area at once instead of waiting for the next paint cycle.
			_ContainerControl.Update();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(577)]
		public void ResetImeMode()
		{
			// Sets ImeMode at 86 back to its default.
			_ContainerControl.ResetImeMode();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(578)]
		public void Dispose()
		{
			// Disposes the wrapped control itself, not just this wrapper; later calls through any
			// wrapper of the same control reach a disposed control.
			_ContainerControl.Dispose();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(579)]
		public override string ToString()
		{
		    // The text comes from the platform control, not from the wrapper.
		    return _ContainerControl.ToString();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(580)]
		public object GetLifetimeService()
		{
		    // Forwards the lifetime-service query to the control, which derives from a
		    // marshal-by-reference base.
		    return _ContainerControl.GetLifetimeService();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(581)]
		public ClrObject GetLifetimeService_()
		{
		    // Same as GetLifetimeService at 580, with the result wrapped by AsClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.GetLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(582)]
		public object InitializeLifetimeService()
		{
		    // Forwards to the control's own lifetime-service initialisation.
		    return _ContainerControl.InitializeLifetimeService();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(583)]
		public ClrObject InitializeLifetimeService_()
		{
		    // Same as InitializeLifetimeService at 582, with the result wrapped by AsClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl.InitializeLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(584)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The platform ObjRef is cast to the host-side remoting type before it is returned.
			return (VallaRel.Runtime.Remoting.ObjRef)_ContainerControl.CreateObjRef(requestedType);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(585)]
		public override bool Equals( object obj)
		{
		    // The argument is unwrapped first, so a wrapper or ClrObject around the same control
		    // compares equal to this wrapper.
		    return _ContainerControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(586)]
		public bool Equals( ClrObject obj)
		{
		    // ClrObject overload of Equals at 585, chosen when the host passes a boxed value. It
		    // also unwraps before comparing against the control.
		    return _ContainerControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(587)]
		public override int GetHashCode()
		{
		    // Hash code comes from the wrapped control, matching Equals, so two wrappers around
		    // one control hash alike.
		    return _ContainerControl.GetHashCode();
		}
		#endregion

		#region Wrapped methods

		[System.Runtime.InteropServices.DispIdAttribute(588)]
		public ScrollableControl AsScrollableControl()
		{
			// Returns a wrapper over the same control instance viewed as a scrollable control;
			// nothing is copied.
			return VallaRel.Common.ClrUtils.Wrap<ScrollableControl>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(589)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Like AsScrollableControl at 588, this wraps the same control under another view. The
			// views at 589 to 595 differ only in the wrapped type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(590)]
		public IDisposable AsIDisposable()
		{
			// Calling Dispose through this view disposes the shared control, as Dispose at 578
			// does.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(591)]
		public IDropTarget AsIDropTarget()
		{
			// Gives the host the drop-target view of the same control.
			return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(592)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			// Gives the host a view through which it can marshal calls to the owning thread, as
			// Invoke at 547 does.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(593)]
		public IWin32Window AsIWin32Window()
		{
			// Gives the host a view exposing the window handle, as Handle at 51 does.
			return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(594)]
		public IBindableComponent AsIBindableComponent()
		{
			// Gives the host the binding view, over the same DataBindings at 43 and BindingContext
			// at 3.
			return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(595)]
		public IContainerControl AsIContainerControl()
		{
			// Returns the same kind of wrapper as GetContainerControl at 538, but always around
			// this control itself.
			return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(596)]
		public Type GetType()
		{
			// Hides object.GetType so a host calling by number sees the wrapped control's type,
			// not this wrapper's type.
			return (Type)_ContainerControl.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(597)]
		public Type GetWrappedType()
		{
			// base.GetType() is the wrapper's own type, while GetType above reports the wrapped
			// control's type; the two must not be swapped.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(598)]
		public object Unwrap()
		{
			// Returns the raw control, bypassing all host-side conversions.
			return _ContainerControl;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(599)]
		public IntPtr AsPointer()
		{
			// Pointer form of the wrapped control for native callers.
			return VallaRel.Common.ClrUtils.AsPointer(_ContainerControl);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(600)]
		public ClrObject AsClrObject()
		{
			// Boxes the wrapped control, not this wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject(_ContainerControl);
		}
		#endregion
    }
}
