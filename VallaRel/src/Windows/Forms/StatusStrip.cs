/*
 * Exposes one Windows Forms status strip to a host through a class in which every property, event
 * subscription and method carries a fixed dispatch id and forwards to the single native control
 * held in _StatusStrip. A constructor or an implicit conversion binds the wrapper to its control.
 * Accessors and methods then read, write or call through that field, and convert values between
 * host wrapper types and native types, either implicitly or through explicit ClrUtils calls. Each
 * native event is offered through four paths: a managed delegate attached with ClrEventCallbacks
 * KeepHandler and detached with TakeHandler, and pointer or delegate callbacks that are registered
 * and unregistered by event name. The closing members hand the host the native control itself, its
 * type, a pointer form or interface views of it.
 */
using System;
using System.Linq;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wrapper that exposes one native status strip to the host through numbered dispatch members;
	/// every member forwards to the wrapped control held in _StatusStrip.
	/// </summary>
	public class StatusStrip : IClrObject
	{
		/// <summary>
		/// The wrapped native control. Every member reads or writes through it, so it must be set
		/// before any member is used.
		/// </summary>
		private System.Windows.Forms.StatusStrip _StatusStrip; 
		
		/// <summary>
		/// Wraps an existing native control without copying it, so changes made through the wrapper
		/// and through the native object are the same changes.
		/// </summary>
		public StatusStrip(System.Windows.Forms.StatusStrip statusStrip)
		{
			// The argument is stored as given, with no null check, so a wrapper built from null
			// throws NullReferenceException from the first member that reads through the field.
			_StatusStrip = statusStrip;
		} 
		/// <summary>
		/// Creates and wraps a new native status strip that this wrapper then refers to.
		/// </summary>
		public StatusStrip()
		{
			// This is the only constructor that creates a control. The new strip has no parent
			// until Parent is set or it is added to a Controls collection, and outside code
			// reaches it only through Unwrap, the implicit conversions, AsClrObject or AsPointer.
			_StatusStrip = new System.Windows.Forms.StatusStrip();
		} 
		/// <summary>
		/// Unwraps the host-side tool strip to a native status strip and delegates to the wrapping
		/// constructor.
		/// </summary>
		public StatusStrip(VallaRel.Windows.Forms.ToolStrip toolstrip):this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.StatusStrip>(toolstrip))
		{} 
		
		/// <summary>
		/// Null maps to null in both directions, so a missing native control never becomes a
		/// wrapper around null.
		/// </summary>
		public static implicit operator StatusStrip(System.Windows.Forms.StatusStrip statusStrip) 
		{
			// Testing for null first means this conversion path never hands null to the wrapping
			// constructor.
			if (statusStrip != null) 
			{ 
				// Each conversion allocates a new wrapper, so two conversions of the same control
				// give distinct wrappers around one native object.
				return new StatusStrip(statusStrip); 
			} 
			// Null in gives null out, so a caller that checks the converted value for null gets
			// the same answer it would get for the native control.
			return null; 
		} 
		
		/// <summary>
		/// Returns the wrapped native instance itself, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Forms.StatusStrip(StatusStrip statusStrip) 
		{ 
			// The null check comes before the field read, because reading _StatusStrip through a
			// null reference would throw.
			if (statusStrip != null) 
			{ 
				// Because the field itself is handed back, subscriptions, property changes and
				// disposal made on the result act on the control this wrapper also uses.
				return statusStrip._StatusStrip; 
			} 
			// Null maps back to null, matching the conversion in the other direction, so a round
			// trip of null stays null.
			return null; 
		} 
		
		/// <summary>
		/// Converts from the generic host object by unwrapping it and casting to the native status
		/// strip. A wrapped value of any other type fails at this cast.
		/// </summary>
		public static implicit operator StatusStrip(ClrObject rObject) 
		{ 
			 // Only a non-null host object is unwrapped. Null converts straight to a null wrapper
			 // without calling UnwrapObject.
			 if (rObject != null) 
			{ 
				// A fresh wrapper is built on every conversion, so two wrappers converted from one
				// host object are distinct references; Equals compares the native controls
				// instead.
				return new StatusStrip((System.Windows.Forms.StatusStrip)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); 
			} 
			// A null host object gives a null wrapper, matching the other three conversions.
			return null; 
		} 
		
		/// <summary>
		/// Hands the native control to the host as a generic object, for members typed as
		/// ClrObject.
		/// </summary>
		public static implicit operator ClrObject(StatusStrip statusStrip) 
		{ 
			// The null check guards the field read below, which would otherwise throw on a null
			// wrapper.
			if (statusStrip != null) 
			{ 
				// The native control, not this wrapper, is what AsClrObject receives, so the host
				// object is built around the control itself.
				return VallaRel.Common.ClrUtils.AsClrObject(statusStrip._StatusStrip); 
			} 
			// Null gives null here as well, so all four conversions agree on the empty case.
			return null; 
		} 
		


		/// <summary>
		/// Dispatch ids are the host's only way to reach a member, so each number must stay fixed
		/// and unique. Renumbering breaks host code that is already compiled against them.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 0)]
		public bool CanOverflow 
        { 
			// The bare catch-and-rethrow passes every exception to the caller unchanged, with its
			// stack trace kept. It adds no handling of its own.
			get{ try {return _StatusStrip.CanOverflow;} catch{throw;}} 
            // The setter forwards the value unchanged. Any validation or side effect, such as a
            // re-layout, comes from the native property.
            set{ try {_StatusStrip.CanOverflow= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Dock and Anchor (id 17) are alternatives on a Windows Forms control: setting one
        		/// on the native side resets the other. DockStyle is the native enum, so no
        		/// conversion is needed.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 1)]
		public System.Windows.Forms.DockStyle Dock 
        { 
			get{ try {return _StatusStrip.Dock;} catch{throw;}} 
            set{ try {_StatusStrip.Dock= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// GripStyle, the read-only GripDisplayStyle (id 27) and GripRectangle (id 29) all
        		/// read the same native control, so after setting this, read those members again
        		/// instead of reusing earlier values.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 2)]
		public System.Windows.Forms.ToolStripGripStyle GripStyle 
        { 
			get{ try {return _StatusStrip.GripStyle;} catch{throw;}} 
            set{ try {_StatusStrip.GripStyle= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Setting LayoutStyle on the native strip raises LayoutStyleChanged, which the
        		/// host can follow through ids 184 to 189. Orientation (id 40) is derived from this
        		/// value.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 3)]
		public System.Windows.Forms.ToolStripLayoutStyle LayoutStyle 
        { 
			get{ try {return _StatusStrip.LayoutStyle;} catch{throw;}} 
            set{ try {_StatusStrip.LayoutStyle= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// The declared type is the host Padding while the native property has its own
        		/// Padding type. With no cast in sight, both the return and the assignment depend
        		/// on implicit conversions between the two.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 4)]
		public VallaRel.Windows.Forms.Padding Padding 
        { 
			get{ try {return _StatusStrip.Padding;} catch{throw;}} 
            set{ try {_StatusStrip.Padding= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool, passed with no conversion in either direction.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 5)]
		public bool ShowItemToolTips 
        { 
			get{ try {return _StatusStrip.ShowItemToolTips;} catch{throw;}} 
            set{ try {_StatusStrip.ShowItemToolTips= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// SizingGrip and SizeGripBounds (id 7) read the same native state, so after
        		/// changing this flag reread SizeGripBounds rather than keep an earlier rectangle.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 6)]
		public bool SizingGrip 
        { 
			get{ try {return _StatusStrip.SizingGrip;} catch{throw;}} 
            set{ try {_StatusStrip.SizingGrip= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. With no setter there is nothing for a host assignment to dispatch to.
        		/// The native Rectangle is converted to the host Rectangle on return.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 7)]
		public VallaRel.Drawing.Rectangle SizeGripBounds 
        { 
			get{ try {return _StatusStrip.SizeGripBounds;} catch{throw;}} 
		}
        		/// <summary>
        		/// A plain bool with no conversion. Only the native strip decides what stretching
        		/// means for its layout.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 8)]
		public bool Stretch 
        { 
			get{ try {return _StatusStrip.Stretch;} catch{throw;}} 
            set{ try {_StatusStrip.Stretch= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Changing AutoSize raises the native AutoSizeChanged event, which the host
        		/// reaches through ids 112 to 117.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 9)]
		public bool AutoSize 
        { 
			get{ try {return _StatusStrip.AutoSize;} catch{throw;}} 
            set{ try {_StatusStrip.AutoSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool. When it is true, the scroll members below (ids 11 to 13, 31 and
        		/// 45) start to matter.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 10)]
		public bool AutoScroll 
        { 
			get{ try {return _StatusStrip.AutoScroll;} catch{throw;}} 
            set{ try {_StatusStrip.AutoScroll= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// The Size is converted in both directions. SetAutoScrollMargin (id 586) sets the
        		/// same native value from two ints.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 11)]
		public VallaRel.Drawing.Size AutoScrollMargin 
        { 
			get{ try {return _StatusStrip.AutoScrollMargin;} catch{throw;}} 
            set{ try {_StatusStrip.AutoScrollMargin= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// The Size is converted in both directions. The native control shows scroll bars
        		/// when its client area is smaller than this size and AutoScroll is true.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 12)]
		public VallaRel.Drawing.Size AutoScrollMinSize 
        { 
			get{ try {return _StatusStrip.AutoScrollMinSize;} catch{throw;}} 
            set{ try {_StatusStrip.AutoScrollMinSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// The native getter reports the position as negative offsets, while the setter
        		/// takes positive ones. Scrolled 40 pixels down, the getter gives Y = -40; to keep
        		/// that position, assign (0, 40), not the value just read.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 13)]
		public VallaRel.Drawing.Point AutoScrollPosition 
        { 
			get{ try {return _StatusStrip.AutoScrollPosition;} catch{throw;}} 
            set{ try {_StatusStrip.AutoScrollPosition= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// AllowDrop must be true on the native control before the DragEnter, DragOver and
        		/// DragDrop handlers added through ids 328 to 345 are raised.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 14)]
		public bool AllowDrop 
        { 
			get{ try {return _StatusStrip.AllowDrop;} catch{throw;}} 
            set{ try {_StatusStrip.AllowDrop= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool with no conversion. The native strip uses it to decide whether the
        		/// user may drag items into a new order.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 15)]
		public bool AllowItemReorder 
        { 
			get{ try {return _StatusStrip.AllowItemReorder;} catch{throw;}} 
            set{ try {_StatusStrip.AllowItemReorder= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool with no conversion, read by the native merge logic of tool strips.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 16)]
		public bool AllowMerge 
        { 
			get{ try {return _StatusStrip.AllowMerge;} catch{throw;}} 
            set{ try {_StatusStrip.AllowMerge= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// AnchorStyles is the native flags enum, passed as is. Setting an anchor resets
        		/// Dock (id 1) on the native side.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 17)]
		public System.Windows.Forms.AnchorStyles Anchor 
        { 
			get{ try {return _StatusStrip.Anchor;} catch{throw;}} 
            set{ try {_StatusStrip.Anchor= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Color is converted both ways. A change raises BackColorChanged, reachable
        		/// through ids 208 to 213.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 18)]
		public VallaRel.Drawing.Color BackColor 
        { 
			get{ try {return _StatusStrip.BackColor;} catch{throw;}} 
            set{ try {_StatusStrip.BackColor= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways between the host and native BindingContext types. A change
        		/// raises BindingContextChanged (ids 226 to 231).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 19)]
		public VallaRel.Windows.Forms.BindingContext BindingContext 
        { 
			get{ try {return _StatusStrip.BindingContext;} catch{throw;}} 
            set{ try {_StatusStrip.BindingContext= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool. A change raises CausesValidationChanged (ids 124 to 129).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 20)]
		public bool CausesValidation 
        { 
			get{ try {return _StatusStrip.CausesValidation;} catch{throw;}} 
            set{ try {_StatusStrip.CausesValidation= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Getter only. The host reaches the child list through the conversion to the host
        		/// collection type; ControlAdded and ControlRemoved (ids 130 to 147) report changes
        		/// made to it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 21)]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls 
        { 
			get{ try {return _StatusStrip.Controls;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises CursorChanged (ids 136 to 141);
        		/// UseWaitCursor (id 99) can override what is shown.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 22)]
		public VallaRel.Windows.Forms.Cursor Cursor 
        { 
			get{ try {return _StatusStrip.Cursor;} catch{throw;}} 
            set{ try {_StatusStrip.Cursor= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises FontChanged (ids 262 to 267).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 23)]
		public VallaRel.Drawing.Font Font 
        { 
			get{ try {return _StatusStrip.Font;} catch{throw;}} 
            set{ try {_StatusStrip.Font= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Native enum passed through, so no conversion is needed.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 24)]
		public System.Windows.Forms.ToolStripDropDownDirection DefaultDropDownDirection 
        { 
			get{ try {return _StatusStrip.DefaultDropDownDirection;} catch{throw;}} 
            set{ try {_StatusStrip.DefaultDropDownDirection= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The native area available for laying out items, converted to the host
        		/// Rectangle.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 25)]
		public VallaRel.Drawing.Rectangle DisplayRectangle 
        { 
			get{ try {return _StatusStrip.DisplayRectangle;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises ForeColorChanged (ids 154 to 159).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 26)]
		public VallaRel.Drawing.Color ForeColor 
        { 
			get{ try {return _StatusStrip.ForeColor;} catch{throw;}} 
            set{ try {_StatusStrip.ForeColor= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. It reflects the native grip orientation and has no setter, so change
        		/// GripStyle or LayoutStyle instead.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 27)]
		public System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle 
        { 
			get{ try {return _StatusStrip.GripDisplayStyle;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways between the two Padding types, like Padding (id 4).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 28)]
		public VallaRel.Windows.Forms.Padding GripMargin 
        { 
			get{ try {return _StatusStrip.GripMargin;} catch{throw;}} 
            set{ try {_StatusStrip.GripMargin= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only bounds of the grip, converted to the host Rectangle. Read it after
        		/// GripStyle or GripMargin change.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 29)]
		public VallaRel.Drawing.Rectangle GripRectangle 
        { 
			get{ try {return _StatusStrip.GripRectangle;} catch{throw;}} 
		}
        		/// <summary>
        		/// True when the native Controls collection holds at least one control, so it
        		/// answers that question without converting the collection the way Controls (id 21)
        		/// does.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 30)]
		public bool HasChildren 
        { 
			get{ try {return _StatusStrip.HasChildren;} catch{throw;}} 
		}
        		/// <summary>
        		/// Getter only. The native scroll-bar settings object is converted to its host
        		/// wrapper type.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 31)]
		public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll 
        { 
			get{ try {return _StatusStrip.HorizontalScroll;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. The native strip scales item images to this size.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 32)]
		public VallaRel.Drawing.Size ImageScalingSize 
        { 
			get{ try {return _StatusStrip.ImageScalingSize;} catch{throw;}} 
            set{ try {_StatusStrip.ImageScalingSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways between the host and native ImageList types. Assigning null
        		/// detaches the list on the native side.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 33)]
		public VallaRel.Windows.Forms.ImageList ImageList 
        { 
			get{ try {return _StatusStrip.ImageList;} catch{throw;}} 
            set{ try {_StatusStrip.ImageList= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. It is true while a drag that BeginDrag (ids 118 to 123) started has
        		/// not yet ended.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 34)]
		public bool IsCurrentlyDragging 
        { 
			get{ try {return _StatusStrip.IsCurrentlyDragging;} catch{throw;}} 
		}
        		/// <summary>
        		/// No setter: the host changes the items through the returned collection, and each
        		/// change raises ItemAdded or ItemRemoved (ids 160 to 177).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 35)]
		public VallaRel.Windows.Forms.ToolStripItemCollection Items 
        { 
			get{ try {return _StatusStrip.Items;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only bool forwarded from the native control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 36)]
		public bool IsDropDown 
        { 
			get{ try {return _StatusStrip.IsDropDown;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. Which settings type applies depends on LayoutStyle (id 3)
        		/// on the native side.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 37)]
		public VallaRel.Windows.Forms.LayoutSettings LayoutSettings 
        { 
			get{ try {return _StatusStrip.LayoutSettings;} catch{throw;}} 
            set{ try {_StatusStrip.LayoutSettings= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The native engine is converted to the host LayoutEngine type.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 38)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine 
        { 
			get{ try {return _StatusStrip.LayoutEngine;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only. The native overflow button, converted to its host wrapper type;
        		/// CanOverflow (id 0) governs whether items move onto it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 39)]
		public VallaRel.Windows.Forms.ToolStripOverflowButton OverflowButton 
        { 
			get{ try {return _StatusStrip.OverflowButton;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only. It follows from LayoutStyle (id 3) on the native control, so set that
        		/// instead.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 40)]
		public System.Windows.Forms.Orientation Orientation 
        { 
			get{ try {return _StatusStrip.Orientation;} catch{throw;}} 
		}
        		/// <summary>
        		/// Assigning a renderer on the native control switches RenderMode (id 42) to Custom
        		/// and raises RendererChanged (ids 196 to 201).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 41)]
		public VallaRel.Windows.Forms.ToolStripRenderer Renderer 
        { 
			get{ try {return _StatusStrip.Renderer;} catch{throw;}} 
            set{ try {_StatusStrip.Renderer= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Setting RenderMode replaces the native renderer. Assigning Custom directly
        		/// throws NotSupportedException natively, and the catch passes it on unchanged;
        		/// assign Renderer (id 41) instead.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 42)]
		public System.Windows.Forms.ToolStripRenderMode RenderMode 
        { 
			get{ try {return _StatusStrip.RenderMode;} catch{throw;}} 
            set{ try {_StatusStrip.RenderMode= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain bool. A change raises TabStopChanged (ids 304 to 309).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 43)]
		public bool TabStop 
        { 
			get{ try {return _StatusStrip.TabStop;} catch{throw;}} 
            set{ try {_StatusStrip.TabStop= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Native enum passed through unchanged.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 44)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection 
        { 
			get{ try {return _StatusStrip.TextDirection;} catch{throw;}} 
            set{ try {_StatusStrip.TextDirection= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Getter only. It is the vertical counterpart of HorizontalScroll (id 31).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 45)]
		public VallaRel.Windows.Forms.VScrollProperties VerticalScroll 
        { 
			get{ try {return _StatusStrip.VerticalScroll;} catch{throw;}} 
		}
        		/// <summary>
        		/// Getter only. The native dock-padding object is converted to its host wrapper
        		/// type.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 46)]
		public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding 
        { 
			get{ try {return _StatusStrip.DockPadding;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only. The native control creates its accessible object on first use, so the
        		/// first read may allocate it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 47)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject 
        { 
			get{ try {return _StatusStrip.AccessibilityObject;} catch{throw;}} 
		}
        		/// <summary>
        		/// Strings pass through unchanged, null included.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 48)]
		public string AccessibleDefaultActionDescription 
        { 
			get{ try {return _StatusStrip.AccessibleDefaultActionDescription;} catch{throw;}} 
            set{ try {_StatusStrip.AccessibleDefaultActionDescription= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Strings pass through unchanged, null included.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 49)]
		public string AccessibleDescription 
        { 
			get{ try {return _StatusStrip.AccessibleDescription;} catch{throw;}} 
            set{ try {_StatusStrip.AccessibleDescription= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Strings pass through unchanged, null included.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 50)]
		public string AccessibleName 
        { 
			get{ try {return _StatusStrip.AccessibleName;} catch{throw;}} 
            set{ try {_StatusStrip.AccessibleName= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Native enum passed through unchanged.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 51)]
		public System.Windows.Forms.AccessibleRole AccessibleRole 
        { 
			get{ try {return _StatusStrip.AccessibleRole;} catch{throw;}} 
            set{ try {_StatusStrip.AccessibleRole= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways between the host and native Point types.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 52)]
		public VallaRel.Drawing.Point AutoScrollOffset 
        { 
			get{ try {return _StatusStrip.AutoScrollOffset;} catch{throw;}} 
            set{ try {_StatusStrip.AutoScrollOffset= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises BackgroundImageChanged (ids 214 to 219).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 53)]
		public VallaRel.Drawing.Image BackgroundImage 
        { 
			get{ try {return _StatusStrip.BackgroundImage;} catch{throw;}} 
            set{ try {_StatusStrip.BackgroundImage= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Native enum passed through. A change raises BackgroundImageLayoutChanged (ids
        		/// 220 to 225).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 54)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout 
        { 
			get{ try {return _StatusStrip.BackgroundImageLayout;} catch{throw;}} 
            set{ try {_StatusStrip.BackgroundImageLayout= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only sum of the native Top and Height: with Top 400 and Height 22 it is
        		/// 422. To move the strip, set Top or Location.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 55)]
		public int Bottom 
        { 
			get{ try {return _StatusStrip.Bottom;} catch{throw;}} 
		}
        		/// <summary>
        		/// Setting Bounds moves and resizes in one native call, so LocationChanged and
        		/// SizeChanged can both fire from one assignment.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 56)]
		public VallaRel.Drawing.Rectangle Bounds 
        { 
			get{ try {return _StatusStrip.Bounds;} catch{throw;}} 
            set{ try {_StatusStrip.Bounds= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The native answer depends on visibility, enabled state and handle
        		/// state.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 57)]
		public bool CanFocus 
        { 
			get{ try {return _StatusStrip.CanFocus;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only bool forwarded from the native control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 58)]
		public bool CanSelect 
        { 
			get{ try {return _StatusStrip.CanSelect;} catch{throw;}} 
		}
        		/// <summary>
        		/// Setting true routes mouse input to the native control; a change raises
        		/// MouseCaptureChanged (ids 466 to 471).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 59)]
		public bool Capture 
        { 
			get{ try {return _StatusStrip.Capture;} catch{throw;}} 
            set{ try {_StatusStrip.Capture= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. Its location is 0,0 in client coordinates and its size equals
        		/// ClientSize (id 61).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 60)]
		public VallaRel.Drawing.Rectangle ClientRectangle 
        { 
			get{ try {return _StatusStrip.ClientRectangle;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises ClientSizeChanged (ids 232 to 237) and
        		/// changes Size with it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 61)]
		public VallaRel.Drawing.Size ClientSize 
        { 
			get{ try {return _StatusStrip.ClientSize;} catch{throw;}} 
            set{ try {_StatusStrip.ClientSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only string forwarded as the native control reports it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 62)]
		public string CompanyName 
        { 
			get{ try {return _StatusStrip.CompanyName;} catch{throw;}} 
		}
        		/// <summary>
        		/// True when the native control or one of its children has focus.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 63)]
		public bool ContainsFocus 
        { 
			get{ try {return _StatusStrip.ContainsFocus;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises ContextMenuChanged (ids 238 to 243).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 64)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu 
        { 
			get{ try {return _StatusStrip.ContextMenu;} catch{throw;}} 
            set{ try {_StatusStrip.ContextMenu= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises ContextMenuStripChanged (ids 244 to 249).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 65)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip 
        { 
			get{ try {return _StatusStrip.ContextMenuStrip;} catch{throw;}} 
            set{ try {_StatusStrip.ContextMenuStrip= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. True once the native control has been created with a handle.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 66)]
		public bool Created 
        { 
			get{ try {return _StatusStrip.Created;} catch{throw;}} 
		}
        		/// <summary>
        		/// Getter only. The native bindings collection is converted to its host wrapper.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 67)]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings 
        { 
			get{ try {return _StatusStrip.DataBindings;} catch{throw;}} 
		}
        		/// <summary>
        		/// Reads true after Dispose (id 644); later property writes and method calls then
        		/// go to a disposed control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 68)]
		public bool IsDisposed 
        { 
			get{ try {return _StatusStrip.IsDisposed;} catch{throw;}} 
		}
        		/// <summary>
        		/// True only while the native control is inside its disposal.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 69)]
		public bool Disposing 
        { 
			get{ try {return _StatusStrip.Disposing;} catch{throw;}} 
		}
        		/// <summary>
        		/// A change raises EnabledChanged (ids 256 to 261).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 70)]
		public bool Enabled 
        { 
			get{ try {return _StatusStrip.Enabled;} catch{throw;}} 
            set{ try {_StatusStrip.Enabled= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. True only while the native control itself holds focus, unlike
        		/// ContainsFocus (id 63).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 71)]
		public bool Focused 
        { 
			get{ try {return _StatusStrip.Focused;} catch{throw;}} 
		}
        		[System.Runtime.InteropServices.DispId( 72)]
		public System.IntPtr Handle 
        { 
			get{ try {return _StatusStrip.Handle;} catch{throw;}} 
		}
        		/// <summary>
        		/// A plain int. Bottom (id 55) follows from it and Top.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 73)]
		public int Height 
        { 
			get{ try {return _StatusStrip.Height;} catch{throw;}} 
            set{ try {_StatusStrip.Height= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. Checking it first keeps a caller from creating the window by accident
        		/// through Handle (id 72).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 74)]
		public bool IsHandleCreated 
        { 
			get{ try {return _StatusStrip.IsHandleCreated;} catch{throw;}} 
		}
        		/// <summary>
        		/// True when the caller runs on a thread other than the one that owns the native
        		/// handle; the host should then go through Invoke or BeginInvoke (ids 591 to 616).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 75)]
		public bool InvokeRequired 
        { 
			get{ try {return _StatusStrip.InvokeRequired;} catch{throw;}} 
		}
        		/// <summary>
        		/// A plain bool forwarded to the native control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 76)]
		public bool IsAccessible 
        { 
			get{ try {return _StatusStrip.IsAccessible;} catch{throw;}} 
            set{ try {_StatusStrip.IsAccessible= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. True when the native window lays out right to left.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 77)]
		public bool IsMirrored 
        { 
			get{ try {return _StatusStrip.IsMirrored;} catch{throw;}} 
		}
        		/// <summary>
        		/// A plain int. Right (id 89) follows from it and Width.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 78)]
		public int Left 
        { 
			get{ try {return _StatusStrip.Left;} catch{throw;}} 
            set{ try {_StatusStrip.Left= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises LocationChanged (ids 268 to 273) and Move
        		/// (ids 514 to 519).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 79)]
		public VallaRel.Drawing.Point Location 
        { 
			get{ try {return _StatusStrip.Location;} catch{throw;}} 
            set{ try {_StatusStrip.Location= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways between the Padding types. A change raises MarginChanged
        		/// (ids 274 to 279).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 80)]
		public VallaRel.Windows.Forms.Padding Margin 
        { 
			get{ try {return _StatusStrip.Margin;} catch{throw;}} 
            set{ try {_StatusStrip.Margin= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A zero in either dimension means no upper limit on that
        		/// axis.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 81)]
		public VallaRel.Drawing.Size MaximumSize 
        { 
			get{ try {return _StatusStrip.MaximumSize;} catch{throw;}} 
            set{ try {_StatusStrip.MaximumSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. ResetMinimumSize (id 585) returns it to the native default.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 82)]
		public VallaRel.Drawing.Size MinimumSize 
        { 
			get{ try {return _StatusStrip.MinimumSize;} catch{throw;}} 
            set{ try {_StatusStrip.MinimumSize= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain string forwarded unchanged.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 83)]
		public string Name 
        { 
			get{ try {return _StatusStrip.Name;} catch{throw;}} 
            set{ try {_StatusStrip.Name= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Assigning Parent moves the native strip into that control's Controls collection,
        		/// and assigning null removes it. A change raises ParentChanged (ids 562 to 567).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 84)]
		public VallaRel.Windows.Forms.Control Parent 
        { 
			get{ try {return _StatusStrip.Parent;} catch{throw;}} 
            set{ try {_StatusStrip.Parent= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only string forwarded as the native control reports it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 85)]
		public string ProductName 
        { 
			get{ try {return _StatusStrip.ProductName;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only string forwarded as the native control reports it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 86)]
		public string ProductVersion 
        { 
			get{ try {return _StatusStrip.ProductVersion;} catch{throw;}} 
		}
        		/// <summary>
        		/// Read-only. True while the native window handle is being recreated, between
        		/// HandleDestroyed and HandleCreated.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 87)]
		public bool RecreatingHandle 
        { 
			get{ try {return _StatusStrip.RecreatingHandle;} catch{throw;}} 
		}
        		/// <summary>
        		/// Converted both ways. A change raises RegionChanged (ids 280 to 285).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 88)]
		public VallaRel.Drawing.Region Region 
        { 
			get{ try {return _StatusStrip.Region;} catch{throw;}} 
            set{ try {_StatusStrip.Region= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only sum of Left and Width: with Left 0 and Width 640 it is 640.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 89)]
		public int Right 
        { 
			get{ try {return _StatusStrip.Right;} catch{throw;}} 
		}
        		/// <summary>
        		/// Native enum. A change raises RightToLeftChanged (ids 286 to 291);
        		/// ResetRightToLeft (id 627) undoes a local setting.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 90)]
		public System.Windows.Forms.RightToLeft RightToLeft 
        { 
			get{ try {return _StatusStrip.RightToLeft;} catch{throw;}} 
            set{ try {_StatusStrip.RightToLeft= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// The getter and setter below convert explicitly in opposite directions, so a site
        		/// read from here and assigned back reaches the native control as the native
        		/// interface.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 91)]
		public VallaRel.ComponentModel.ISite Site 
        { 
			// Site is an interface, so it is wrapped and unwrapped explicitly rather than through
			// an implicit conversion.
			get{ try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_StatusStrip.Site);} catch{throw;}} 
            // The host site is turned back into the native ISite before the native property sees
            // it.
            set{ try {_StatusStrip.Site= VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);} catch {throw;}} 
		}
        		/// <summary>
        		/// Setting Size changes Width and Height together. SizeChanged and Resize can fire,
        		/// and Right and Bottom follow.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 92)]
		public VallaRel.Drawing.Size Size 
        { 
			get{ try {return _StatusStrip.Size;} catch{throw;}} 
            set{ try {_StatusStrip.Size= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain int. A change raises TabIndexChanged (ids 298 to 303).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 93)]
		public int TabIndex 
        { 
			get{ try {return _StatusStrip.TabIndex;} catch{throw;}} 
            set{ try {_StatusStrip.TabIndex= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Tag and Tag_ address the same native Tag. This one passes the raw object; Tag_
        		/// passes the value as a host ClrObject.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 94)]
		public object Tag 
        { 
			// The stored object comes back as is, so a value set through Tag_ returns here as the
			// unwrapped object, not as a ClrObject.
			get{ try {return _StatusStrip.Tag;} catch{throw;}} 
            // The value is stored without unwrapping, so a ClrObject assigned through this member
            // stays a ClrObject inside the native Tag.
            set{ try {_StatusStrip.Tag= value;} catch {throw;}} 
		}
        		[System.Runtime.InteropServices.DispId( 95)]
		public VallaRel.ClrObject Tag_ 
        { 
			// Wraps whatever the native Tag holds, so the host gets a ClrObject even for arbitrary
			// stored values.
			get{ try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.Tag);} catch{throw;}} 
            // Unwraps the host value before storing it, so the native Tag holds the underlying
            // object rather than its wrapper.
            set{ try {_StatusStrip.Tag= VallaRel.Common.ClrUtils.UnwrapObject(value);} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain string. A change raises TextChanged (ids 310 to 315).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 96)]
		public string Text 
        { 
			get{ try {return _StatusStrip.Text;} catch{throw;}} 
            set{ try {_StatusStrip.Text= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain int. Bottom (id 55) follows from it and Height.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 97)]
		public int Top 
        { 
			get{ try {return _StatusStrip.Top;} catch{throw;}} 
            set{ try {_StatusStrip.Top= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The top-level container of the native control, converted to the host
        		/// Control type.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 98)]
		public VallaRel.Windows.Forms.Control TopLevelControl 
        { 
			get{ try {return _StatusStrip.TopLevelControl;} catch{throw;}} 
		}
        		/// <summary>
        		/// A plain bool. When true, the native control shows the wait cursor in place of
        		/// Cursor (id 22).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 99)]
		public bool UseWaitCursor 
        { 
			get{ try {return _StatusStrip.UseWaitCursor;} catch{throw;}} 
            set{ try {_StatusStrip.UseWaitCursor= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Show and Hide (ids 640 and 606) set this same native property. A change raises
        		/// VisibleChanged (ids 316 to 321).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 100)]
		public bool Visible 
        { 
			get{ try {return _StatusStrip.Visible;} catch{throw;}} 
            set{ try {_StatusStrip.Visible= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// A plain int. Right (id 89) follows from it and Left.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 101)]
		public int Width 
        { 
			get{ try {return _StatusStrip.Width;} catch{throw;}} 
            set{ try {_StatusStrip.Width= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Same explicit wrap and unwrap pattern as Site, with the native IWindowTarget
        		/// interface.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 102)]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget 
        { 
			// WindowTarget is an interface, so it is wrapped and unwrapped explicitly in the same
			// way as Site.
			get{ try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_StatusStrip.WindowTarget);} catch{throw;}} 
            // The host target is unwrapped to the native IWindowTarget before it is assigned.
            set{ try {_StatusStrip.WindowTarget= VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The size the native layout would choose with no constraint;
        		/// GetPreferredSize (id 590) takes a proposed size.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 103)]
		public VallaRel.Drawing.Size PreferredSize 
        { 
			get{ try {return _StatusStrip.PreferredSize;} catch{throw;}} 
		}
        		/// <summary>
        		/// Native enum. A change raises ImeModeChanged (ids 568 to 573).
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 104)]
		public System.Windows.Forms.ImeMode ImeMode 
        { 
			get{ try {return _StatusStrip.ImeMode;} catch{throw;}} 
            set{ try {_StatusStrip.ImeMode= value;} catch {throw;}} 
		}
        		/// <summary>
        		/// Read-only. The container that the native component was added to, wrapped for the
        		/// host.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 105)]
		public VallaRel.ComponentModel.IContainer Container 
        { 
			// Container has only a getter; the wrapped container interface is produced on each
			// read.
			get{ try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_StatusStrip.Container);} catch{throw;}} 
		}
        
		/// <summary>
		/// Delegate-based subscription. Each call attaches a new anonymous handler that forwards
		/// sender and arguments to Event. A null Event is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 106)]
		public void Add_PaddingChanged(EventHandler Event)
		{ 
			// Checking Event before subscribing keeps null out of the closure; without it, raising
			// PaddingChanged would call a null delegate and throw inside the native event.
			if (Event != null) 
			{ 
				// Every call adds one more forwarding handler, so adding the same Event twice
				// makes it run twice per notification.
				_StatusStrip.PaddingChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		/// <summary>
		/// A null Event is ignored here in the same way as on add.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 107)]
		public void Remove_PaddingChanged(EventHandler Event)
		{ 
			// Null is rejected here just as on add, so TakeHandler is never asked for a handler
			// that KeepHandler could not have stored.
			if (Event != null) 
			{ 
				// A fresh anonymous delegate is built here, a different instance from the one
				// built on add. The value actually detached is whatever TakeHandler returns for
				// this name, control and Event, so removal rests on that lookup and not on
				// delegate equality.
				_StatusStrip.PaddingChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		/// <summary>
      		/// Native-callback subscription for the host. The event name string must match the
      		/// native event name exactly, because the callback registry receives the name, not the
      		/// event itself.
      		/// </summary>
      		[System.Runtime.InteropServices.DispId( 108)]
      		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			// DelphiObject identifies the host instance the callback belongs to; FunctionPointer
			// is the host routine to call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Unregistration takes only the function pointer and the event name, so the same pointer
		/// is the key used to find the registration.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 109)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
		{ 
			// The pointer is not checked for zero. The registry gets it as given, with the event
			// name and control used at registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_StatusStrip,FunctionPointer); 
		} 
		/// <summary>
		/// Same registration as the pointer overload, but with a managed delegate as the callback
		/// target.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 110)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			// This method does not touch the native PaddingChanged event itself. Any attaching is
			// left to RegisterEventCallBack, and ADelegate is passed without a null check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		/// <summary>
		/// The delegate passed here is the key used to find the registration made by the matching
		/// add call.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 111)]
		public void Remove_PaddingChanged(System.Delegate ADelegate)
		{ 
			// Only the delegate identifies the registration to drop; the object pointer given on
			// add is not needed here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// AutoSizeChanged follows changes to AutoSize (id 9). The members below repeat the
		/// PaddingChanged pattern with only the event name and native event changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 112)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The name string given to KeepHandler matches the native event, and the remove
				// side passes the same string; changing one without the other would send add and
				// remove under different names.
				_StatusStrip.AutoSizeChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 113)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// A delegate instance other than the one added is passed on to TakeHandler as is,
				// so whether anything is removed depends on how the registry matches Event.
				_StatusStrip.AutoSizeChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 114)]
      		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			// No check against earlier registrations is made here; calling this twice sends the
			// registry two separate requests for the same name and pointers.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 115)]
		public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 116)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			// Delegate-based counterpart of id 114. The delegate must suit whatever call the
			// registry makes when AutoSizeChanged fires, which this method does not check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 117)]
		public void Remove_AutoSizeChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// BeginDrag and EndDrag (ids 148 to 153) bracket a drag on the native strip, and
		/// IsCurrentlyDragging (id 34) reads true between them.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 118)]
		public void Add_BeginDrag(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The handler receives plain EventArgs with no data. sender is the native control,
				// not this wrapper, so compare it through Equals (id 650) rather than by
				// reference.
				_StatusStrip.BeginDrag +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 119)]
		public void Remove_BeginDrag(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.BeginDrag -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		/// <summary>
      		/// Pointer registration for BeginDrag. The object pointer lets the registry call back
      		/// into the right host instance when several strips are wrapped.
      		/// </summary>
      		[System.Runtime.InteropServices.DispId( 120)]
      		public void Add_BeginDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 121)]
		public void Remove_BeginDrag(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 122)]
		public void Add_BeginDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag",_StatusStrip,DelphiObject,ADelegate); 
		} 
		/// <summary>
		/// The delegate given here must be the same one passed to the matching add; a different
		/// delegate does not identify that registration.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 123)]
		public void Remove_BeginDrag(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when CausesValidation (id 20) changes value on the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 124)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The closure captures Event, so the host delegate stays reachable for as long as
				// the forwarding handler stays attached to the native event.
				_StatusStrip.CausesValidationChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 125)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.CausesValidationChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 126)]
      		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Removal by function pointer. If the same pointer was registered for another event name,
		/// only the CausesValidationChanged registration is named here.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 127)]
		public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 128)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 129)]
		public void Remove_CausesValidationChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// ControlEventArgs carries the control that was added; it is passed to Event unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 130)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{ 
			// ControlAdded fires for child controls added to the native Controls collection (id
			// 21). Tool strip items are not controls in that collection and raise ItemAdded
			// instead.
			if (Event != null) 
			{ 
				_StatusStrip.ControlAdded +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 131)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The remove side asks TakeHandler for the same native delegate type,
				// ControlEventHandler, that the add side attached.
				_StatusStrip.ControlAdded -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 132)]
      		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 133)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_StatusStrip,FunctionPointer); 
		} 
		/// <summary>
		/// Delegate registration for ControlAdded. When the event fires, the registry decides how
		/// ControlEventArgs reaches the delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 134)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 135)]
		public void Remove_ControlAdded(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Cursor (id 22) is set to a different cursor on the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 136)]
		public void Add_CursorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// An exception thrown by the host handler is not caught in the closure, so it
				// propagates into the native code that raised CursorChanged.
				_StatusStrip.CursorChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 137)]
		public void Remove_CursorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.CursorChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 138)]
      		public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for CursorChanged, keyed on the name and the function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 139)]
		public void Remove_CursorChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 140)]
		public void Add_CursorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 141)]
		public void Remove_CursorChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Pairs with ControlAdded. Its args name the child that left the Controls collection, for
		/// instance after that child's Parent was set to another control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 142)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// ControlEventArgs is passed on unchanged, so the handler sees the native Control
				// it carries.
				_StatusStrip.ControlRemoved +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 143)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ControlRemoved -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 144)]
      		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ControlRemoved. Registrations for ControlAdded made with the same
		/// pointer are not affected.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 145)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 146)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 147)]
		public void Remove_ControlRemoved(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Closes the drag that BeginDrag opened. After it, IsCurrentlyDragging (id 34) reads
		/// false.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 148)]
		public void Add_EndDrag(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs, forwarded unchanged with the native control as sender.
				_StatusStrip.EndDrag +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 149)]
		public void Remove_EndDrag(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.EndDrag -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 150)]
      		public void Add_EndDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 151)]
		public void Remove_EndDrag(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag",_StatusStrip,FunctionPointer); 
		} 
		/// <summary>
		/// Delegate registration for EndDrag, using the same registry call as the other delegate
		/// overloads.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 152)]
		public void Add_EndDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 153)]
		public void Remove_EndDrag(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when ForeColor (id 26) changes on the native control, including through
		/// ResetForeColor (id 626) when the value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 154)]
		public void Add_ForeColorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The name string ForeColorChanged must match the native event name for the add
				// and remove pair to agree.
				_StatusStrip.ForeColorChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 155)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ForeColorChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 156)]
      		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 157)]
		public void Remove_ForeColorChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 158)]
		public void Add_ForeColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 159)]
		public void Remove_ForeColorChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// The handler receives the native ToolStripItemEventArgs, which carries the item affected.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 160)]
		public void Add_ItemAdded(VallaRel.Windows.Forms.ToolStripItemEventHandler Event)
		{ 
			// ItemAdded is raised when an item enters the native Items collection (id 35), for
			// example through Add on that collection.
			if (Event != null) 
			{ 
				// The native ToolStripItemEventArgs is handed to the host delegate type; this
				// compiles only because that delegate accepts the native args, directly or by an
				// implicit conversion.
				_StatusStrip.ItemAdded +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 161)]
		public void Remove_ItemAdded(VallaRel.Windows.Forms.ToolStripItemEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Remove for ItemAdded, using the same native delegate type as the add so
				// TakeHandler is asked for a matching kind of handler.
				_StatusStrip.ItemAdded -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 162)]
      		public void Add_ItemAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 163)]
		public void Remove_ItemAdded(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded",_StatusStrip,FunctionPointer); 
		} 
		/// <summary>
		/// Delegate registration for ItemAdded. The registry gets the name, control, object pointer
		/// and delegate together.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 164)]
		public void Add_ItemAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 165)]
		public void Remove_ItemAdded(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// ItemClicked args identify the clicked item; they are passed through to the handler as
		/// they are.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 166)]
		public void Add_ItemClicked(VallaRel.Windows.Forms.ToolStripItemClickedEventHandler Event)
		{ 
			// ItemClicked fires when the user clicks an item on the strip; the clicked item is in
			// the args, while Click (ids 322 to 327) reports clicks on the strip.
			if (Event != null) 
			{ 
				// The native ToolStripItemClickedEventArgs goes to the host delegate type; only
				// the forwarding closure is attached to the native event.
				_StatusStrip.ItemClicked +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 167)]
		public void Remove_ItemClicked(VallaRel.Windows.Forms.ToolStripItemClickedEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Removal for ItemClicked. A null Event returns early, so nothing is asked of the
				// registry.
				_StatusStrip.ItemClicked -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 168)]
      		public void Add_ItemClicked(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 169)]
		public void Remove_ItemClicked(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked",_StatusStrip,FunctionPointer); 
		} 
		/// <summary>
		/// Delegate registration for ItemClicked, following the same call shape as the pointer
		/// registration above it.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 170)]
		public void Add_ItemClicked(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 171)]
		public void Remove_ItemClicked(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// ItemRemoved is the counterpart of ItemAdded, raised when an item leaves the native Items
		/// collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 172)]
		public void Add_ItemRemoved(VallaRel.Windows.Forms.ToolStripItemEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Same args type as ItemAdded, forwarded unchanged to the host delegate.
				_StatusStrip.ItemRemoved +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 173)]
		public void Remove_ItemRemoved(VallaRel.Windows.Forms.ToolStripItemEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ItemRemoved -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ToolStripItemEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 174)]
      		public void Add_ItemRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ItemRemoved; the object pointer given on add is not passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 175)]
		public void Remove_ItemRemoved(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 176)]
		public void Add_ItemRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 177)]
		public void Remove_ItemRemoved(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised after the native strip finishes laying out its items, such as after PerformLayout
		/// (ids 617 and 618) or ResumeLayout with layout enabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 178)]
		public void Add_LayoutCompleted(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Layout (ids 436 to 441) carries the affected control and
				// property, while this event carries nothing.
				_StatusStrip.LayoutCompleted +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 179)]
		public void Remove_LayoutCompleted(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.LayoutCompleted -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 180)]
      		public void Add_LayoutCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for LayoutCompleted.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 181)]
		public void Remove_LayoutCompleted(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 182)]
		public void Add_LayoutCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 183)]
		public void Remove_LayoutCompleted(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when LayoutStyle (id 3) changes. Orientation (id 40) may have changed with it, so
		/// read it again.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 184)]
		public void Add_LayoutStyleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Forwarding closure for LayoutStyleChanged; the host delegate runs with the
				// native sender and args.
				_StatusStrip.LayoutStyleChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 185)]
		public void Remove_LayoutStyleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.LayoutStyleChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 186)]
      		public void Add_LayoutStyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for LayoutStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 187)]
		public void Remove_LayoutStyleChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 188)]
		public void Add_LayoutStyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 189)]
		public void Remove_LayoutStyleChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// PaintGrip passes the native PaintEventArgs straight through, so the handler draws on the
		/// Graphics the control supplies.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 190)]
		public void Add_PaintGrip(PaintEventHandler Event)
		{ 
			// The Graphics in the args is valid only during the call; keeping it for drawing after
			// the handler returns does not work.
			if (Event != null) 
			{ 
				// The native PaintEventArgs type is named explicitly in the closure, matching the
				// native PaintGrip event's delegate type.
				_StatusStrip.PaintGrip +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 191)]
		public void Remove_PaintGrip(PaintEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.PaintGrip -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 192)]
      		public void Add_PaintGrip(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for PaintGrip.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 193)]
		public void Remove_PaintGrip(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 194)]
		public void Add_PaintGrip(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 195)]
		public void Remove_PaintGrip(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Renderer (id 41) or RenderMode (id 42) replaces the native renderer.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 196)]
		public void Add_RendererChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded. Read Renderer in the handler to get the new renderer.
				_StatusStrip.RendererChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 197)]
		public void Remove_RendererChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.RendererChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 198)]
      		public void Add_RendererChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for RendererChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 199)]
		public void Remove_RendererChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 200)]
		public void Add_RendererChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 201)]
		public void Remove_RendererChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// ScrollEventArgs carries the old and new values and the kind of scroll, for the scroll
		/// bars that HorizontalScroll and VerticalScroll (ids 31 and 45) describe.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 202)]
		public void Add_Scroll(ScrollEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native ScrollEventArgs is passed on unchanged, so a handler sees the same
				// values the native control reports.
				_StatusStrip.Scroll +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ScrollEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 203)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Scroll -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.ScrollEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 204)]
      		public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Scroll.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 205)]
		public void Remove_Scroll(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 206)]
		public void Add_Scroll(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 207)]
		public void Remove_Scroll(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when BackColor (id 18) changes, including by ResetBackColor (id 623) when the
		/// value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 208)]
		public void Add_BackColorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native control as sender.
				_StatusStrip.BackColorChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 209)]
		public void Remove_BackColorChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.BackColorChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 210)]
      		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 211)]
		public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 212)]
		public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 213)]
		public void Remove_BackColorChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when BackgroundImage (id 53) is assigned a different image.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 214)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded to the host delegate.
				_StatusStrip.BackgroundImageChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 215)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.BackgroundImageChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 216)]
      		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for BackgroundImageChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 217)]
		public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 218)]
		public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 219)]
		public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when BackgroundImageLayout (id 54) changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 220)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The long event name is repeated verbatim in every call below, and add and remove
				// must keep the same spelling.
				_StatusStrip.BackgroundImageLayoutChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 221)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.BackgroundImageLayoutChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 222)]
      		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for BackgroundImageLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 223)]
		public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 224)]
		public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 225)]
		public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when BindingContext (id 19) changes on the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 226)]
		public void Add_BindingContextChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.BindingContextChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 227)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.BindingContextChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 228)]
      		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for BindingContextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 229)]
		public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 230)]
		public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 231)]
		public void Remove_BindingContextChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when ClientSize (id 61) changes. Setting Size or Bounds can raise it too, since
		/// the client area follows the outer size.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 232)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read ClientSize in the handler for the new value.
				_StatusStrip.ClientSizeChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 233)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ClientSizeChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 234)]
      		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ClientSizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 235)]
		public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 236)]
		public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 237)]
		public void Remove_ClientSizeChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when ContextMenu (id 64) is assigned a different menu.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 238)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.ContextMenuChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 239)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ContextMenuChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 240)]
      		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ContextMenuChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 241)]
		public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 242)]
		public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 243)]
		public void Remove_ContextMenuChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when ContextMenuStrip (id 65) is assigned a different strip.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 244)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.ContextMenuStripChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 245)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ContextMenuStripChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 246)]
      		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ContextMenuStripChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 247)]
		public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 248)]
		public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 249)]
		public void Remove_ContextMenuStripChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Dock (id 1) changes, including when setting Anchor (id 17) resets it.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 250)]
		public void Add_DockChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Dock in the handler for the new edge.
				_StatusStrip.DockChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 251)]
		public void Remove_DockChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DockChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 252)]
      		public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DockChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 253)]
		public void Remove_DockChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 254)]
		public void Add_DockChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 255)]
		public void Remove_DockChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Enabled (id 70) changes on the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 256)]
		public void Add_EnabledChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.EnabledChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 257)]
		public void Remove_EnabledChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.EnabledChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 258)]
      		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 259)]
		public void Remove_EnabledChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 260)]
		public void Add_EnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 261)]
		public void Remove_EnabledChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Font (id 23) changes on the native control, including through ResetFont (id
		/// 625) when the value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 262)]
		public void Add_FontChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. The handler should read Font from the native sender for the new
				// value.
				_StatusStrip.FontChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 263)]
		public void Remove_FontChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.FontChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 264)]
      		public void Add_FontChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for FontChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 265)]
		public void Remove_FontChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 266)]
		public void Add_FontChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 267)]
		public void Remove_FontChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Location (id 79) changes, whether through Location, Left, Top, Bounds or
		/// SetBounds.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 268)]
		public void Add_LocationChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Move (ids 514 to 519) is raised for the same kind of change.
				_StatusStrip.LocationChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 269)]
		public void Remove_LocationChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.LocationChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 270)]
      		public void Add_LocationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for LocationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 271)]
		public void Remove_LocationChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 272)]
		public void Add_LocationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 273)]
		public void Remove_LocationChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Margin (id 80) changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 274)]
		public void Add_MarginChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.MarginChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 275)]
		public void Remove_MarginChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MarginChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 276)]
      		public void Add_MarginChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MarginChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 277)]
		public void Remove_MarginChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 278)]
		public void Add_MarginChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 279)]
		public void Remove_MarginChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Region (id 88) is assigned a different region.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 280)]
		public void Add_RegionChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.RegionChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 281)]
		public void Remove_RegionChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.RegionChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 282)]
      		public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for RegionChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 283)]
		public void Remove_RegionChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 284)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 285)]
		public void Remove_RegionChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when RightToLeft (id 90) changes, including through ResetRightToLeft (id 627)
		/// when the value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 286)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.RightToLeftChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 287)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.RightToLeftChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 288)]
      		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 289)]
		public void Remove_RightToLeftChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 290)]
		public void Add_RightToLeftChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 291)]
		public void Remove_RightToLeftChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Size (id 92) changes, whether through Size, Width, Height, Bounds or
		/// SetBounds.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 292)]
		public void Add_SizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Resize (ids 526 to 531) is raised for the same kind of change.
				_StatusStrip.SizeChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 293)]
		public void Remove_SizeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.SizeChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 294)]
      		public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for SizeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 295)]
		public void Remove_SizeChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 296)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 297)]
		public void Remove_SizeChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when TabIndex (id 93) changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 298)]
		public void Add_TabIndexChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.TabIndexChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 299)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.TabIndexChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 300)]
      		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for TabIndexChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 301)]
		public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 302)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 303)]
		public void Remove_TabIndexChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when TabStop (id 43) changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 304)]
		public void Add_TabStopChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.TabStopChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 305)]
		public void Remove_TabStopChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.TabStopChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 306)]
      		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for TabStopChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 307)]
		public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 308)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 309)]
		public void Remove_TabStopChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Text (id 96) changes, including through ResetText (id 631) when the value
		/// actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 310)]
		public void Add_TextChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Text in the handler for the new string.
				_StatusStrip.TextChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 311)]
		public void Remove_TextChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.TextChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 312)]
      		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 313)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 314)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 315)]
		public void Remove_TextChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Visible (id 100) changes, including through Show and Hide (ids 640 and 606).
		/// </summary>
		[System.Runtime.InteropServices.DispId( 316)]
		public void Add_VisibleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.VisibleChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 317)]
		public void Remove_VisibleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.VisibleChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 318)]
      		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 319)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 320)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 321)]
		public void Remove_VisibleChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Click gives plain EventArgs. For the button and position, use MouseClick (ids 454 to
		/// 459), which the native control also raises for a mouse click.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 322)]
		public void Add_Click(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The closure passes sender and args straight through, so the host sees the native
				// args object, not a copy made here.
				_StatusStrip.Click +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 323)]
		public void Remove_Click(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Click -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 324)]
      		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Click. A pointer registered for DoubleClick is not removed by this
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 325)]
		public void Remove_Click(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 326)]
		public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 327)]
		public void Remove_Click(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// DragDrop is raised only when AllowDrop (id 14) is true and a DragEnter or DragOver
		/// handler set an Effect other than None.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 328)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				// The host delegate type DragEventHandler_Forms receives the native DragEventArgs;
				// Effect and Data are the same object the native drag code reads after the call.
				_StatusStrip.DragDrop +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 329)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DragDrop -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 330)]
      		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 331)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 332)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 333)]
		public void Remove_DragDrop(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// DragEnter is the first drag event when a drag crosses into the strip. Setting Effect on
		/// its args decides whether DragOver and DragDrop follow.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 334)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				// The native DragEventArgs is passed as is, so a handler's change to Effect
				// reaches the native drag code.
				_StatusStrip.DragEnter +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 335)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DragEnter -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 336)]
      		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 337)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 338)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 339)]
		public void Remove_DragEnter(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// DragOver repeats while the pointer moves over the strip during a drag. Its args let a
		/// handler change Effect as the position changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 340)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				// The native args are forwarded, so X and Y are screen coordinates; use
				// PointToClient (id 619) to get strip coordinates.
				_StatusStrip.DragOver +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 341)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DragOver -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 342)]
      		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 343)]
		public void Remove_DragOver(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 344)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 345)]
		public void Remove_DragOver(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// DragLeave ends the sequence when a drag leaves without dropping. Its args are plain
		/// EventArgs with no drag data.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 346)]
		public void Add_DragLeave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.DragLeave +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 347)]
		public void Remove_DragLeave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DragLeave -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 348)]
      		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 349)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 350)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 351)]
		public void Remove_DragLeave(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// GiveFeedback is raised on the drag source, which is this strip after DoDragDrop (ids 597
		/// and 598). Its args let a handler choose the cursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 352)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				// The native GiveFeedbackEventArgs is forwarded, so clearing UseDefaultCursors in
				// the handler takes effect in the native drag loop.
				_StatusStrip.GiveFeedback +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 353)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.GiveFeedback -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 354)]
      		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 355)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 356)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 357)]
		public void Remove_GiveFeedback(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// HandleCreated can fire more than once for one control, because the native window can be
		/// recreated; RecreatingHandle (id 87) is true during that.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 358)]
		public void Add_HandleCreated(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. In the handler, Handle (id 72) is valid without forcing
				// creation.
				_StatusStrip.HandleCreated +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 359)]
		public void Remove_HandleCreated(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.HandleCreated -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 360)]
      		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for HandleCreated.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 361)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 362)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 363)]
		public void Remove_HandleCreated(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// HandleDestroyed fires before the native window is gone, both on disposal and on handle
		/// recreation.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 364)]
		public void Add_HandleDestroyed(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.HandleDestroyed +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 365)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.HandleDestroyed -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 366)]
      		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for HandleDestroyed.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 367)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 368)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 369)]
		public void Remove_HandleDestroyed(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// This native event names its argument hlpevent; it is forwarded like e in the other
		/// handlers.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 370)]
		public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
		{ 
			// The same null check as the other adds, before a closure that uses the native
			// parameter name hlpevent.
			if (Event != null) 
			{ 
				_StatusStrip.HelpRequested +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {  Event(sender, hlpevent);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 371)]
		public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Removal for HelpRequested. TakeHandler gets the native HelpEventHandler type,
				// matching the add.
				_StatusStrip.HelpRequested -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {  Event(sender, hlpevent);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 372)]
      		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for HelpRequested.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 373)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 374)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 375)]
		public void Remove_HelpRequested(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Invalidated is raised when Invalidate (ids 607 to 612) marks part of the strip for
		/// repainting; the args carry the invalid rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 376)]
		public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native InvalidateEventArgs goes to the host delegate type unchanged.
				_StatusStrip.Invalidated +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 377)]
		public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Invalidated -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 378)]
      		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Invalidated.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 379)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 380)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 381)]
		public void Remove_Invalidated(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Paint fires when the native control repaints. As with PaintGrip, the Graphics in the
		/// args is valid only during the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 382)]
		public void Add_Paint(PaintEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native PaintEventArgs is forwarded. ClipRectangle tells the handler which
				// part needs drawing.
				_StatusStrip.Paint +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 383)]
		public void Remove_Paint(PaintEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Paint -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 384)]
      		public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 385)]
		public void Remove_Paint(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 386)]
		public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 387)]
		public void Remove_Paint(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// QueryContinueDrag is raised on the drag source during DoDragDrop. Setting Action in its
		/// args continues, drops or cancels the drag.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 388)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				// The native args object is forwarded, so an Action set by the handler is read
				// back by the native drag loop.
				_StatusStrip.QueryContinueDrag +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 389)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.QueryContinueDrag -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 390)]
      		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 391)]
		public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 392)]
		public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 393)]
		public void Remove_QueryContinueDrag(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// QueryAccessibilityHelp asks for accessibility help text. The handler fills in fields of
		/// the native args object.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 394)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Forwarded unchanged, so fields the handler sets reach the native code that
				// raised the event.
				_StatusStrip.QueryAccessibilityHelp +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 395)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.QueryAccessibilityHelp -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 396)]
      		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 397)]
		public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 398)]
		public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 399)]
		public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// DoubleClick gives plain EventArgs. MouseDoubleClick (ids 460 to 465) carries the button
		/// and position.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 400)]
		public void Add_DoubleClick(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.DoubleClick +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 401)]
		public void Remove_DoubleClick(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.DoubleClick -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 402)]
      		public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 403)]
		public void Remove_DoubleClick(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 404)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 405)]
		public void Remove_DoubleClick(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Enter comes first in the native focus sequence, before GotFocus; Leave, Validating,
		/// Validated and LostFocus follow when focus moves away.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 406)]
		public void Add_Enter(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.Enter +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 407)]
		public void Remove_Enter(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Enter -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 408)]
      		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 409)]
		public void Remove_Enter(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 410)]
		public void Add_Enter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 411)]
		public void Remove_Enter(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// GotFocus follows Enter in the focus sequence. Focused (id 71) reads true during it.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 412)]
		public void Add_GotFocus(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.GotFocus +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 413)]
		public void Remove_GotFocus(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.GotFocus -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 414)]
      		public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 415)]
		public void Remove_GotFocus(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 416)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 417)]
		public void Remove_GotFocus(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// KeyDown precedes KeyPress and KeyUp. Setting Handled or SuppressKeyPress on the
		/// forwarded args changes what the native control does next.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 418)]
		public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native KeyEventArgs is passed straight through, so flags set by the host
				// handler are seen by the native key handling.
				_StatusStrip.KeyDown +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 419)]
		public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.KeyDown -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 420)]
      		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for KeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 421)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 422)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 423)]
		public void Remove_KeyDown(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// KeyPress carries the character produced, not the key. Setting Handled on the forwarded
		/// args stops native processing of that character.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 424)]
		public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native KeyPressEventArgs is forwarded unchanged.
				_StatusStrip.KeyPress +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 425)]
		public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.KeyPress -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 426)]
      		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for KeyPress.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 427)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 428)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 429)]
		public void Remove_KeyPress(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// KeyUp ends the key sequence that KeyDown began. Its args are the same native type as
		/// KeyDown's.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 430)]
		public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native KeyEventArgs is forwarded with the native sender.
				_StatusStrip.KeyUp +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 431)]
		public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.KeyUp -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 432)]
      		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for KeyUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 433)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 434)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 435)]
		public void Remove_KeyUp(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Layout carries the affected control and property in its args; PerformLayout with
		/// arguments (id 618) supplies those values.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 436)]
		public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native LayoutEventArgs is passed to the host delegate type unchanged.
				_StatusStrip.Layout +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 437)]
		public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Layout -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 438)]
      		public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 439)]
		public void Remove_Layout(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 440)]
		public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 441)]
		public void Remove_Layout(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Leave fires when focus moves away, before Validating and Validated (ids 550 to 561) and
		/// LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 442)]
		public void Add_Leave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.Leave +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 443)]
		public void Remove_Leave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Leave -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 444)]
      		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 445)]
		public void Remove_Leave(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 446)]
		public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 447)]
		public void Remove_Leave(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// LostFocus comes last in the leaving sequence, after Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 448)]
		public void Add_LostFocus(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.LostFocus +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 449)]
		public void Remove_LostFocus(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.LostFocus -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 450)]
      		public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 451)]
		public void Remove_LostFocus(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 452)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 453)]
		public void Remove_LostFocus(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseClick follows MouseDown and MouseUp and carries the button, click count and
		/// position in client coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 454)]
		public void Add_MouseClick(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded, so X and Y are relative to the strip,
				// not to the screen.
				_StatusStrip.MouseClick +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 455)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseClick -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 456)]
      		public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 457)]
		public void Remove_MouseClick(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 458)]
		public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 459)]
		public void Remove_MouseClick(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseDoubleClick carries the same native args type as MouseClick, with a click count of
		/// 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 460)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded unchanged.
				_StatusStrip.MouseDoubleClick +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 461)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseDoubleClick -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 462)]
      		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseDoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 463)]
		public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 464)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 465)]
		public void Remove_MouseDoubleClick(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when the native control gains or loses mouse capture, including when Capture (id
		/// 59) is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 466)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Capture in the handler for the new state.
				_StatusStrip.MouseCaptureChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 467)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseCaptureChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 468)]
      		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseCaptureChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 469)]
		public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 470)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 471)]
		public void Remove_MouseCaptureChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseDown starts the press sequence that MouseUp, then Click and MouseClick, complete.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 472)]
		public void Add_MouseDown(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded; Button tells which button went down.
				_StatusStrip.MouseDown +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 473)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseDown -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 474)]
      		public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 475)]
		public void Remove_MouseDown(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 476)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 477)]
		public void Remove_MouseDown(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseEnter fires once as the pointer comes over the strip, before any MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 478)]
		public void Add_MouseEnter(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs with no position; use MouseMove for coordinates.
				_StatusStrip.MouseEnter +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 479)]
		public void Remove_MouseEnter(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseEnter -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 480)]
      		public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 481)]
		public void Remove_MouseEnter(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 482)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 483)]
		public void Remove_MouseEnter(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseLeave fires as the pointer leaves the strip, closing the span that MouseEnter
		/// opened.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 484)]
		public void Add_MouseLeave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.MouseLeave +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 485)]
		public void Remove_MouseLeave(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseLeave -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 486)]
      		public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 487)]
		public void Remove_MouseLeave(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 488)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 489)]
		public void Remove_MouseLeave(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseHover fires when the pointer rests over the strip for a while after MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 490)]
		public void Add_MouseHover(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.MouseHover +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 491)]
		public void Remove_MouseHover(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseHover -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 492)]
      		public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 493)]
		public void Remove_MouseHover(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 494)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 495)]
		public void Remove_MouseHover(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseMove repeats as the pointer moves, so a slow host handler slows native input
		/// handling, since it runs inside the event.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 496)]
		public void Add_MouseMove(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded, with X and Y in strip client
				// coordinates.
				_StatusStrip.MouseMove +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 497)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseMove -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 498)]
      		public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 499)]
		public void Remove_MouseMove(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 500)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 501)]
		public void Remove_MouseMove(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseUp ends the press that MouseDown began, before Click and MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 502)]
		public void Add_MouseUp(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded; Button tells which button was released.
				_StatusStrip.MouseUp +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 503)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseUp -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 504)]
      		public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 505)]
		public void Remove_MouseUp(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 506)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 507)]
		public void Remove_MouseUp(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// MouseWheel reports rotation in Delta, in multiples of 120 per notch on a standard wheel,
		/// so two notches toward the user give -240.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 508)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native MouseEventArgs is forwarded unchanged, Delta included.
				_StatusStrip.MouseWheel +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 509)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.MouseWheel -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 510)]
      		public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 511)]
		public void Remove_MouseWheel(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 512)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 513)]
		public void Remove_MouseWheel(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Move fires when the strip's location changes, alongside LocationChanged (ids 268 to
		/// 273).
		/// </summary>
		[System.Runtime.InteropServices.DispId( 514)]
		public void Add_Move(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Location in the handler for the new position.
				_StatusStrip.Move +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 515)]
		public void Remove_Move(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Move -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 516)]
      		public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Move.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 517)]
		public void Remove_Move(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 518)]
		public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 519)]
		public void Remove_Move(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// PreviewKeyDown comes before KeyDown. Setting IsInputKey on the forwarded args makes the
		/// native control treat that key as input.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 520)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native PreviewKeyDownEventArgs is forwarded, so IsInputKey set by the host
				// is read by the native key handling.
				_StatusStrip.PreviewKeyDown +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 521)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.PreviewKeyDown -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 522)]
      		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for PreviewKeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 523)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 524)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 525)]
		public void Remove_PreviewKeyDown(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Resize fires when the strip's size changes, alongside SizeChanged (ids 292 to 297).
		/// </summary>
		[System.Runtime.InteropServices.DispId( 526)]
		public void Add_Resize(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Size in the handler for the new dimensions.
				_StatusStrip.Resize +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 527)]
		public void Remove_Resize(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Resize -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 528)]
      		public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 529)]
		public void Remove_Resize(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 530)]
		public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 531)]
		public void Remove_Resize(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// ChangeUICues reports changes to focus-cue and keyboard-cue display; the args say which
		/// cues changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 532)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// The native UICuesEventArgs is forwarded unchanged.
				_StatusStrip.ChangeUICues +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 533)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ChangeUICues -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _StatusStrip, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 534)]
      		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ChangeUICues.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 535)]
		public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 536)]
		public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 537)]
		public void Remove_ChangeUICues(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// StyleChanged is raised when the native control's style bits change.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 538)]
		public void Add_StyleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.StyleChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 539)]
		public void Remove_StyleChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.StyleChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 540)]
      		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for StyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 541)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 542)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 543)]
		public void Remove_StyleChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// SystemColorsChanged is raised when the system palette changes. Colors left at their
		/// defaults follow it, while explicitly set colors do not.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 544)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.SystemColorsChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 545)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.SystemColorsChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 546)]
      		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for SystemColorsChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 547)]
		public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 548)]
		public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 549)]
		public void Remove_SystemColorsChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Validating passes CancelEventArgs, so a handler can set Cancel on the same args object
		/// the control then reads.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 550)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{ 
			// The null check comes first, as in the other adds. Validating runs after Leave and
			// before Validated when focus moves away.
			if (Event != null) 
			{ 
				_StatusStrip.Validating +=ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _StatusStrip, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 551)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Removal for Validating. TakeHandler gets the native CancelEventHandler type from
				// System.ComponentModel, matching the add.
				_StatusStrip.Validating -=ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _StatusStrip, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 552)]
      		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 553)]
		public void Remove_Validating(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 554)]
		public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 555)]
		public void Remove_Validating(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Validated fires only when Validating was not cancelled, and before LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 556)]
		public void Add_Validated(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded with the native sender.
				_StatusStrip.Validated +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 557)]
		public void Remove_Validated(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.Validated -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 558)]
      		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 559)]
		public void Remove_Validated(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 560)]
		public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 561)]
		public void Remove_Validated(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when Parent (id 84) changes, including when the strip is added to or removed from
		/// another control's Controls collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 562)]
		public void Add_ParentChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs. Read Parent in the handler for the new container, which may be
				// null.
				_StatusStrip.ParentChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 563)]
		public void Remove_ParentChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ParentChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 564)]
      		public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ParentChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 565)]
		public void Remove_ParentChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 566)]
		public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 567)]
		public void Remove_ParentChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Raised when ImeMode (id 104) changes, including through ResetImeMode (id 643) when the
		/// value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 568)]
		public void Add_ImeModeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Plain EventArgs forwarded unchanged.
				_StatusStrip.ImeModeChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 569)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				_StatusStrip.ImeModeChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 570)]
      		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		/// <summary>
		/// Pointer removal for ImeModeChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 571)]
		public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 572)]
		public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 573)]
		public void Remove_ImeModeChanged(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_StatusStrip,ADelegate); 
		} 
		
		/// <summary>
		/// Disposed is raised while the native control is being torn down, so handlers should not
		/// rely on the control still being usable.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 574)]
		public void Add_Disposed(EventHandler Event)
		{ 
			// The same null guard as the other adds. A handler added here runs during Dispose (id
			// 644).
			if (Event != null) 
			{ 
				_StatusStrip.Disposed +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		[System.Runtime.InteropServices.DispId( 575)]
		public void Remove_Disposed(EventHandler Event)
		{ 
			if (Event != null) 
			{ 
				// Removal for Disposed, using the same name string and native delegate type as the
				// add.
				_StatusStrip.Disposed -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _StatusStrip, Event, delegate(object sender, System.EventArgs e) {  Event(sender, e);  });
			} 
			
		} 
		
      		[System.Runtime.InteropServices.DispId( 576)]
      		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_StatusStrip,DelphiObject,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 577)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{ 
			// Pointer removal for Disposed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_StatusStrip,FunctionPointer); 
		} 
		[System.Runtime.InteropServices.DispId( 578)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_StatusStrip,DelphiObject,ADelegate); 
		} 
		[System.Runtime.InteropServices.DispId( 579)]
		public void Remove_Disposed(System.Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_StatusStrip,ADelegate); 
		} 
		

		/// <summary>
		/// Forwards to the native call. The start item and the result pass through the host item
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 580)]
		public VallaRel.Windows.Forms.ToolStripItem GetNextItem(VallaRel.Windows.Forms.ToolStripItem start, System.Windows.Forms.ArrowDirection direction) 
        { 
			// The start item is converted from host to native and the result back again. direction
			// is the native ArrowDirection, so it needs no conversion.
			try {return _StatusStrip.GetNextItem(start,direction);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 581)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point point) 
        { 
			// point is in the strip's client coordinates, so convert a screen point with
			// PointToClient (id 619) first. The native call returns null when no child is there.
			try {return _StatusStrip.GetChildAtPoint(point);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 582)]
		public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) 
        { 
			// skipValue tells the native search to pass over invisible, disabled or transparent
			// children, so the same point can give different results than the one-argument
			// overload.
			try {return _StatusStrip.GetChildAtPoint(pt,skipValue);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 583)]
		public VallaRel.Windows.Forms.ToolStripItem GetItemAt(int x, int y) 
        { 
			// x and y are client coordinates of the strip. The native call returns null when no
			// item covers that point.
			try {return _StatusStrip.GetItemAt(x,y);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 584)]
		public VallaRel.Windows.Forms.ToolStripItem GetItemAt(VallaRel.Drawing.Point point) 
        { 
			// Same lookup as GetItemAt(x, y), taking the host Point converted to the native type.
			try {return _StatusStrip.GetItemAt(point);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 585)]
		public void ResetMinimumSize() 
        { 
			// Returns MinimumSize (id 82) to its native default.
			try { _StatusStrip.ResetMinimumSize();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 586)]
		public void SetAutoScrollMargin(int x, int y) 
        { 
			// Negative values are clamped to zero by the native call, so (-5, 10) gives a margin
			// of (0, 10). The result is the same value AutoScrollMargin (id 11) reads.
			try { _StatusStrip.SetAutoScrollMargin(x,y);} catch {throw;}
		}
        		/// <summary>
        		/// Returns the wrapper's own string form from base.ToString, not the text of the
        		/// native control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 587)]
		public override string ToString() 
        { 
			// base.ToString on this wrapper goes to object.ToString, which gives the wrapper's
			// type name; Text (id 96) holds the control's text.
			try {return base.ToString();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 588)]
		public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl) 
        { 
			// Scrolls the native strip so that activeControl, converted to the native type,
			// becomes visible; this applies only while AutoScroll (id 10) is true.
			try { _StatusStrip.ScrollControlIntoView(activeControl);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 589)]
		public void ResetBindings() 
        { 
			// Forwarded with no arguments and no conversion.
			try { _StatusStrip.ResetBindings();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 590)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize) 
        { 
			// The proposed size goes in and the chosen size comes out, both converted between the
			// host and native Size types.
			try {return _StatusStrip.GetPreferredSize(proposedSize);} catch{throw;}
		}
        		/// <summary>
        		/// Delegate runs asynchronously on the control's thread. The native async result is
        		/// wrapped so the host can later pass it to EndInvoke.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 591)]
		public VallaRel.IAsyncResult BeginInvoke(System.Delegate method) 
        { 
			// The call returns at once. Exceptions thrown by method do not surface here; they come
			// out of EndInvoke (ids 600 and 601).
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_StatusStrip.BeginInvoke(method));} catch{throw;}
		}
        		/// <summary>
        		/// The host ObjectArray is cast to object[] to supply the delegate's arguments.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 592)]
		public VallaRel.IAsyncResult BeginInvoke(System.Delegate method, VallaRel.ObjectArray args) 
        { 
			// args reaches object[] through an explicit cast from the host ObjectArray, and its
			// elements become the delegate's parameters in order.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_StatusStrip.BeginInvoke(method,(object[])args));} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 593)]
		public void BringToFront() 
        { 
			// Moves the native strip to the front of its parent's z-order, which changes its
			// position in the parent's Controls collection.
			try { _StatusStrip.BringToFront();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 594)]
		public bool Contains(VallaRel.Windows.Forms.Control ctl) 
        { 
			// True when ctl, converted to the native type, is a descendant of the strip at any
			// depth; the strip itself does not count.
			try {return _StatusStrip.Contains(ctl);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 595)]
		public VallaRel.Drawing.Graphics CreateGraphics() 
        { 
			// The returned Graphics draws on the control's window until it is disposed, and the
			// caller owns it. What it draws is lost at the next repaint, unlike drawing done in a
			// Paint handler.
			try {return _StatusStrip.CreateGraphics();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 596)]
		public void CreateControl() 
        { 
			// Forces creation of the native control and its handle if they do not exist yet, which
			// can raise HandleCreated.
			try { _StatusStrip.CreateControl();} catch {throw;}
		}
        		/// <summary>
        		/// Unwraps data first, so the drag source carries the underlying object instead of
        		/// a wrapper.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 597)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) 
        { 
			// The native call blocks until the drag ends and returns the effect the drop target
			// chose, or None if the drag was cancelled.
			try {return _StatusStrip.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data),allowedEffects);} catch{throw;}
		}
        		/// <summary>
        		/// Overload for host ClrObject data. It is unwrapped the same way as the object
        		/// overload.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 598)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) 
        { 
			// Same blocking behaviour and return as the object overload; only the declared type of
			// data differs.
			try {return _StatusStrip.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data),allowedEffects);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 599)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds) 
        { 
			// targetBounds are in bitmap coordinates; the strip is rendered into that area of the
			// converted bitmap.
			try { _StatusStrip.DrawToBitmap(bitmap,targetBounds);} catch {throw;}
		}
        		/// <summary>
        		/// The host async result is unwrapped to the native IAsyncResult that BeginInvoke
        		/// produced; a result from another source does not match it.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 600)]
		public object EndInvoke(VallaRel.IAsyncResult asyncResult) 
        { 
			// Blocks until the delegate started by BeginInvoke has finished, then returns its raw
			// result or rethrows its exception.
			try {return _StatusStrip.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));} catch{throw;}
		}
        		/// <summary>
        		/// Same as EndInvoke, but the return value is wrapped as a host ClrObject.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 601)]
		public VallaRel.ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult) 
        { 
			// Same blocking as EndInvoke; AsClrObject is applied to the returned value.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 602)]
		public VallaRel.Windows.Forms.Form FindForm() 
        { 
			// Returns the form that contains the strip at any depth, converted to the host Form
			// type, or null when it is not on a form.
			try {return _StatusStrip.FindForm();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 603)]
		public bool Focus() 
        { 
			// Returns false when the native control cannot take focus; CanFocus (id 57) answers
			// that without trying.
			try {return _StatusStrip.Focus();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 604)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl() 
        { 
			// The native result is wrapped as the host IContainerControl interface, in the same
			// explicit way as Site.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_StatusStrip.GetContainerControl());} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 605)]
		public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward) 
        { 
			// Follows the tab order from ctl, forward or backward, within the strip's children;
			// ctl is converted to the native type.
			try {return _StatusStrip.GetNextControl(ctl,forward);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 606)]
		public void Hide() 
        { 
			// Sets Visible (id 100) to false on the native control, which raises VisibleChanged if
			// it was visible.
			try { _StatusStrip.Hide();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 607)]
		public void Invalidate(VallaRel.Drawing.Region region) 
        { 
			// Marks the given region for repainting. Painting happens later, unless Update (id
			// 642) forces it at once.
			try { _StatusStrip.Invalidate(region);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 608)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren) 
        { 
			// When invalidateChildren is true, child controls in the region are marked as well.
			try { _StatusStrip.Invalidate(region,invalidateChildren);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 609)]
		public void Invalidate() 
        { 
			// Marks the whole strip for repainting, without its children.
			try { _StatusStrip.Invalidate();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 610)]
		public void Invalidate(bool invalidateChildren) 
        { 
			// Marks the whole strip, and its children too when invalidateChildren is true.
			try { _StatusStrip.Invalidate(invalidateChildren);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 611)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc) 
        { 
			// Marks only the given rectangle, converted to the native Rectangle, for repainting.
			try { _StatusStrip.Invalidate(rc);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 612)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren) 
        { 
			// Rectangle form with the same meaning of invalidateChildren as the region overload.
			try { _StatusStrip.Invalidate(rc,invalidateChildren);} catch {throw;}
		}
        		/// <summary>
        		/// Invoke runs method synchronously on the control's thread and returns its raw
        		/// result.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 613)]
		public object Invoke(System.Delegate method) 
        { 
			// Blocks until method has run on the control's thread; an exception in it is rethrown
			// here.
			try {return _StatusStrip.Invoke(method);} catch{throw;}
		}
        		/// <summary>
        		/// The trailing-underscore variants return the result as a ClrObject for host
        		/// callers that need wrapped values.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 614)]
		public VallaRel.ClrObject Invoke_(System.Delegate method) 
        { 
			// Same blocking call as Invoke; AsClrObject is applied to the return value.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.Invoke(method));} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 615)]
		public object Invoke(System.Delegate method, VallaRel.ObjectArray args) 
        { 
			// args is cast to object[] and its elements become the delegate's parameters in order,
			// as in BeginInvoke (id 592).
			try {return _StatusStrip.Invoke(method,(object[])args);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 616)]
		public VallaRel.ClrObject Invoke_(System.Delegate method, VallaRel.ObjectArray args) 
        { 
			// Argument form of Invoke_, with the same cast of args and wrapping of the result.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.Invoke(method,(object[])args));} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 617)]
		public void PerformLayout() 
        { 
			// Runs a native layout pass at once, which raises Layout and, for this strip,
			// LayoutCompleted; it has no effect while layout is suspended.
			try { _StatusStrip.PerformLayout();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 618)]
		public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty) 
        { 
			// affectedControl and affectedProperty reach Layout handlers through LayoutEventArgs;
			// the control is converted to the native type first.
			try { _StatusStrip.PerformLayout(affectedControl,affectedProperty);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 619)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) 
        { 
			// Converts screen coordinates to strip coordinates: with the client origin at screen
			// (100, 500), the point (130, 510) becomes (30, 10).
			try {return _StatusStrip.PointToClient(p);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 620)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) 
        { 
			// Inverse of PointToClient: with the same origin, the client point (30, 10) becomes
			// screen (130, 510).
			try {return _StatusStrip.PointToScreen(p);} catch{throw;}
		}
        		/// <summary>
        		/// Message is copied into a native local because a ref argument must have the exact
        		/// native type. The call may change it, so it is copied back into msg to pass the
        		/// change to the caller.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 621)]
		public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg) 
        { 
				// The copy is made before the try, so msg is read once, and the native call below
				// sees this copy rather than msg.
				System.Windows.Forms.Message in1=msg; 
			// msg is written back only after a successful call. If the native call throws, msg
			// keeps its original value.
			try {bool result=_StatusStrip.PreProcessMessage(ref in1); msg=in1; return result;} catch{throw;}
		}
        		/// <summary>
        		/// Same copy-in, copy-back handling of the ref message as PreProcessMessage.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 622)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg) 
        { 
				System.Windows.Forms.Message in1=msg; 
			// result is captured before msg is overwritten, so the caller gets the native state
			// together with any change the control made to the message.
			try {System.Windows.Forms.PreProcessControlState result=_StatusStrip.PreProcessControlMessage(ref in1); msg=in1; return result;} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 623)]
		public void ResetBackColor() 
        { 
			// Clears a locally set BackColor so the native control takes its ambient color again,
			// usually from the parent.
			try { _StatusStrip.ResetBackColor();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 624)]
		public void ResetCursor() 
        { 
			// Clears a locally set Cursor so the native control falls back to its default.
			try { _StatusStrip.ResetCursor();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 625)]
		public void ResetFont() 
        { 
			// Clears a locally set Font so the native control follows the parent's font again.
			try { _StatusStrip.ResetFont();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 626)]
		public void ResetForeColor() 
        { 
			// Clears a locally set ForeColor so the native control follows the parent again.
			try { _StatusStrip.ResetForeColor();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 627)]
		public void ResetRightToLeft() 
        { 
			// Clears a locally set RightToLeft so the native control inherits it from the parent
			// again.
			try { _StatusStrip.ResetRightToLeft();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 628)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) 
        { 
			// Converts a rectangle from screen to strip coordinates; only the location changes,
			// not the size.
			try {return _StatusStrip.RectangleToClient(r);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 629)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) 
        { 
			// Converts a rectangle from strip to screen coordinates; only the location changes,
			// not the size.
			try {return _StatusStrip.RectangleToScreen(r);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 630)]
		public void Refresh() 
        { 
			// Invalidates the strip and its children and then repaints at once, which Invalidate
			// alone does not do.
			try { _StatusStrip.Refresh();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 631)]
		public void ResetText() 
        { 
			// Returns Text (id 96) to its native default, which raises TextChanged if the value
			// changes.
			try { _StatusStrip.ResetText();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 632)]
		public void ResumeLayout() 
        { 
			// Pairs with SuspendLayout (id 641). Suspensions nest, so layout resumes only after as
			// many resumes as suspends, and a pending layout then runs.
			try { _StatusStrip.ResumeLayout();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 633)]
		public void ResumeLayout(bool performLayout) 
        { 
			// With performLayout false, the suspension ends but no pending layout is run; a later
			// PerformLayout can run it.
			try { _StatusStrip.ResumeLayout(performLayout);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 634)]
		public void Scale(VallaRel.Drawing.SizeF factor) 
        { 
			// Scales the native control's size and location by factor: 1.5 turns a 640 by 22 strip
			// into 960 by 33.
			try { _StatusStrip.Scale(factor);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 635)]
		public void Select() 
        { 
			// Activates the native control. Unlike Focus, it returns nothing to report success.
			try { _StatusStrip.Select();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 636)]
		public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) 
        { 
			// Moves focus to the next selectable control from ctl in tab order; wrap lets the
			// search restart at the other end. It returns true if a control was selected.
			try {return _StatusStrip.SelectNextControl(ctl,forward,tabStopOnly,nested,wrap);} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 637)]
		public void SendToBack() 
        { 
			// Moves the native strip to the back of its parent's z-order.
			try { _StatusStrip.SendToBack();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 638)]
		public void SetBounds(int x, int y, int width, int height) 
        { 
			// Sets location and size in one native call, equivalent to setting Bounds (id 56).
			try { _StatusStrip.SetBounds(x,y,width,height);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 639)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) 
        { 
			// Only the parts named in specified are applied; with BoundsSpecified.Location, width
			// and height are ignored and the current size is kept.
			try { _StatusStrip.SetBounds(x,y,width,height,specified);} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 640)]
		public void Show() 
        { 
			// Sets Visible (id 100) to true on the native control.
			try { _StatusStrip.Show();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 641)]
		public void SuspendLayout() 
        { 
			// Suspends native layout until the matching ResumeLayout (id 632 or 633); calls nest,
			// so each one needs its own resume.
			try { _StatusStrip.SuspendLayout();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 642)]
		public void Update() 
        { 
			// Repaints the currently invalid area at once. Unlike Refresh (id 630), it marks
			// nothing new as invalid.
			try { _StatusStrip.Update();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 643)]
		public void ResetImeMode() 
        { 
			// Returns ImeMode (id 104) to its native default.
			try { _StatusStrip.ResetImeMode();} catch {throw;}
		}
        		/// <summary>
        		/// Disposes the native control, not just the wrapper. Members used afterwards act
        		/// on a disposed control.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 644)]
		public void Dispose() 
        { 
			// Event handlers attached through this wrapper stay on the disposed native control;
			// removing them is left to the Remove members or to disposal of the control.
			try { _StatusStrip.Dispose();} catch {throw;}
		}
        		[System.Runtime.InteropServices.DispId( 645)]
		public object GetLifetimeService() 
        { 
			// Forwarded to the native remoting lifetime call, with the raw result returned.
			try {return _StatusStrip.GetLifetimeService();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 646)]
		public VallaRel.ClrObject GetLifetimeService_() 
        { 
			// Same call as GetLifetimeService, with the result passed to AsClrObject.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.GetLifetimeService());} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 647)]
		public object InitializeLifetimeService() 
        { 
			// Forwarded to the native remoting lifetime call, with the raw result returned.
			try {return _StatusStrip.InitializeLifetimeService();} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 648)]
		public VallaRel.ClrObject InitializeLifetimeService_() 
        { 
			// Same call as InitializeLifetimeService, with the result passed to AsClrObject.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip.InitializeLifetimeService());} catch{throw;}
		}
        		[System.Runtime.InteropServices.DispId( 649)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) 
        { 
			// requestedType is the native System.Type, passed without conversion; the native
			// ObjRef is converted to the host type on return.
			try {return _StatusStrip.CreateObjRef(requestedType);} catch{throw;}
		}
        		/// <summary>
        		/// Both operands are compared as native objects. The argument is unwrapped first,
        		/// so a wrapper equals the control it wraps.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 650)]
		public override bool Equals(object obj) 
        { 
			// The native Equals on a control compares references, so this is true only when obj is
			// or wraps the same control; two wrappers made by separate conversions of one control
			// compare equal.
			try {return _StatusStrip.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));} catch{throw;}
		}
        		/// <summary>
        		/// Overload for host ClrObject arguments, compared after unwrapping in the same
        		/// way.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 651)]
		public bool Equals(VallaRel.ClrObject obj) 
        { 
			// Host-object form of Equals, giving the same answer as the object overload for the
			// same underlying control.
			try {return _StatusStrip.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));} catch{throw;}
		}
        		/// <summary>
        		/// Hash comes from the native control, so it agrees with Equals, which also
        		/// compares native objects.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 652)]
		public override int GetHashCode() 
        { 
			// Using the native hash keeps equal wrappers equal in hash-based collections, since
			// Equals also goes by the native control.
			try {return _StatusStrip.GetHashCode();} catch{throw;}
		}
        		/// <summary>
        		/// Returns the same native control viewed through a different host wrapper type.
        		/// Nothing is copied.
        		/// </summary>
        		[System.Runtime.InteropServices.DispId( 653)]
		public VallaRel.Windows.Forms.ToolStrip AsToolStrip() 
		{ 
			// The native control is wrapped as the host ToolStrip, so members that the two
			// wrappers share act on the same control.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStrip>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 654)]
		public VallaRel.ComponentModel.IComponent AsIComponent() 
		{ 
			// The same control viewed as the host IComponent interface.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 655)]
		public VallaRel.IDisposable AsIDisposable() 
		{ 
			// The same control viewed as host IDisposable; disposing through it disposes the
			// native control, as Dispose (id 644) does.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 656)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget() 
		{ 
			// The same control viewed as the host IDropTarget interface.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 657)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() 
		{ 
			// The same control viewed as host ISynchronizeInvoke, which exposes the Invoke family
			// used in ids 591 to 616.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 658)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window() 
		{ 
			// The same control viewed as host IWin32Window; its handle is the one Handle (id 72)
			// reads.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 659)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent() 
		{ 
			// The same control viewed as host IBindableComponent, which carries the DataBindings
			// (id 67) and BindingContext (id 19) members.
			try {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_StatusStrip);} catch {throw;}
		} 
		/// <summary>
		/// Hides object.GetType and returns the type of the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 660)]
		public new VallaRel.Type GetType() 
		{ 
			// Reads the native System.Type, which the return converts to the host Type.
			try {return _StatusStrip.GetType();} catch {throw;}
		} 
		/// <summary>
		/// Returns the wrapper class's own type via base.GetType. This is the reverse of what the
		/// GetType member above returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 661)]
		public VallaRel.Type GetWrappedType() 
		{ 
			// base.GetType is object.GetType on this wrapper, so the result names this wrapper
			// class.
			try {return  base.GetType();} catch {throw;}
		} 
		/// <summary>
		/// Gives the raw native control to callers that need the object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 662)]
		public object Unwrap() 
		{ 
			// Returns the field as object, so callers get the native control itself, or null if
			// the wrapper was built around null.
			try {return _StatusStrip;} catch {throw;}
		} 
		/// <summary>
		/// Returns a pointer form of the native control produced by ClrUtils, for passing to the
		/// host.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 663)]
		public VallaRel.IntPtr AsPointer() 
		{ 
			// The native control, not this wrapper, is passed to ClrUtils.AsPointer.
			try {return VallaRel.Common.ClrUtils.AsPointer(_StatusStrip);} catch {throw;}
		} 
		[System.Runtime.InteropServices.DispId( 664)]
		public VallaRel.ClrObject AsClrObject() 
		{ 
			// Same result as the implicit conversion to ClrObject, except that it is called on a
			// wrapper already known to be non-null.
			try {return VallaRel.Common.ClrUtils.AsClrObject(_StatusStrip);} catch {throw;}
		} 
		
	} 

}
