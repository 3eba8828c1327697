/*
 * Exposes one Windows Forms ToolStripProgressBar to a native host through members marked with
 * fixed dispatch ids. Properties and methods forward straight to the wrapped control, and casts
 * convert library types such as Color, Size, Image, Padding and Rectangle to the Windows Forms
 * types and back. Each event gets six members. A typed handler is wrapped in a lambda that goes
 * through ClrEventCallbacks.KeepHandler on add and TakeHandler on remove. A host object plus
 * function pointer, or a host object plus Delegate, is registered by event name with
 * ClrEventCallbacks.Instance. The implicit conversions and the Unwrap, As* and Equals members let
 * the host move between this wrapper, the raw control and ClrObject, while equality and hashing
 * follow the control.
 */
using System;
using VallaRel.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps one Windows Forms ToolStripProgressBar so a native host can reach it by dispatch id.
	/// Every member forwards to the wrapped control, which holds all of the state; the wrapper
	/// keeps only the reference. The DispId values are the ids the host calls by, so they must stay
	/// fixed when members are added, removed or reordered.
	/// </summary>
	public class ToolStripProgressBar : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned. Every member reads it without a null
		/// check.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar _ToolStripProgressBar;
		
		
		/// <summary>
		/// Stores the given control by reference and does not copy it, so changes made here show up
		/// wherever else the control is used. A null argument is accepted, but then every later
		/// member call throws NullReferenceException.
		/// </summary>
		public ToolStripProgressBar(System.Windows.Forms.ToolStripProgressBar toolStripProgressBar)
		{
			// Both the implicit conversion from the Windows Forms control and the conversion from
			// ClrObject end up here, so every wrapper they produce shares the control it was
			// given.
			_ToolStripProgressBar = toolStripProgressBar;
		}
		
		
		/// <summary>
		/// Creates and wraps a new control. Dispose on this wrapper disposes that control.
		/// </summary>
		public ToolStripProgressBar()
		{
			// The new control starts with the Windows Forms defaults for a progress bar: Minimum
			// 0, Maximum 100, Value 0, Step 10 and Style Blocks.
			_ToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
		}
		
		
		/// <summary>
		/// Creates a new control with the given name, the same value that the Name property
		/// exposes.
		/// </summary>
		public ToolStripProgressBar(string name)
		{
			// Only Name differs from the parameterless constructor. Range, step and style start at
			// the same defaults.
			_ToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar(name);
		}
		
		
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper on each conversion, so two
		/// conversions of the same control give different wrapper instances; compare them with
		/// Equals, not by reference.
		/// </summary>
		public static implicit operator ToolStripProgressBar(System.Windows.Forms.ToolStripProgressBar toolStripProgressBar)
		{
			// The test keeps a null control from being wrapped, since every member of such a
			// wrapper would throw. The host gets null back instead.
			if (toolStripProgressBar != null)
				return new ToolStripProgressBar(toolStripProgressBar);
			else
				return null;
		}
		
		
		/// <summary>
		/// Returns the wrapped control itself rather than a copy, and maps null to null.
		/// </summary>
		public static implicit operator System.Windows.Forms.ToolStripProgressBar(ToolStripProgressBar toolStripProgressBar)
		{
			// This class defines no == operator, so the test compares references and does not go
			// through the Equals override.
			if (toolStripProgressBar != null)
				return toolStripProgressBar._ToolStripProgressBar;
			else
				return null;
		}
		
		
		/// <summary>
		/// The unwrapped object is cast to ToolStripProgressBar, so a ClrObject holding any other
		/// type throws InvalidCastException here. A null ClrObject gives null.
		/// </summary>
		public static implicit operator ToolStripProgressBar(ClrObject rObject)
		{
			// This is written as a negated == test, so any == operator that ClrObject defines
			// takes part in the null check.
			if (!(rObject == null))
				return new ToolStripProgressBar((System.Windows.Forms.ToolStripProgressBar)(ClrUtils.UnwrapObject(rObject)));
			else
				return null;
		}
		
		
		/// <summary>
		/// Hands out the wrapped control as a ClrObject, not this wrapper. A null wrapper gives
		/// null.
		/// </summary>
		public static implicit operator ClrObject(ToolStripProgressBar toolStripProgressBar)
		{
			// The check looks only at the wrapper. ClrUtils decides what AsClrObject returns for
			// the control it is given.
			if (toolStripProgressBar != null)
				return ClrUtils.AsClrObject(toolStripProgressBar._ToolStripProgressBar);
			else
				return null;
		}
		
		
		/// <summary>
		/// Read-only. The result is built from the same hosted control that Control at DispId 15
		/// returns, typed here as a progress bar so its range members are reachable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Windows.Forms.ProgressBar ProgressBar
		{
			get
			{
				// The cast builds the library's ProgressBar wrapper around the inner Windows Forms
				// ProgressBar that hosts this item.
				return (VallaRel.Windows.Forms.ProgressBar)(_ToolStripProgressBar.ProgressBar);
			}
		}
		
		
		/// <summary>
		/// Reads and writes convert by cast between the library's Image and System.Drawing.Image.
		/// Only the control stores the image.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				return (VallaRel.Drawing.Image)(_ToolStripProgressBar.BackgroundImage);
			}
			set
			{
				// The converted image is stored on the wrapped control, so every other holder of
				// that control sees the change.
				_ToolStripProgressBar.BackgroundImage = (System.Drawing.Image)value;
			}
		}
		
		
		/// <summary>
		/// BackgroundImageLayout decides how BackgroundImage at DispId 1 is placed. The enum passes
		/// through unchanged because both sides use the Windows Forms type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return _ToolStripProgressBar.BackgroundImageLayout;
			}
			set
			{
				_ToolStripProgressBar.BackgroundImageLayout = value;
			}
		}
		
		
		/// <summary>
		/// Sets the timing of the marquee animation in milliseconds. The Windows Forms default is
		/// 100.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int MarqueeAnimationSpeed
		{
			get
			{
				return _ToolStripProgressBar.MarqueeAnimationSpeed;
			}
			set
			{
				// Windows Forms rejects a negative speed with ArgumentOutOfRangeException. The
				// speed only matters when Style is Marquee.
				_ToolStripProgressBar.MarqueeAnimationSpeed = value;
			}
		}
		
		
		/// <summary>
		/// Sets the upper bound of the range that Value must stay in. The default is 100.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public int Maximum
		{
			get
			{
				// This can differ from the last value set here, because the Minimum setter raises
				// Maximum when it would pass it.
				return _ToolStripProgressBar.Maximum;
			}
			set
			{
				// Windows Forms rejects a negative Maximum with ArgumentOutOfRangeException. A
				// Maximum below Minimum lowers Minimum to match, and Value is clamped into the new
				// range.
				_ToolStripProgressBar.Maximum = value;
			}
		}
		
		
		/// <summary>
		/// Sets the lower bound of the range. The default is 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Minimum
		{
			get
			{
				// This can differ from the last value set here, because the Maximum setter lowers
				// Minimum when needed.
				return _ToolStripProgressBar.Minimum;
			}
			// Windows Forms also pulls Value up to a raised Minimum. For example, with range
			// 0..100 and Value 5, setting Minimum to 20 leaves Value at 20.
			set
			{
				// Windows Forms rejects a negative Minimum with ArgumentOutOfRangeException. A
				// Minimum above Maximum raises Maximum to match.
				_ToolStripProgressBar.Minimum = value;
			}
		}
		
		
		/// <summary>
		/// Mirrors the bar's drawing only while RightToLeft at DispId 26 is Yes.
		/// RightToLeftLayoutChanged at DispIds 100 to 105 reports changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool RightToLeftLayout
		{
			get
			{
				return _ToolStripProgressBar.RightToLeftLayout;
			}
			set
			{
				_ToolStripProgressBar.RightToLeftLayout = value;
			}
		}
		
		
		/// <summary>
		/// Step is the amount PerformStep at DispId 293 adds. The Windows Forms default is 10.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public int Step
		{
			get
			{
				return _ToolStripProgressBar.Step;
			}
			set
			{
				// The amount PerformStep adds; it does not change Value by itself.
				_ToolStripProgressBar.Step = value;
			}
		}
		
		
		/// <summary>
		/// The style is one of Blocks, Continuous or Marquee, and the default is Blocks.
		/// MarqueeAnimationSpeed at DispId 3 applies only to Marquee.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Windows.Forms.ProgressBarStyle Style
		{
			get
			{
				return _ToolStripProgressBar.Style;
			}
			set
			{
				// In Marquee style the bar animates on its own and does not draw Value.
				_ToolStripProgressBar.Style = value;
			}
		}
		
		
		/// <summary>
		/// Changes here are reported through TextChanged at DispIds 106 to 111. AutoToolTip at
		/// DispId 42 can make this text the tooltip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public string Text
		{
			get
			{
				return _ToolStripProgressBar.Text;
			}
			set
			{
				_ToolStripProgressBar.Text = value;
			}
		}
		
		
		/// <summary>
		/// Value is the current position within Minimum..Maximum. Read it after Increment or
		/// PerformStep to see where clamping left it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int Value
		{
			get
			{
				// With Style set to Marquee, the value read here is still stored even though the
				// bar does not draw it.
				return _ToolStripProgressBar.Value;
			}
			set
			{
				// Windows Forms throws ArgumentOutOfRangeException for a value outside
				// Minimum..Maximum; it does not clamp. For example, with range 0..100, setting 101
				// throws.
				_ToolStripProgressBar.Value = value;
			}
		}
		
		
		/// <summary>
		/// BackColor converts by cast in both directions between the library's Color and
		/// System.Drawing.Color.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return (VallaRel.Drawing.Color)(_ToolStripProgressBar.BackColor);
			}
			set
			{
				// ResetBackColor at DispId 296 returns this to the default. BackColorChanged at
				// DispIds 160 to 165 reports changes.
				_ToolStripProgressBar.BackColor = (System.Drawing.Color)value;
			}
		}
		
		
		/// <summary>
		/// Read-only. The item answers for its hosted control, so this reports whether that control
		/// can take focus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool CanSelect
		{
			get
			{
				return _ToolStripProgressBar.CanSelect;
			}
		}
		
		
		/// <summary>
		/// CausesValidation governs validation when focus moves. See the Validating and Validated
		/// members at DispIds 112 to 123.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public bool CausesValidation
		{
			get
			{
				return _ToolStripProgressBar.CausesValidation;
			}
			set
			{
				_ToolStripProgressBar.CausesValidation = value;
			}
		}
		
		
		/// <summary>
		/// ControlAlign sets the alignment of the hosted control within the item's area. The enum
		/// passes through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public System.Drawing.ContentAlignment ControlAlign
		{
			get
			{
				return _ToolStripProgressBar.ControlAlign;
			}
			set
			{
				_ToolStripProgressBar.ControlAlign = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. Gives the hosted control typed as the library's general Control wrapper. It
		/// is the same underlying object that ProgressBar at DispId 0 exposes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Windows.Forms.Control Control
		{
			get
			{
				return (VallaRel.Windows.Forms.Control)(_ToolStripProgressBar.Control);
			}
		}
		
		
		/// <summary>
		/// DisplayStyle chooses whether text, image, both or neither are shown. ResetDisplayStyle
		/// at DispId 305 restores the default, and DisplayStyleChanged at DispIds 124 to 129
		/// reports changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
		{
			get
			{
				return _ToolStripProgressBar.DisplayStyle;
			}
			set
			{
				_ToolStripProgressBar.DisplayStyle = value;
			}
		}
		
		
		/// <summary>
		/// This is the Windows Forms flag that decides whether the item raises DoubleClick, which
		/// the members at DispIds 172 to 177 subscribe to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public bool DoubleClickEnabled
		{
			get
			{
				return _ToolStripProgressBar.DoubleClickEnabled;
			}
			set
			{
				_ToolStripProgressBar.DoubleClickEnabled = value;
			}
		}
		
		
		/// <summary>
		/// Font converts by cast in both directions. ResetFont at DispId 306 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return (VallaRel.Drawing.Font)(_ToolStripProgressBar.Font);
			}
			set
			{
				_ToolStripProgressBar.Font = (System.Drawing.Font)value;
			}
		}
		
		
		/// <summary>
		/// EnabledChanged at DispIds 202 to 207 reports changes. PerformClick at DispId 303 depends
		/// on this being true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public bool Enabled
		{
			get
			{
				return _ToolStripProgressBar.Enabled;
			}
			set
			{
				_ToolStripProgressBar.Enabled = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. True while the hosted control has input focus, for example after Focus at
		/// DispId 294.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool Focused
		{
			get
			{
				return _ToolStripProgressBar.Focused;
			}
		}
		
		
		/// <summary>
		/// ForeColor converts by cast in both directions. ResetForeColor at DispId 297 restores the
		/// default, and ForeColorChanged at DispIds 208 to 213 reports changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)(_ToolStripProgressBar.ForeColor);
			}
			set
			{
				_ToolStripProgressBar.ForeColor = (System.Drawing.Color)value;
			}
		}
		
		
		/// <summary>
		/// Image converts by cast in both directions. ResetImage at DispId 307 restores the
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Drawing.Image Image
		{
			get
			{
				return (VallaRel.Drawing.Image)(_ToolStripProgressBar.Image);
			}
			set
			{
				_ToolStripProgressBar.Image = (System.Drawing.Image)value;
			}
		}
		
		
		/// <summary>
		/// Decides whether Image at DispId 22 is scaled to the owner's image scaling size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
		{
			get
			{
				return _ToolStripProgressBar.ImageScaling;
			}
			set
			{
				_ToolStripProgressBar.ImageScaling = value;
			}
		}
		
		
		/// <summary>
		/// Pixels of this color in Image are drawn as transparent. The color converts by cast in
		/// both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Drawing.Color ImageTransparentColor
		{
			get
			{
				return (VallaRel.Drawing.Color)(_ToolStripProgressBar.ImageTransparentColor);
			}
			set
			{
				_ToolStripProgressBar.ImageTransparentColor = (System.Drawing.Color)value;
			}
		}
		
		
		/// <summary>
		/// Sets the alignment of Image at DispId 22 within the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public System.Drawing.ContentAlignment ImageAlign
		{
			get
			{
				return _ToolStripProgressBar.ImageAlign;
			}
			set
			{
				_ToolStripProgressBar.ImageAlign = value;
			}
		}
		
		
		/// <summary>
		/// Works with RightToLeftLayout at DispId 6, which mirrors only when this is Yes.
		/// ResetRightToLeft at DispId 310 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return _ToolStripProgressBar.RightToLeft;
			}
			set
			{
				_ToolStripProgressBar.RightToLeft = value;
			}
		}
		
		
		/// <summary>
		/// When true, Image is mirrored in a right-to-left layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public bool RightToLeftAutoMirrorImage
		{
			get
			{
				return _ToolStripProgressBar.RightToLeftAutoMirrorImage;
			}
			set
			{
				_ToolStripProgressBar.RightToLeftAutoMirrorImage = value;
			}
		}
		
		
		/// <summary>
		/// Read-only selection state. Select at DispId 304 sets it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public bool Selected
		{
			get
			{
				return _ToolStripProgressBar.Selected;
			}
		}
		
		
		/// <summary>
		/// Size converts by cast in both directions. Width at DispId 68 and Height at DispId 48
		/// each change one dimension of this same size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return (VallaRel.Drawing.Size)(_ToolStripProgressBar.Size);
			}
			set
			{
				_ToolStripProgressBar.Size = (System.Drawing.Size)value;
			}
		}
		
		
		/// <summary>
		/// The design-time site of the control. It is usually null outside a designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The site is wrapped going out and unwrapped coming in, so the host only ever
				// sees the library's ISite type.
				return (VallaRel.ComponentModel.ISite)(ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripProgressBar.Site));
			}
			set
			{
				_ToolStripProgressBar.Site = (System.ComponentModel.ISite)(ClrUtils.UnWrap<System.ComponentModel.ISite>(value));
			}
		}
		
		
		/// <summary>
		/// Sets the alignment of the item's text within its area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public System.Drawing.ContentAlignment TextAlign
		{
			get
			{
				return _ToolStripProgressBar.TextAlign;
			}
			set
			{
				_ToolStripProgressBar.TextAlign = value;
			}
		}
		
		
		/// <summary>
		/// Sets whether the text runs horizontally or is rotated. ResetTextDirection at DispId 311
		/// restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection
		{
			get
			{
				return _ToolStripProgressBar.TextDirection;
			}
			set
			{
				_ToolStripProgressBar.TextDirection = value;
			}
		}
		
		
		/// <summary>
		/// Sets where the text sits relative to the image when both are shown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public System.Windows.Forms.TextImageRelation TextImageRelation
		{
			get
			{
				return _ToolStripProgressBar.TextImageRelation;
			}
			set
			{
				_ToolStripProgressBar.TextImageRelation = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. The accessibility object of the item, cast to the library's AccessibleObject
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			get
			{
				return (VallaRel.Windows.Forms.AccessibleObject)(_ToolStripProgressBar.AccessibilityObject);
			}
		}
		
		
		/// <summary>
		/// Sets the description of the default action that is reported to accessibility clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return _ToolStripProgressBar.AccessibleDefaultActionDescription;
			}
			set
			{
				_ToolStripProgressBar.AccessibleDefaultActionDescription = value;
			}
		}

		/// <summary>
		/// Sets the description reported to accessibility clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public string AccessibleDescription
		{
			get
			{
				return _ToolStripProgressBar.AccessibleDescription;
			}
			set
			{
				_ToolStripProgressBar.AccessibleDescription = value;
			}
		}
		
		
		/// <summary>
		/// Sets the name reported to accessibility clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public string AccessibleName
		{
			get
			{
				return _ToolStripProgressBar.AccessibleName;
			}
			set
			{
				_ToolStripProgressBar.AccessibleName = value;
			}
		}
		
		
		/// <summary>
		/// Sets the role reported to accessibility clients. The enum passes through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return _ToolStripProgressBar.AccessibleRole;
			}
			set
			{
				_ToolStripProgressBar.AccessibleRole = value;
			}
		}
		
		
		/// <summary>
		/// Decides whether the item is placed from the start or from the end of its owning
		/// ToolStrip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public System.Windows.Forms.ToolStripItemAlignment Alignment
		{
			get
			{
				return _ToolStripProgressBar.Alignment;
			}
			set
			{
				_ToolStripProgressBar.Alignment = value;
			}
		}
		
		
		/// <summary>
		/// Decides whether the item accepts data dragged onto it. The drag events at DispIds 178 to
		/// 201 concern such drops.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public bool AllowDrop
		{
			get
			{
				return _ToolStripProgressBar.AllowDrop;
			}
			set
			{
				_ToolStripProgressBar.AllowDrop = value;
			}
		}
		
		
		/// <summary>
		/// When true, the owner can size the item to fit its content instead of keeping an explicit
		/// Size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public bool AutoSize
		{
			get
			{
				return _ToolStripProgressBar.AutoSize;
			}
			set
			{
				_ToolStripProgressBar.AutoSize = value;
			}
		}
		
		
		/// <summary>
		/// Chooses the tooltip source: true uses Text, false uses ToolTipText at DispId 66.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public bool AutoToolTip
		{
			get
			{
				return _ToolStripProgressBar.AutoToolTip;
			}
			set
			{
				_ToolStripProgressBar.AutoToolTip = value;
			}
		}
		
		
		/// <summary>
		/// Available decides whether the item is placed on its ToolStrip. Unlike Visible, reading
		/// it does not depend on the parent being shown. AvailableChanged at DispIds 154 to 159
		/// reports changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public bool Available
		{
			get
			{
				return _ToolStripProgressBar.Available;
			}
			set
			{
				_ToolStripProgressBar.Available = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. The item's rectangle within its owner, converted by cast to the library's
		/// Rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)(_ToolStripProgressBar.Bounds);
			}
		}
		
		
		/// <summary>
		/// Read-only. The area inside the item's border where its content is drawn.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.Drawing.Rectangle ContentRectangle
		{
			get
			{
				return (VallaRel.Drawing.Rectangle)(_ToolStripProgressBar.ContentRectangle);
			}
		}
		
		
		/// <summary>
		/// Anchoring used by the owner's layout. The enum passes through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return _ToolStripProgressBar.Anchor;
			}
			set
			{
				_ToolStripProgressBar.Anchor = value;
			}
		}
		
		
		/// <summary>
		/// Docking used by the owner's layout. The enum passes through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return _ToolStripProgressBar.Dock;
			}
			set
			{
				_ToolStripProgressBar.Dock = value;
			}
		}
		
		
		/// <summary>
		/// Height is the height part of Size, so setting it keeps the current width.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public int Height
		{
			get
			{
				return _ToolStripProgressBar.Height;
			}
			set
			{
				_ToolStripProgressBar.Height = value;
			}
		}
		
		
		/// <summary>
		/// Index into the owner's image list, where -1 means none. Windows Forms rejects values
		/// below -1, and setting this clears ImageKey.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public int ImageIndex
		{
			get
			{
				return _ToolStripProgressBar.ImageIndex;
			}
			set
			{
				_ToolStripProgressBar.ImageIndex = value;
			}
		}
		
		
		/// <summary>
		/// Key into the owner's image list. Setting it resets ImageIndex to -1, so only one of the
		/// two is in effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public string ImageKey
		{
			get
			{
				return _ToolStripProgressBar.ImageKey;
			}
			set
			{
				_ToolStripProgressBar.ImageKey = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. True once the control has been disposed, for example through Dispose at
		/// DispId 313. Check it before using a control that may have been disposed elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public bool IsDisposed
		{
			get
			{
				return _ToolStripProgressBar.IsDisposed;
			}
		}
		
		
		/// <summary>
		/// Read-only. True when the item's owner is a drop-down.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public bool IsOnDropDown
		{
			get
			{
				return _ToolStripProgressBar.IsOnDropDown;
			}
		}
		
		
		/// <summary>
		/// Read-only. True while the item sits in its owner's overflow area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public bool IsOnOverflow
		{
			get
			{
				return _ToolStripProgressBar.IsOnOverflow;
			}
		}
		
		
		/// <summary>
		/// Margin is the space around the item and converts by cast. ResetMargin at DispId 308
		/// restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public VallaRel.Windows.Forms.Padding Margin
		{
			get
			{
				return (VallaRel.Windows.Forms.Padding)(_ToolStripProgressBar.Margin);
			}
			set
			{
				_ToolStripProgressBar.Margin = (System.Windows.Forms.Padding)value;
			}
		}
		
		
		/// <summary>
		/// Decides how the item behaves when its ToolStrip is merged with another.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public System.Windows.Forms.MergeAction MergeAction
		{
			get
			{
				return _ToolStripProgressBar.MergeAction;
			}
			set
			{
				_ToolStripProgressBar.MergeAction = value;
			}
		}
		
		
		/// <summary>
		/// The position used during a merge. The default is -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public int MergeIndex
		{
			get
			{
				return _ToolStripProgressBar.MergeIndex;
			}
			set
			{
				_ToolStripProgressBar.MergeIndex = value;
			}
		}
		
		
		/// <summary>
		/// Name of the item. The string constructor is another way to set the same value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public string Name
		{
			get
			{
				return _ToolStripProgressBar.Name;
			}
			set
			{
				_ToolStripProgressBar.Name = value;
			}
		}
		
		
		/// <summary>
		/// Setting Owner moves the item: Windows Forms removes it from the old owner's Items and
		/// adds it to the new owner's Items. OwnerChanged at DispIds 94 to 99 reports the move.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Windows.Forms.ToolStrip Owner
		{
			get
			{
				return (VallaRel.Windows.Forms.ToolStrip)(_ToolStripProgressBar.Owner);
			}
			set
			{
				_ToolStripProgressBar.Owner = (System.Windows.Forms.ToolStrip)value;
			}
		}
		
		
		/// <summary>
		/// Read-only. The parent item when this item sits on a drop-down, cast to the library's
		/// ToolStripItem.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.Windows.Forms.ToolStripItem OwnerItem
		{
			get
			{
				return (VallaRel.Windows.Forms.ToolStripItem)(_ToolStripProgressBar.OwnerItem);
			}
		}
		
		
		/// <summary>
		/// Decides when the item may move to the overflow area: never, always or as needed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public System.Windows.Forms.ToolStripItemOverflow Overflow
		{
			get
			{
				return _ToolStripProgressBar.Overflow;
			}
			set
			{
				_ToolStripProgressBar.Overflow = value;
			}
		}
		
		
		/// <summary>
		/// Padding is the space inside the item's border. It converts by cast, and ResetPadding at
		/// DispId 309 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Windows.Forms.Padding Padding
		{
			get
			{
				return (VallaRel.Windows.Forms.Padding)(_ToolStripProgressBar.Padding);
			}
			set
			{
				_ToolStripProgressBar.Padding = (System.Windows.Forms.Padding)value;
			}
		}
		
		
		/// <summary>
		/// Read-only. Tells whether the item is on the main strip, in overflow, or not laid out at
		/// all.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public System.Windows.Forms.ToolStripItemPlacement Placement
		{
			get
			{
				return _ToolStripProgressBar.Placement;
			}
		}
		
		
		/// <summary>
		/// Read-only pressed state of the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public bool Pressed
		{
			get
			{
				return _ToolStripProgressBar.Pressed;
			}
		}
		
		
		/// <summary>
		/// Exposes the same Tag storage as Tag_. This form passes the object through as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Tag
		{
			get
			{
				return _ToolStripProgressBar.Tag;
			}
			set
			{
				_ToolStripProgressBar.Tag = value;
			}
		}
		
		
		/// <summary>
		/// Exposes the same storage as Tag, but exchanges it as a ClrObject. The setter stores the
		/// unwrapped object, so Tag then returns the plain object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(_ToolStripProgressBar.Tag);
			}
			set
			{
				_ToolStripProgressBar.Tag = ClrUtils.UnwrapObject(value);
			}
		}
		
		
		/// <summary>
		/// The tooltip text, used when AutoToolTip at DispId 42 is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public string ToolTipText
		{
			get
			{
				return _ToolStripProgressBar.ToolTipText;
			}
			set
			{
				_ToolStripProgressBar.ToolTipText = value;
			}
		}
		
		
		/// <summary>
		/// Reading gives true only when the item is available and its parent exists and is shown,
		/// so it can read false right after being set true. VisibleChanged at DispIds 280 to 285
		/// reports changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public bool Visible
		{
			get
			{
				return _ToolStripProgressBar.Visible;
			}
			set
			{
				_ToolStripProgressBar.Visible = value;
			}
		}
		
		
		/// <summary>
		/// Width is the width part of Size, so setting it keeps the current height.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public int Width
		{
			get
			{
				return _ToolStripProgressBar.Width;
			}
			set
			{
				_ToolStripProgressBar.Width = value;
			}
		}
		
		
		/// <summary>
		/// Read-only. The container that the control's site belongs to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// Wraps the control's IContainer for the host. The result is null when the
				// component has not been added to a container.
				return (VallaRel.ComponentModel.IContainer)(ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripProgressBar.Container));
			}
		}
		
		
		/// <summary>
		/// Ignores a null handler. Each call subscribes a new lambda, so adding the same handler
		/// twice makes it run twice per event. The event arguments are cast to the library's
		/// KeyEventArgs before the handler sees them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// KeepHandler receives the event name, the control, the host handler and the new
			// lambda. What it returns is what gets subscribed to the control.
			if (Event != null)
				_ToolStripProgressBar.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
				// Each raise calls the host handler synchronously. The sender passes through
				// unwrapped; only the args are converted.
				Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);}));
		}


		/// <summary>
		/// Removal builds a fresh lambda and unsubscribes whatever TakeHandler returns for this
		/// name, control and handler. The fresh lambda would not equal the added one by itself,
		/// because each call captures its own closure.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			// A null handler is ignored, as it is in Add_KeyDown.
			if (Event != null)
				_ToolStripProgressBar.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registration goes through the shared ClrEventCallbacks registry, keyed by the event name
		/// string. That string must match the control's event name exactly. DelphiObject is passed
		/// along with the pointer so the callback can be made on the host's object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The wrapped control is passed, not this wrapper, so a registration made through one
			// wrapper names the same control as one made through any other wrapper of it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removal identifies the callback by function pointer and event name alone, so no host
		/// object is needed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			// This overload has no null check, and the pointer goes to the registry unchanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Same as the pointer overload, but the callback is given as a managed Delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The Delegate goes to the registry unchanged, with no null check in this overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the registration made with this same Delegate for KeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			// The event name string here must match the one used when adding, or the removal names
			// a different event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Ignores a null handler. Each call subscribes a separate lambda around the handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// KeyPress carries the typed character and follows KeyDown for keys that produce one.
			if (Event != null)
				_ToolStripProgressBar.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyPressEventHandler((System.Object sender, System.Windows.Forms.KeyPressEventArgs e) => {
				// Only the args are converted, to the library's KeyPressEventArgs. The sender
				// passes through as it is.
				Event((object)sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);}));
		}


		/// <summary>
		/// Unsubscribes the delegate that TakeHandler returns for this name, control and handler.
		/// The lambda built here is only passed to TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			// A null handler does nothing.
			if (Event != null)
				_ToolStripProgressBar.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyPressEventHandler((System.Object sender, System.Windows.Forms.KeyPressEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);}));
		}
		
		
		/// <summary>
		/// The event name string must match the control's KeyPress event exactly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes by the function pointer together with the name KeyPress.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a managed Delegate together with the host object under the name KeyPress.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Counterpart of the Delegate registration at DispId 80, using the same event name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Ignores a null handler. Each call subscribes a separate lambda around the handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// Follows the same wrapping as Add_KeyDown, for key releases.
			if (Event != null)
				_ToolStripProgressBar.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
				// The args carry the key and modifier state at release.
				Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under the name KeyUp, which must match the add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(83)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			// A null handler is skipped.
			if (Event != null)
				_ToolStripProgressBar.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripProgressBar, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for KeyUp. DelphiObject goes along unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for KeyUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for KeyUp together with the host object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for KeyUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// The plain EventArgs is cast to the library's EventArgs type before the handler runs. A
		/// null handler is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_LocationChanged(EventHandler Event)
		{
			// LocationChanged fires when the item's location within its owner changes, for example
			// after a layout pass.
			if (Event != null)
				_ToolStripProgressBar.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler runs on the thread that raised the event, before Windows Forms
				// goes on.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Mirror of Add_LocationChanged. Both use the name LocationChanged, which must stay
		/// identical between them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Host callback by function pointer. The DelphiObject argument is handed to the registry
		/// with it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for LocationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for LocationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for LocationChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// OwnerChanged fires after Owner changes, including through the Owner setter at DispId 58.
		/// </summary>
		[System.Runtime.InteropServices.DispId(94)]
		public void Add_OwnerChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The handler sees the raw sender and the library's EventArgs.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under OwnerChanged. A null handler is skipped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_OwnerChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for OwnerChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for OwnerChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_OwnerChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for OwnerChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for OwnerChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_OwnerChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// RightToLeftLayoutChanged fires when RightToLeftLayout at DispId 6 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public void Add_RightToLeftLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The cast to VallaRel.EventArgs happens inside the lambda, once per raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under RightToLeftLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_RightToLeftLayoutChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for RightToLeftLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for RightToLeftLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for RightToLeftLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for RightToLeftLayoutChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// TextChanged fires when Text at DispId 9 changes, whether the host or Windows Forms
		/// changed it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(106)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through unwrapped, so compare it with Unwrap() rather than
				// with this wrapper.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under TextChanged. A null handler is skipped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Validated fires after validation of the hosted control has finished without being
		/// cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// Each raise calls the host handler directly, and no conversion is done beyond the
				// args cast.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// The handler receives the library's CancelEventArgs built from the Windows Forms args.
		/// Ignores a null handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// Validating fires before Validated while focus is leaving the hosted control. Windows
			// Forms reads Cancel on its own args after the handlers return.
			if (Event != null)
				_ToolStripProgressBar.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripProgressBar, Event, new System.ComponentModel.CancelEventHandler((System.Object sender, System.ComponentModel.CancelEventArgs e) => {
				// The library's CancelEventArgs is produced by a cast from the Windows Forms args
				// on each raise.
				Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);}));
		}


		/// <summary>
		/// The handler type here is the library's CancelEventHandler, matching Add_Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripProgressBar, Event, new System.ComponentModel.CancelEventHandler((System.Object sender, System.ComponentModel.CancelEventArgs e) => {
				Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId(120)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId(122)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Validating.
		/// </summary>
		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// DisplayStyleChanged fires when DisplayStyle at DispId 16 changes, including through
		/// ResetDisplayStyle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_DisplayStyleChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through as it is, and the args are cast to the library's
				// EventArgs.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DisplayStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_DisplayStyleChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DisplayStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DisplayStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DisplayStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DisplayStyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_DisplayStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Enter fires when the hosted control becomes the active control. It is raised before
		/// GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler is called synchronously on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Enter. A null handler is skipped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(134)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// GotFocus fires when the hosted control receives input focus, for example after Focus at
		/// DispId 294.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// Only the args are converted. The sender stays the raw Windows Forms object.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for GotFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Leave fires when the hosted control stops being the active control. Validation follows
		/// it when validation applies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The handler runs synchronously on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(146)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// LostFocus fires when the hosted control loses input focus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The args are cast to the library's EventArgs before the host handler runs.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// AvailableChanged fires when Available at DispId 43 changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_AvailableChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler is called directly from the lambda on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under AvailableChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_AvailableChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for AvailableChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for AvailableChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_AvailableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for AvailableChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(158)]
		public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for AvailableChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_AvailableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// BackColorChanged fires when BackColor at DispId 11 changes, including through
		/// ResetBackColor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through unwrapped.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(164)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for BackColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Click fires when the item is clicked, and also from PerformClick at DispId 303.
		/// </summary>
		[System.Runtime.InteropServices.DispId(166)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler runs synchronously, so a slow handler delays the rest of the
				// click handling.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Click. A null handler is skipped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(168)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(170)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// DoubleClick fires only while DoubleClickEnabled at DispId 17 is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The args are cast to the library's EventArgs on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(176)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// The handler receives DragEventArgs_Forms, the library's type for the Windows Forms drag
		/// args. A null handler is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// DragDrop fires when a drag is released over the item. AllowDrop at DispId 40 has to
			// be true for drops.
			if (Event != null)
				_ToolStripProgressBar.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				// The cast produces the library's drag args type on each raise. The sender is left
				// as it is.
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DragDrop, with the same handler type as the add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(180)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(182)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			// DragEnter fires when a drag first moves over the item. This is where handlers
			// usually choose the allowed effect.
			if (Event != null)
				_ToolStripProgressBar.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				// The handler receives DragEventArgs_Forms, produced by cast.
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(186)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(188)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			// DragOver fires repeatedly while a drag moves across the item.
			if (Event != null)
				_ToolStripProgressBar.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				// This lambda runs on every move, so the handler is called often during one drag.
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripProgressBar, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(192)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(194)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_DragLeave(EventHandler Event)
		{
			// DragLeave fires when a drag leaves the item without dropping. It uses plain
			// EventArgs, not the drag args.
			if (Event != null)
				_ToolStripProgressBar.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The args are cast to the library's EventArgs.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(200)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			// EnabledChanged fires when Enabled at DispId 19 changes.
			if (Event != null)
				_ToolStripProgressBar.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through unwrapped.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for EnabledChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			// ForeColorChanged fires when ForeColor at DispId 21 changes, including through
			// ResetForeColor.
			if (Event != null)
				_ToolStripProgressBar.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler is called directly on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for ForeColorChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// A null handler is ignored. The args reach the handler as GiveFeedbackEventArgs_Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			// GiveFeedback fires on the drag source, here the item, while DoDragDrop at DispIds
			// 298 and 299 runs. It lets the handler set the cursor.
			if (Event != null)
				_ToolStripProgressBar.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripProgressBar, Event, new System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => {
				// The args are cast on each raise, which happens often during one drag.
				Event((object)sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripProgressBar.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripProgressBar, Event, new System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// A null handler is ignored. The args reach the handler as the library's MouseEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// MouseDown fires when a mouse button is pressed over the item. The args carry the
			// button and position.
			if (Event != null)
				_ToolStripProgressBar.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				// The position in the args is relative to the item that raised the event.
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// MouseEnter fires when the pointer moves onto the item.
			if (Event != null)
				_ToolStripProgressBar.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The args are plain EventArgs cast to the library's type, so no position is
				// included.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// MouseLeave fires when the pointer moves off the item.
			if (Event != null)
				_ToolStripProgressBar.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through unwrapped.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_MouseHover(EventHandler Event)
		{
			// MouseHover fires when the pointer rests on the item.
			if (Event != null)
				_ToolStripProgressBar.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler runs synchronously on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// MouseMove fires for each pointer movement over the item, so the handler can be
			// called many times per second.
			if (Event != null)
				_ToolStripProgressBar.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				// The args carry the current position and the buttons held.
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// MouseUp fires when a mouse button is released over the item.
			if (Event != null)
				_ToolStripProgressBar.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				// The args are cast to the library's MouseEventArgs.
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripProgressBar, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender, System.Windows.Forms.MouseEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// A null handler is ignored. The args reach the handler as the library's PaintEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_Paint(PaintEventHandler Event)
		{
			// Paint fires when the item is drawn, for example after Invalidate at DispIds 301 and
			// 302.
			if (Event != null)
				_ToolStripProgressBar.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripProgressBar, Event, new System.Windows.Forms.PaintEventHandler((System.Object sender, System.Windows.Forms.PaintEventArgs e) => {
				// The args carry the graphics surface for this paint only. Using it after the
				// handler returns is outside what Windows Forms supports.
				Event((object)sender, (VallaRel.Windows.Forms.PaintEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripProgressBar, Event, new System.Windows.Forms.PaintEventHandler((System.Object sender, System.Windows.Forms.PaintEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.PaintEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(258)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Paint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// A null handler is ignored. The args reach the handler as
		/// QueryContinueDragEventArgs_Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			// QueryContinueDrag fires on the drag source during DoDragDrop. The handler decides
			// whether the drag goes on, drops or is cancelled.
			if (Event != null)
				_ToolStripProgressBar.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripProgressBar, Event, new System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => {
				// The args are cast to the library's type on each raise.
				Event((object)sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
				_ToolStripProgressBar.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripProgressBar, Event, new System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(264)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for QueryContinueDrag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// A null handler is ignored. The args reach the handler as the library's
		/// QueryAccessibilityHelpEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			// QueryAccessibilityHelp fires when an accessibility client asks the item for help
			// information.
			if (Event != null)
				_ToolStripProgressBar.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripProgressBar, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => {
				// The args are cast to the library's QueryAccessibilityHelpEventArgs.
				Event((object)sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripProgressBar, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => {
				Event((object)sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(270)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for QueryAccessibilityHelp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			// RightToLeftChanged fires when RightToLeft at DispId 26 changes, including through
			// ResetRightToLeft.
			if (Event != null)
				_ToolStripProgressBar.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender passes through unwrapped.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(276)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for RightToLeftChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			// VisibleChanged fires when the item's visibility changes, which can follow a change
			// to its parent as well as to Visible at DispId 67.
			if (Event != null)
				_ToolStripProgressBar.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The host handler is called directly on each raise.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers a function pointer for VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(282)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(284)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for VisibleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// The handler runs when the wrapped control is disposed, including by Dispose on this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_Disposed(EventHandler Event)
		{
			// The lambda is kept through KeepHandler like the others, even though the event fires
			// at most once in practice.
			if (Event != null)
				_ToolStripProgressBar.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				// The sender is the control being disposed, so handlers should not expect it to be
				// usable afterwards.
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}


		/// <summary>
		/// Removes through TakeHandler under Disposed. A null handler is skipped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_ToolStripProgressBar.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripProgressBar, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
				Event((object)sender, (VallaRel.EventArgs)e);}));
		}
		
		
		/// <summary>
		/// Registers under the name "Disposed". The callback is keyed to the wrapped control, not
		/// to this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(288)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripProgressBar, DelphiObject, FunctionPointer);
		}
		
		
		/// <summary>
		/// Removes the pointer registration for Disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripProgressBar, FunctionPointer);
		}
		
		
		/// <summary>
		/// Registers a Delegate for Disposed together with the host object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(290)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripProgressBar, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration for Disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripProgressBar, ADelegate);
		}
		
		
		/// <summary>
		/// Unlike the Value setter, this clamps and does not throw. For example, with range 0..100
		/// and Value 95, Increment(10) leaves Value at 100. A negative amount moves Value down,
		/// stopping at Minimum.
		/// </summary>
		[System.Runtime.InteropServices.DispId(292)]
		public void Increment(int value)
		{
			// The value passes to Windows Forms unchanged. With range 0..100 and Value 10,
			// Increment(-30) leaves Value at 0.
			_ToolStripProgressBar.Increment(value);
		}
		
		
		/// <summary>
		/// Adds Step to Value, clamped to Maximum. For example, with Step 10 and Value 95 of 100,
		/// the result is 100.
		/// </summary>
		[System.Runtime.InteropServices.DispId(293)]
		public void PerformStep()
		{
			// The step is read at call time, so a Step change takes effect on the next call.
			_ToolStripProgressBar.PerformStep();
		}
		
		
		/// <summary>
		/// Moves input focus to the hosted control. Focused at DispId 20 and GotFocus at DispIds
		/// 136 to 141 reflect the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(294)]
		public new void Focus()
		{
			_ToolStripProgressBar.Focus();
		}
		
		
		/// <summary>
		/// Asks the item for the size it would take within the given constraint. Nothing is changed
		/// on the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(295)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
		{
			// The size is converted to the Windows Forms type and back around the call.
			return (VallaRel.Drawing.Size)(_ToolStripProgressBar.GetPreferredSize((System.Drawing.Size)constrainingSize));
		}
		
		
		/// <summary>
		/// Restores BackColor at DispId 11 to its default and raises BackColorChanged when the
		/// color changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(296)]
		public new void ResetBackColor()
		{
			_ToolStripProgressBar.ResetBackColor();
		}
		
		
		/// <summary>
		/// Restores ForeColor at DispId 21 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(297)]
		public new void ResetForeColor()
		{
			_ToolStripProgressBar.ResetForeColor();
		}
		
		
		/// <summary>
		/// Starts a drag with the item as the source and returns once the drag has ended. The
		/// result is the effect the drop target applied.
		/// </summary>
		[System.Runtime.InteropServices.DispId(298)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The data is unwrapped first, so the drag carries the plain object and not a host
			// wrapper.
			return (System.Windows.Forms.DragDropEffects)(_ToolStripProgressBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects));
		}
		
		
		/// <summary>
		/// Overload resolution picks this form when the argument is typed as ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(299)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Same as the object overload, but takes the payload as a ClrObject.
			return (System.Windows.Forms.DragDropEffects)(_ToolStripProgressBar.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects));
		}
		
		
		/// <summary>
		/// The result can differ from Owner: for an item in the overflow area it is the overflow
		/// strip that holds the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(300)]
		public VallaRel.Windows.Forms.ToolStrip GetCurrentParent()
		{
			// Gives the library's ToolStrip wrapper for the current parent of the wrapped control.
			return (VallaRel.Windows.Forms.ToolStrip)(_ToolStripProgressBar.GetCurrentParent());
		}
		
		
		/// <summary>
		/// Marks the whole item for repainting. Paint handlers at DispIds 256 to 261 run when the
		/// repaint happens.
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
		public new void Invalidate()
		{
			_ToolStripProgressBar.Invalidate();
		}
		
		
		/// <summary>
		/// Marks only the given rectangle for repainting, after converting it by cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
		public void Invalidate(VallaRel.Drawing.Rectangle r)
		{
			_ToolStripProgressBar.Invalidate((System.Drawing.Rectangle)r);
		}
		
		
		/// <summary>
		/// Raises Click as if the user clicked the item. Windows Forms does this only while the
		/// item is enabled and available.
		/// </summary>
		[System.Runtime.InteropServices.DispId(303)]
		public void PerformClick()
		{
			_ToolStripProgressBar.PerformClick();
		}
		
		
		/// <summary>
		/// Selects the item. Selected at DispId 28 then reports it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
		public void Select()
		{
			_ToolStripProgressBar.Select();
		}
		
		
		/// <summary>
		/// Restores DisplayStyle at DispId 16 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(305)]
		public void ResetDisplayStyle()
		{
			_ToolStripProgressBar.ResetDisplayStyle();
		}
		
		
		/// <summary>
		/// Restores Font at DispId 18 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(306)]
		public void ResetFont()
		{
			_ToolStripProgressBar.ResetFont();
		}
		
		
		/// <summary>
		/// Restores Image at DispId 22 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(307)]
		public void ResetImage()
		{
			_ToolStripProgressBar.ResetImage();
		}
		
		
		/// <summary>
		/// Restores Margin at DispId 54 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(308)]
		public void ResetMargin()
		{
			_ToolStripProgressBar.ResetMargin();
		}
		
		
		/// <summary>
		/// Restores Padding at DispId 61 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(309)]
		public void ResetPadding()
		{
			_ToolStripProgressBar.ResetPadding();
		}
		
		
		/// <summary>
		/// Restores RightToLeft at DispId 26 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(310)]
		public void ResetRightToLeft()
		{
			_ToolStripProgressBar.ResetRightToLeft();
		}
		
		
		/// <summary>
		/// Restores TextDirection at DispId 32 to its default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(311)]
		public void ResetTextDirection()
		{
			_ToolStripProgressBar.ResetTextDirection();
		}
		
		
		/// <summary>
		/// Also exposed by dispatch id, so the host can call it like any other member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(312)]
		public override string ToString()
		{
			// This gives the wrapper's own type name, not the wrapped control's text or name.
			return base.ToString();
		}
		
		
		[System.Runtime.InteropServices.DispId(313)]
		public void Dispose()
		{
			// Disposes the wrapped control, even one that was passed into the constructor. The
			// wrapper stays usable only for members that do not touch the disposed control.
			_ToolStripProgressBar.Dispose();
		}
		
		
		/// <summary>
		/// The control is a Component, which derives from MarshalByRefObject, so this returns its
		/// remoting lifetime service.
		/// </summary>
		[System.Runtime.InteropServices.DispId(314)]
		public object GetLifetimeService()
		{
			return _ToolStripProgressBar.GetLifetimeService();
		}
		
		
		[System.Runtime.InteropServices.DispId(315)]
		public ClrObject GetLifetimeService_()
		{
			// Same as GetLifetimeService, but the result comes back as a ClrObject.
			return ClrUtils.AsClrObject(_ToolStripProgressBar.GetLifetimeService());
		}
		
		
		/// <summary>
		/// Asks the control to set up its remoting lifetime service and returns it as a plain
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(316)]
		public object InitializeLifetimeService()
		{
			return _ToolStripProgressBar.InitializeLifetimeService();
		}
		
		
		[System.Runtime.InteropServices.DispId(317)]
		public ClrObject InitializeLifetimeService_()
		{
			// Same as InitializeLifetimeService, but the result comes back as a ClrObject.
			return ClrUtils.AsClrObject(_ToolStripProgressBar.InitializeLifetimeService());
		}
		
		
		/// <summary>
		/// Builds a remoting reference for the control, not for this wrapper. The Type argument
		/// passes through a cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(318)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)(_ToolStripProgressBar.CreateObjRef((System.Type)requestedType));
		}
		
		
		[System.Runtime.InteropServices.DispId(319)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped control with the argument after ClrUtils.UnwrapObject, so
			// equality is decided by the control rather than by this wrapper instance.
			return _ToolStripProgressBar.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		
		[System.Runtime.InteropServices.DispId(320)]
		public bool Equals(ClrObject obj)
		{
			// The same comparison for an argument that comes in as a ClrObject.
			return _ToolStripProgressBar.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		
		[System.Runtime.InteropServices.DispId(321)]
		public override int GetHashCode()
		{
			// Uses the control's hash so it agrees with Equals: two wrappers of one control hash
			// alike.
			return _ToolStripProgressBar.GetHashCode();
		}
		
		
		/// <summary>
		/// Lets the host reach the control through the component interface, for example for Site
		/// and Disposed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(323)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// Wraps the control as the library's IComponent type.
			return (VallaRel.ComponentModel.IComponent)(ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripProgressBar));
		}
		
		
		[System.Runtime.InteropServices.DispId(324)]
		public new IDisposable AsIDisposable()
		{
			// Wraps the control as IDisposable. Disposing through that wrapper disposes the
			// control.
			return (IDisposable)(ClrUtils.Wrap<IDisposable>(_ToolStripProgressBar));
		}
		
		
		/// <summary>
		/// Exposes the control through the library's drop-target type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(325)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			// Wraps the control as the library's IDropTarget type.
			return (VallaRel.Windows.Forms.IDropTarget)(ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_ToolStripProgressBar));
		}
		
		
		/// <summary>
		/// Code compiled against this class also gets the control's type, because new hides
		/// object.GetType whenever the static type is this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(326)]
		public new VallaRel.Type GetType()
		{
			// Gives the wrapped control's type, not this wrapper's.
			return (VallaRel.Type)(_ToolStripProgressBar.GetType());
		}
		
		
		/// <summary>
		/// Through a reference typed as object, the plain GetType call gives this same wrapper
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(327)]
		public VallaRel.Type GetWrappedType()
		{
			// Gives the type of this wrapper class, while GetType gives the control's type.
			return (VallaRel.Type)(base.GetType());
		}
		
		
		/// <summary>
		/// This is the same object that the implicit conversion to the Windows Forms type returns
		/// for a non-null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(328)]
		public object Unwrap()
		{
			// Returns the inner control itself, not a copy.
			return _ToolStripProgressBar;
		}
		
		
		/// <summary>
		/// The pointer comes from ClrUtils.AsPointer. Its meaning and lifetime are decided there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(329)]
		public IntPtr AsPointer()
		{
			// The pointer is produced for the wrapped control, not for this wrapper.
			return ClrUtils.AsPointer(_ToolStripProgressBar);
		}
		
		
		[System.Runtime.InteropServices.DispId(330)]
		public ClrObject AsClrObject()
		{
			// Wraps the inner control as a ClrObject, the same result as the implicit conversion
			// for a non-null wrapper.
			return ClrUtils.AsClrObject(_ToolStripProgressBar);
		}
	}
}
