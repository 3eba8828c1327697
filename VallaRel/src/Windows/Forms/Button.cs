/*
 * Exposes one Windows Forms button to late-bound callers: every property, event subscription and
 * method of the wrapper forwards to a single System.Windows.Forms.Button held in _Button,
 * converting VallaRel values to framework values on the way in and back on the way out. Implicit
 * conversions move between the wrapper, the raw button and ClrObject, and ClrUtils does the
 * wrapping, unwrapping and pointer work for values that cross the boundary. Each button event is
 * reached through six methods. One pair takes a managed handler and routes it through
 * ClrEventCallbacks.KeepHandler or TakeHandler before += or -= on the button. Two more pairs hand
 * a function pointer or a Delegate, with DelphiObject on the add, to RegisterEventCallBack and
 * UnRegisterEventCallBack under the event's name as a string. The ClrEventCallbacks singleton is
 * the state shared by all these calls, so the name string and the button instance are what tie an
 * add to its later remove.
 */
using System;
using System.Linq;

using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a single Windows Forms button for late-bound callers. Every member forwards to
	/// _Button, so the wrapper holds no state of its own beyond that reference.
	/// </summary>
	public class Button : IClrObject
	{
		/// <summary>
		/// The given button is stored as is and is not checked for null. With a null argument,
		/// construction succeeds and every later member throws NullReferenceException.
		/// </summary>
		public Button( System.Windows.Forms.Button button )
		{
			// _Button is assigned only in constructors, and the ButtonBase constructor reaches it
			// through this one, so a wrapper stays bound to the same button for its whole life.
			_Button = button;
		}


		/// <summary>
		/// Creates a fresh button that only this wrapper refers to until it is handed out through a
		/// conversion, Unwrap or a parent.
		/// </summary>
		public Button()
		{
			// The new button has no parent and no window handle yet; Windows Forms creates the
			// handle later, for example when the button is shown on a form or Handle is read.
			_Button = new System.Windows.Forms.Button();
		}


		/// <summary>
		/// Reaches the underlying button through the ButtonBase wrapper, so both wrappers then
		/// drive the same control.
		/// </summary>
		public Button( ButtonBase buttonbase )
			: this( ClrUtils.UnWrap<System.Windows.Forms.Button>( buttonbase ) )
		{

		}

		//*************************************************
		// implicit casting operators
		//*************************************************

		public static implicit operator Button( System.Windows.Forms.Button button )
		{
			// Null stays null in both directions. Each conversion builds a new wrapper, so two
			// wrappers can share one button and are not reference-equal.
			if( button != null )
				return ( new Button( button ) );
			// Returning null here keeps a null framework button from turning into a wrapper whose
			// members would all throw.
			return ( null );
		}

	    
		/// <summary>
		/// Yields the very button held here, not a copy. Changes through either side are seen by
		/// both.
		/// </summary>
		public static implicit operator System.Windows.Forms.Button( Button button )
		{
			// Lets a wrapper be used wherever a framework Button is expected, without an explicit
			// Unwrap call.
			if( button != null )
				return ( button._Button );
			// A null wrapper yields null instead of throwing on the field access.
			return ( null );
		}


		/// <summary>
		/// Each call unwraps and then builds a new wrapper, as the framework-button conversion
		/// above does, so results are never reference-equal to an earlier wrapper.
		/// </summary>
		public static implicit operator Button( ClrObject rObject )
		{
			// A null ClrObject gives a null wrapper instead of a wrapper around nothing.
			if( rObject == null )
				return ( null );
			// The hard cast throws InvalidCastException when the ClrObject holds anything other
			// than a Windows Forms button.
			return ( new Button( ( System.Windows.Forms.Button )ClrUtils.UnwrapObject( rObject ) ) );
		}

	    
		/// <summary>
		/// Returns null for a null wrapper. Otherwise the ClrObject is built around the underlying
		/// button, not around this wrapper.
		/// </summary>
		public static implicit operator ClrObject( Button button )
		{
			// Because the ClrObject is built over _Button, converting it back with the ClrObject
			// operator above yields a new wrapper over the same button.
			if( button != null )
				return ( ClrUtils.AsClrObject( button._Button ) );
			return ( null );
		}


		//*************************************************


		//---------------------------------------------------
		// propertys:
		//---------------------------------------------------

		private System.Windows.Forms.Button _Button;
		/// <summary>
		/// The DispId expressions are compile-time constants. Properties use 0 to 89, and events
		/// and methods start at 90. Late-bound callers may store these numbers, so renumbering or
		/// reordering members changes which member such a caller reaches.
		/// </summary>
		[DispId( ( 0 + 0 + 0 ) )]
		public System.Windows.Forms.AutoSizeMode AutoSizeMode { get{return( _Button.AutoSizeMode );} set{_Button.AutoSizeMode = value;} }


		/// <summary>
		/// DispId 1. When a button whose DialogResult is not None is clicked on a form shown with
		/// ShowDialog, Windows Forms copies this value to the form's DialogResult, which closes the
		/// form.
		/// </summary>
		[DispId( ( 0 + 0 + 1 ) )]
		public System.Windows.Forms.DialogResult DialogResult { get{return( _Button.DialogResult );} set{_Button.DialogResult = value;} }


		/// <summary>
		/// When true, text too wide for the button is cut short and ends in an ellipsis instead of
		/// being clipped at the edge.
		/// </summary>
		[DispId( ( 0 + 0 + 2 ) )]
		public bool AutoEllipsis { get{return( _Button.AutoEllipsis );} set{_Button.AutoEllipsis = value;} }


		/// <summary>
		/// When true, the button sizes itself to its text and image; AutoSizeMode, DispId 0,
		/// decides whether it may also shrink below the size set in code.
		/// </summary>
		[DispId( ( 0 + 0 + 3 ) )]
		public bool AutoSize { get{return( _Button.AutoSize );} set{_Button.AutoSize = value;} }


		/// <summary>
		/// The getter casts to VallaRel.Drawing.Color, and the setter compiles only because
		/// VallaRel.Drawing.Color converts implicitly to System.Drawing.Color. Later properties
		/// that pair a cast getter with a plain setter follow the same pattern.
		/// </summary>
		[DispId( ( 0 + 0 + 4 ) )]
		public VallaRel.Drawing.Color BackColor { get{return( ( VallaRel.Drawing.Color )_Button.BackColor );} set{_Button.BackColor = value;} }


		/// <summary>
		/// FlatAppearance, DispId 6, affects drawing only while FlatStyle is Flat.
		/// </summary>
		[DispId( ( 0 + 0 + 5 ) )]
		public System.Windows.Forms.FlatStyle FlatStyle { get{return( _Button.FlatStyle );} set{_Button.FlatStyle = value;} }


		/// <summary>
		/// Getter only: the appearance object can be read through this wrapper but not replaced.
		/// </summary>
		[DispId( ( 0 + 0 + 6 ) )]
		public VallaRel.Windows.Forms.FlatButtonAppearance FlatAppearance { get{return( ( VallaRel.Windows.Forms.FlatButtonAppearance )_Button.FlatAppearance );} }


		/// <summary>
		/// DispId 7. Image is drawn inside the button next to Text; ImageList with ImageIndex or
		/// ImageKey is the other way to supply one.
		/// </summary>
		[DispId( ( 0 + 0 + 7 ) )]
		public VallaRel.Drawing.Image Image { get{return( ( VallaRel.Drawing.Image )_Button.Image );} set{_Button.Image = value;} }


		/// <summary>
		/// Where Image sits inside the button; the Windows Forms default is MiddleCenter.
		/// </summary>
		[DispId( ( 0 + 0 + 8 ) )]
		public System.Drawing.ContentAlignment ImageAlign { get{return( _Button.ImageAlign );} set{_Button.ImageAlign = value;} }


		/// <summary>
		/// In Windows Forms, ImageIndex and ImageKey exclude each other: setting one clears the
		/// other. An ImageIndex of -1 means no index is set.
		/// </summary>
		[DispId( ( 0 + 0 + 9 ) )]
		public Int32 ImageIndex { get{return( _Button.ImageIndex );} set{_Button.ImageIndex = value;} }


		/// <summary>
		/// A key looked up in ImageList; a key with no matching entry shows no list image.
		/// </summary>
		[DispId( ( 0 + 0 + 10 ) )]
		public string ImageKey { get{return( _Button.ImageKey );} set{_Button.ImageKey = value;} }


		/// <summary>
		/// The list that ImageIndex and ImageKey refer to; neither shows anything while no list is
		/// assigned.
		/// </summary>
		[DispId( ( 0 + 0 + 11 ) )]
		public VallaRel.Windows.Forms.ImageList ImageList { get{return( ( VallaRel.Windows.Forms.ImageList )_Button.ImageList );} set{_Button.ImageList = value;} }


		/// <summary>
		/// Input method editor mode used while the button has focus; ImeModeChanged reports
		/// changes.
		/// </summary>
		[DispId( ( 0 + 0 + 12 ) )]
		public System.Windows.Forms.ImeMode ImeMode { get{return( _Button.ImeMode );} set{_Button.ImeMode = value;} }


		/// <summary>
		/// With UseMnemonic true, an ampersand marks the access key: "&amp;Save" shows Save with S
		/// underlined, Alt+S clicks the button, and "&amp;&amp;" shows one literal ampersand.
		/// </summary>
		[DispId( ( 0 + 0 + 13 ) )]
		public string Text { get{return( _Button.Text );} set{_Button.Text = value;} }


		/// <summary>
		/// Where the text sits inside the button; the default is MiddleCenter.
		/// </summary>
		[DispId( ( 0 + 0 + 14 ) )]
		public System.Drawing.ContentAlignment TextAlign { get{return( _Button.TextAlign );} set{_Button.TextAlign = value;} }


		/// <summary>
		/// How image and text are arranged together: ImageBeforeText puts the image left of the
		/// text, while Overlay lets each follow its own alignment.
		/// </summary>
		[DispId( ( 0 + 0 + 15 ) )]
		public System.Windows.Forms.TextImageRelation TextImageRelation { get{return( _Button.TextImageRelation );} set{_Button.TextImageRelation = value;} }


		/// <summary>
		/// When false, ampersands in Text are shown as typed and no access key is set up.
		/// </summary>
		[DispId( ( 0 + 0 + 16 ) )]
		public bool UseMnemonic { get{return( _Button.UseMnemonic );} set{_Button.UseMnemonic = value;} }


		/// <summary>
		/// True draws text with GDI+ rather than GDI, which can change the measured text width and
		/// so the size AutoSize picks.
		/// </summary>
		[DispId( ( 0 + 0 + 17 ) )]
		public bool UseCompatibleTextRendering { get{return( _Button.UseCompatibleTextRendering );} set{_Button.UseCompatibleTextRendering = value;} }


		/// <summary>
		/// When true and visual styles are active, the themed background is drawn in place of
		/// BackColor.
		/// </summary>
		[DispId( ( 0 + 0 + 18 ) )]
		public bool UseVisualStyleBackColor { get{return( _Button.UseVisualStyleBackColor );} set{_Button.UseVisualStyleBackColor = value;} }


		/// <summary>
		/// Getter only. Windows Forms builds the accessible object on first read and reuses it
		/// afterwards.
		/// </summary>
		[DispId( ( 0 + 0 + 19 ) )]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject { get{return( ( VallaRel.Windows.Forms.AccessibleObject )_Button.AccessibilityObject );} }


		/// <summary>
		/// The Accessible* strings and AccessibleRole are what accessibility clients read through
		/// AccessibilityObject; they do not change what is drawn.
		/// </summary>
		[DispId( ( 0 + 0 + 20 ) )]
		public string AccessibleDefaultActionDescription { get{return( _Button.AccessibleDefaultActionDescription );} set{_Button.AccessibleDefaultActionDescription = value;} }


		[DispId( ( 0 + 0 + 21 ) )]
		public string AccessibleDescription { get{return( _Button.AccessibleDescription );} set{_Button.AccessibleDescription = value;} }


		[DispId( ( 0 + 0 + 22 ) )]
		public string AccessibleName { get{return( _Button.AccessibleName );} set{_Button.AccessibleName = value;} }


		[DispId( ( 0 + 0 + 23 ) )]
		public System.Windows.Forms.AccessibleRole AccessibleRole { get{return( _Button.AccessibleRole );} set{_Button.AccessibleRole = value;} }


		/// <summary>
		/// Must be true for DragEnter, DragOver, DragDrop and DragLeave to be raised on this
		/// button.
		/// </summary>
		[DispId( ( 0 + 0 + 24 ) )]
		public bool AllowDrop { get{return( _Button.AllowDrop );} set{_Button.AllowDrop = value;} }


		/// <summary>
		/// Anchor and Dock exclude each other in Windows Forms: setting Anchor resets Dock to None,
		/// and setting Dock resets Anchor to Top and Left.
		/// </summary>
		[DispId( ( 0 + 0 + 25 ) )]
		public System.Windows.Forms.AnchorStyles Anchor { get{return( _Button.Anchor );} set{_Button.Anchor = value;} }


		/// <summary>
		/// DispId 26. The point used when a scrollable parent scrolls this button into view.
		/// </summary>
		[DispId( ( 0 + 0 + 26 ) )]
		public VallaRel.Drawing.Point AutoScrollOffset { get{return( ( VallaRel.Drawing.Point )_Button.AutoScrollOffset );} set{_Button.AutoScrollOffset = value;} }


		/// <summary>
		/// Getter only; the engine arranges this button's own child controls during Layout.
		/// </summary>
		[DispId( ( 0 + 0 + 27 ) )]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get{return( ( VallaRel.Windows.Forms.Layout.LayoutEngine )_Button.LayoutEngine );} }


		/// <summary>
		/// Drawn behind text and image and arranged by BackgroundImageLayout, DispId 29.
		/// </summary>
		[DispId( ( 0 + 0 + 28 ) )]
		public VallaRel.Drawing.Image BackgroundImage { get{return( ( VallaRel.Drawing.Image )_Button.BackgroundImage );} set{_Button.BackgroundImage = value;} }


		/// <summary>
		/// The default Tile repeats the image; Stretch fills the client area; Zoom keeps the aspect
		/// ratio.
		/// </summary>
		[DispId( ( 0 + 0 + 29 ) )]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout { get{return( _Button.BackgroundImageLayout );} set{_Button.BackgroundImageLayout = value;} }


		/// <summary>
		/// When never set, the parent's BindingContext is used, so the value read here can change
		/// when the button moves to another parent.
		/// </summary>
		[DispId( ( 0 + 0 + 30 ) )]
		public VallaRel.Windows.Forms.BindingContext BindingContext { get{return( ( VallaRel.Windows.Forms.BindingContext )_Button.BindingContext );} set{_Button.BindingContext = value;} }


		/// <summary>
		/// Computed as Top + Height: Top 20 and Height 23 give 43. Getter only; move the button
		/// through Top, Location or Bounds.
		/// </summary>
		[DispId( ( 0 + 0 + 31 ) )]
		public Int32 Bottom { get{return( _Button.Bottom );} }


		/// <summary>
		/// Location and Size together in the parent's client coordinates; setting it applies both
		/// in one step.
		/// </summary>
		[DispId( ( 0 + 0 + 32 ) )]
		public VallaRel.Drawing.Rectangle Bounds { get{return( ( VallaRel.Drawing.Rectangle )_Button.Bounds );} set{_Button.Bounds = value;} }


		/// <summary>
		/// False while the handle does not exist or while the button or a parent is hidden or
		/// disabled.
		/// </summary>
		[DispId( ( 0 + 0 + 33 ) )]
		public bool CanFocus { get{return( _Button.CanFocus );} }


		/// <summary>
		/// Like CanFocus, but also requires the control style that allows selection.
		/// </summary>
		[DispId( ( 0 + 0 + 34 ) )]
		public bool CanSelect { get{return( _Button.CanSelect );} }


		/// <summary>
		/// True while the button holds mouse capture and receives all mouse input, even outside its
		/// bounds.
		/// </summary>
		[DispId( ( 0 + 0 + 35 ) )]
		public bool Capture { get{return( _Button.Capture );} set{_Button.Capture = value;} }


		/// <summary>
		/// When true, moving focus onto this button first validates the control that focus is
		/// leaving.
		/// </summary>
		[DispId( ( 0 + 0 + 36 ) )]
		public bool CausesValidation { get{return( _Button.CausesValidation );} set{_Button.CausesValidation = value;} }


		/// <summary>
		/// Always starts at (0, 0); its width and height equal ClientSize.
		/// </summary>
		[DispId( ( 0 + 0 + 37 ) )]
		public VallaRel.Drawing.Rectangle ClientRectangle { get{return( ( VallaRel.Drawing.Rectangle )_Button.ClientRectangle );} }


		/// <summary>
		/// The area inside the border; setting it changes Size by the border width.
		/// </summary>
		[DispId( ( 0 + 0 + 38 ) )]
		public VallaRel.Drawing.Size ClientSize { get{return( ( VallaRel.Drawing.Size )_Button.ClientSize );} set{_Button.ClientSize = value;} }


		/// <summary>
		/// Read from assembly information, not from a value stored on the button.
		/// </summary>
		[DispId( ( 0 + 0 + 39 ) )]
		public string CompanyName { get{return( _Button.CompanyName );} }


		/// <summary>
		/// True when the button or one of its children has focus; Focused, DispId 52, counts only
		/// the button.
		/// </summary>
		[DispId( ( 0 + 0 + 40 ) )]
		public bool ContainsFocus { get{return( _Button.ContainsFocus );} }


		/// <summary>
		/// DispId 41. The classic menu; ContextMenuStrip, DispId 42, is the strip-based alternative
		/// and has its own change event.
		/// </summary>
		[DispId( ( 0 + 0 + 41 ) )]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu { get{return( ( VallaRel.Windows.Forms.ContextMenu )_Button.ContextMenu );} set{_Button.ContextMenu = value;} }


		/// <summary>
		/// Menu shown when the user right-clicks the button.
		/// </summary>
		[DispId( ( 0 + 0 + 42 ) )]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip { get{return( ( VallaRel.Windows.Forms.ContextMenuStrip )_Button.ContextMenuStrip );} set{_Button.ContextMenuStrip = value;} }


		/// <summary>
		/// Getter only; child controls are added or removed through the collection returned here.
		/// </summary>
		[DispId( ( 0 + 0 + 43 ) )]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls { get{return( ( VallaRel.Windows.Forms.Control_ControlCollection )_Button.Controls );} }


		/// <summary>
		/// True once the control and its handle have been created.
		/// </summary>
		[DispId( ( 0 + 0 + 44 ) )]
		public bool Created { get{return( _Button.Created );} }


		/// <summary>
		/// Cursor shown over the button; if never set, it comes from the parent.
		/// </summary>
		[DispId( ( 0 + 0 + 45 ) )]
		public VallaRel.Windows.Forms.Cursor Cursor { get{return( ( VallaRel.Windows.Forms.Cursor )_Button.Cursor );} set{_Button.Cursor = value;} }


		/// <summary>
		/// Getter only; bindings are added to the returned collection and resolved through
		/// BindingContext.
		/// </summary>
		[DispId( ( 0 + 0 + 46 ) )]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings { get{return( ( VallaRel.Windows.Forms.ControlBindingsCollection )_Button.DataBindings );} }


		/// <summary>
		/// The area available to children; in Control it is the client rectangle unless a derived
		/// class overrides it.
		/// </summary>
		[DispId( ( 0 + 0 + 47 ) )]
		public VallaRel.Drawing.Rectangle DisplayRectangle { get{return( ( VallaRel.Drawing.Rectangle )_Button.DisplayRectangle );} }


		/// <summary>
		/// True once Dispose has finished; Disposing, DispId 49, is true only while Dispose is
		/// running.
		/// </summary>
		[DispId( ( 0 + 0 + 48 ) )]
		public bool IsDisposed { get{return( _Button.IsDisposed );} }


		[DispId( ( 0 + 0 + 49 ) )]
		public bool Disposing { get{return( _Button.Disposing );} }


		/// <summary>
		/// Any value other than None lets the parent's layout place and size the button; Fill, for
		/// example, stretches it over the parent's free client area.
		/// </summary>
		[DispId( ( 0 + 0 + 50 ) )]
		public System.Windows.Forms.DockStyle Dock { get{return( _Button.Dock );} set{_Button.Dock = value;} }


		/// <summary>
		/// Reading returns false while a parent is disabled, whatever was set here.
		/// </summary>
		[DispId( ( 0 + 0 + 51 ) )]
		public bool Enabled { get{return( _Button.Enabled );} set{_Button.Enabled = value;} }


		/// <summary>
		/// True only when the button itself has keyboard focus.
		/// </summary>
		[DispId( ( 0 + 0 + 52 ) )]
		public bool Focused { get{return( _Button.Focused );} }


		/// <summary>
		/// If never set, the font comes from the parent, so it follows the parent until a Font is
		/// set here.
		/// </summary>
		[DispId( ( 0 + 0 + 53 ) )]
		public VallaRel.Drawing.Font Font { get{return( ( VallaRel.Drawing.Font )_Button.Font );} set{_Button.Font = value;} }


		/// <summary>
		/// Ambient like Font: while unset, it follows the parent's ForeColor.
		/// </summary>
		[DispId( ( 0 + 0 + 54 ) )]
		public VallaRel.Drawing.Color ForeColor { get{return( ( VallaRel.Drawing.Color )_Button.ForeColor );} set{_Button.ForeColor = value;} }


		/// <summary>
		/// In Windows Forms, reading Handle creates the window handle if it does not exist yet. A
		/// mere read can therefore trigger HandleCreated.
		/// </summary>
		[DispId( ( 0 + 0 + 55 ) )]
		public IntPtr Handle { get{return( ( IntPtr )_Button.Handle );} }


		/// <summary>
		/// True when Controls holds at least one child.
		/// </summary>
		[DispId( ( 0 + 0 + 56 ) )]
		public bool HasChildren { get{return( _Button.HasChildren );} }


		/// <summary>
		/// Setting it keeps Top fixed and moves Bottom.
		/// </summary>
		[DispId( ( 0 + 0 + 57 ) )]
		public Int32 Height { get{return( _Button.Height );} set{_Button.Height = value;} }


		/// <summary>
		/// Reading this never creates a handle, unlike Handle above.
		/// </summary>
		[DispId( ( 0 + 0 + 58 ) )]
		public bool IsHandleCreated { get{return( _Button.IsHandleCreated );} }


		/// <summary>
		/// Also false when no handle exists yet, so false from a worker thread does not by itself
		/// mean direct calls are allowed.
		/// </summary>
		[DispId( ( 0 + 0 + 59 ) )]
		public bool InvokeRequired { get{return( _Button.InvokeRequired );} }


		/// <summary>
		/// Whether the button is visible to accessibility clients.
		/// </summary>
		[DispId( ( 0 + 0 + 60 ) )]
		public bool IsAccessible { get{return( _Button.IsAccessible );} set{_Button.IsAccessible = value;} }


		/// <summary>
		/// True when the window is drawn right to left as a mirror image.
		/// </summary>
		[DispId( ( 0 + 0 + 61 ) )]
		public bool IsMirrored { get{return( _Button.IsMirrored );} }


		/// <summary>
		/// Same as the X of Location; setting it moves the button and keeps its size.
		/// </summary>
		[DispId( ( 0 + 0 + 62 ) )]
		public Int32 Left { get{return( _Button.Left );} set{_Button.Left = value;} }


		/// <summary>
		/// Top-left corner in the parent's client coordinates.
		/// </summary>
		[DispId( ( 0 + 0 + 63 ) )]
		public VallaRel.Drawing.Point Location { get{return( ( VallaRel.Drawing.Point )_Button.Location );} set{_Button.Location = value;} }


		/// <summary>
		/// Space that layout containers such as FlowLayoutPanel keep around the button; absolute
		/// placement ignores it.
		/// </summary>
		[DispId( ( 0 + 0 + 64 ) )]
		public VallaRel.Windows.Forms.Padding Margin { get{return( ( VallaRel.Windows.Forms.Padding )_Button.Margin );} set{_Button.Margin = value;} }


		/// <summary>
		/// A size of (0, 0) means no limit; a width of 0 with a height of 40 limits only the
		/// height.
		/// </summary>
		[DispId( ( 0 + 0 + 65 ) )]
		public VallaRel.Drawing.Size MaximumSize { get{return( ( VallaRel.Drawing.Size )_Button.MaximumSize );} set{_Button.MaximumSize = value;} }


		/// <summary>
		/// Lower bound the button cannot be sized below; (0, 0) sets none.
		/// </summary>
		[DispId( ( 0 + 0 + 66 ) )]
		public VallaRel.Drawing.Size MinimumSize { get{return( ( VallaRel.Drawing.Size )_Button.MinimumSize );} set{_Button.MinimumSize = value;} }


		/// <summary>
		/// Identifier used by designers and lookups such as Controls.Find; it is not shown on
		/// screen.
		/// </summary>
		[DispId( ( 0 + 0 + 67 ) )]
		public string Name { get{return( _Button.Name );} set{_Button.Name = value;} }


		/// <summary>
		/// Setting it adds the button to that control's Controls and removes it from the old
		/// parent's.
		/// </summary>
		[DispId( ( 0 + 0 + 68 ) )]
		public VallaRel.Windows.Forms.Control Parent { get{return( ( VallaRel.Windows.Forms.Control )_Button.Parent );} set{_Button.Parent = value;} }


		/// <summary>
		/// From assembly information, like CompanyName.
		/// </summary>
		[DispId( ( 0 + 0 + 69 ) )]
		public string ProductName { get{return( _Button.ProductName );} }


		/// <summary>
		/// Same source as ProductName.
		/// </summary>
		[DispId( ( 0 + 0 + 70 ) )]
		public string ProductVersion { get{return( _Button.ProductVersion );} }


		/// <summary>
		/// True while Windows Forms destroys and recreates the handle, during which HandleDestroyed
		/// and HandleCreated fire.
		/// </summary>
		[DispId( ( 0 + 0 + 71 ) )]
		public bool RecreatingHandle { get{return( _Button.RecreatingHandle );} }


		/// <summary>
		/// Clips drawing and hit testing to this region; when unset, the whole button rectangle is
		/// used.
		/// </summary>
		[DispId( ( 0 + 0 + 72 ) )]
		public VallaRel.Drawing.Region Region { get{return( ( VallaRel.Drawing.Region )_Button.Region );} set{_Button.Region = value;} }


		/// <summary>
		/// Computed as Left + Width: Left 12 and Width 75 give 87. Getter only.
		/// </summary>
		[DispId( ( 0 + 0 + 73 ) )]
		public Int32 Right { get{return( _Button.Right );} }


		/// <summary>
		/// Inherit takes the parent's setting; Yes lays out text and image right to left.
		/// </summary>
		[DispId( ( 0 + 0 + 74 ) )]
		public System.Windows.Forms.RightToLeft RightToLeft { get{return( _Button.RightToLeft );} set{_Button.RightToLeft = value;} }


		/// <summary>
		/// The host-side site is unwrapped before assignment and wrapped again on read, so the
		/// button only ever sees the framework interface.
		/// </summary>
		[DispId( ( 0 + 0 + 75 ) )]
		public VallaRel.ComponentModel.ISite Site { get{return( ClrUtils.Wrap<VallaRel.ComponentModel.ISite>( _Button.Site ) );} set{_Button.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>( value );} }


		/// <summary>
		/// Width and Height together; a change raises Resize and SizeChanged.
		/// </summary>
		[DispId( ( 0 + 0 + 76 ) )]
		public VallaRel.Drawing.Size Size { get{return( ( VallaRel.Drawing.Size )_Button.Size );} set{_Button.Size = value;} }


		/// <summary>
		/// Order among siblings when the user tabs; controls with the same value follow z-order.
		/// </summary>
		[DispId( ( 0 + 0 + 77 ) )]
		public Int32 TabIndex { get{return( _Button.TabIndex );} set{_Button.TabIndex = value;} }


		/// <summary>
		/// When false, tabbing skips the button, though a click can still focus it.
		/// </summary>
		[DispId( ( 0 + 0 + 78 ) )]
		public bool TabStop { get{return( _Button.TabStop );} set{_Button.TabStop = value;} }


		/// <summary>
		/// Tag holds any object as given. Tag_ below writes to the same slot.
		/// </summary>
		[DispId( ( 0 + 0 + 79 ) )]
		public object Tag { get{return( _Button.Tag );} set{_Button.Tag = value;} }


		/// <summary>
		/// The ClrObject form of Tag. A value set here is unwrapped first, so Tag and Tag_ read
		/// back the same underlying object.
		/// </summary>
		[DispId( ( 0 + 0 + 80 ) )]
		public ClrObject Tag_ { get{return( ClrUtils.AsClrObject( _Button.Tag ) );} set{_Button.Tag = ClrUtils.UnwrapObject( value );} }


		/// <summary>
		/// Same as the Y of Location; setting it keeps the size.
		/// </summary>
		[DispId( ( 0 + 0 + 81 ) )]
		public Int32 Top { get{return( _Button.Top );} set{_Button.Top = value;} }


		/// <summary>
		/// The nearest top-level ancestor, often the form; null while the button has none.
		/// </summary>
		[DispId( ( 0 + 0 + 82 ) )]
		public VallaRel.Windows.Forms.Control TopLevelControl { get{return( ( VallaRel.Windows.Forms.Control )_Button.TopLevelControl );} }


		/// <summary>
		/// When true, the wait cursor shows over the button and its children.
		/// </summary>
		[DispId( ( 0 + 0 + 83 ) )]
		public bool UseWaitCursor { get{return( _Button.UseWaitCursor );} set{_Button.UseWaitCursor = value;} }


		/// <summary>
		/// Reading returns false whenever a parent is hidden, even right after setting true here.
		/// </summary>
		[DispId( ( 0 + 0 + 84 ) )]
		public bool Visible { get{return( _Button.Visible );} set{_Button.Visible = value;} }


		/// <summary>
		/// Setting it keeps Left fixed and moves Right.
		/// </summary>
		[DispId( ( 0 + 0 + 85 ) )]
		public Int32 Width { get{return( _Button.Width );} set{_Button.Width = value;} }


		/// <summary>
		/// Wrapped and unwrapped the same way as Site: the button stores only the framework
		/// IWindowTarget.
		/// </summary>
		[DispId( ( 0 + 0 + 86 ) )]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget { get{return( ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>( _Button.WindowTarget ) );} set{_Button.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>( value );} }


		/// <summary>
		/// Computed from the current content on each read, independent of the current Size.
		/// </summary>
		[DispId( ( 0 + 0 + 87 ) )]
		public VallaRel.Drawing.Size PreferredSize { get{return( ( VallaRel.Drawing.Size )_Button.PreferredSize );} }


		/// <summary>
		/// Space between the button's edge and its text and image.
		/// </summary>
		[DispId( ( 0 + 0 + 88 ) )]
		public VallaRel.Windows.Forms.Padding Padding { get{return( ( VallaRel.Windows.Forms.Padding )_Button.Padding );} set{_Button.Padding = value;} }


		/// <summary>
		/// Read-only here. The container is wrapped on each read.
		/// </summary>
		[DispId( ( 0 + 0 + 89 ) )]
		public VallaRel.ComponentModel.IContainer Container { get{return( ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>( _Button.Container ) );} }



		//---------------------------------------------------
		// Events:
		//---------------------------------------------------


		[DispId( ( 0 + 90 + 0 ) )]
		public void Add_DoubleClick( EventHandler Event )
		{
			// A null handler is ignored silently instead of throwing.
			if( Event == null )
				return;
			// The handler is wrapped in a new lambda on each call. Adding the same handler twice
			// makes it run twice per event.
			_Button.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	// Forwards the button as sender, and the event args
			                                         	// as received, to the host handler.
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// Remove_DoubleClick is DispId 91 (90 + 1). Pass the handler that went to Add_DoubleClick,
		/// because TakeHandler receives it along with the event name and the button to find what to
		/// detach.
		/// </summary>
		[DispId( ( 0 + 90 + 1 ) )]
		public void Remove_DoubleClick( EventHandler Event )
		{
			// A null handler returns here before TakeHandler is called, so removing null is a
			// silent no-op rather than an exception.
			if( Event == null )
				return;
			// -= detaches only a delegate equal to one already attached; the lambda built on this
			// line is a new instance that equals none of them, so the removal depends on
			// TakeHandler returning the delegate KeepHandler gave back during the add.
			_Button.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		/// <summary>
		/// Native subscription. The event is named by string, so the name must match the button's
		/// event member exactly for registration to bind.
		/// </summary>
		[DispId( ( 0 + 90 + 2 ) )]
		public void Add_DoubleClick( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DelphiObject is passed together with the function pointer so the callback registry
			// can call the native method on that host instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DoubleClick", _Button, DelphiObject, FunctionPointer );
		}


		/// <summary>
		/// Removal is keyed by event name, button and function pointer only. The host object is not
		/// part of the key.
		/// </summary>
		[DispId( ( 0 + 90 + 3 ) )]
		public void Remove_DoubleClick( System.IntPtr FunctionPointer )
		{
			// DispId 93. The FunctionPointer must be the value given to
			// Add_DoubleClick(DelphiObject, FunctionPointer), passed under the same "DoubleClick"
			// string.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DoubleClick", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 4 ) )]
		public void Add_DoubleClick( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			// DispId 94. The Delegate form registers under the same "DoubleClick" name and button
			// as the pointer form, with a managed Delegate in place of the raw pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DoubleClick", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 95, the last DoubleClick entry point; like the pointer removal it takes no
		/// DelphiObject, only the delegate to drop.
		/// </summary>
		[DispId( ( 0 + 90 + 5 ) )]
		public void Remove_DoubleClick( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DoubleClick", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 6 ) )]
		public void Add_MouseDoubleClick( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// Add_MouseDoubleClick is DispId 96 (90 + 6). Under its default control styles a
			// Windows Forms Button raises neither MouseDoubleClick nor DoubleClick, so handlers
			// added through these methods may never run unless the styles change.
			if( Event == null )
				return;
			// MouseEventArgs carries Button, Clicks, X and Y in client coordinates. The call to
			// Event compiles, so the VallaRel MouseEventHandler accepts the framework args
			// directly or through an implicit conversion.
			_Button.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 97. Same null guard and TakeHandler lookup as Remove_DoubleClick, typed as the
		/// framework MouseEventHandler to match the event.
		/// </summary>
		[DispId( ( 0 + 90 + 7 ) )]
		public void Remove_MouseDoubleClick( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 8 ) )]
		public void Add_MouseDoubleClick( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// The "MouseDoubleClick" string is the only thing linking this call, its two removals
			// and the button's event, so it must stay spelled exactly as the event member.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 9 ) )]
		public void Remove_MouseDoubleClick( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 10 ) )]
		public void Add_MouseDoubleClick( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 101 closes the six MouseDoubleClick entry points; the AutoSizeChanged group
		/// starts at 102.
		/// </summary>
		[DispId( ( 0 + 90 + 11 ) )]
		public void Remove_MouseDoubleClick( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 12 ) )]
		public void Add_AutoSizeChanged( EventHandler Event )
		{
			// DispId 102. AutoSizeChanged reports a change of the AutoSize property itself; a size
			// change caused by auto sizing is reported through SizeChanged and Resize instead.
			if( Event == null )
				return;
			// KeepHandler gets the event name, the button, the host handler and the forwarding
			// lambda; whatever delegate it returns is the one attached to AutoSizeChanged.
			_Button.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 103. Hand in the handler given to Add_AutoSizeChanged so TakeHandler can find its
		/// pair.
		/// </summary>
		[DispId( ( 0 + 90 + 13 ) )]
		public void Remove_AutoSizeChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 14 ) )]
		public void Add_AutoSizeChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 104 on the declaration. This method performs no += on the button; it only
			// passes the name, the button, DelphiObject and the pointer to the registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 15 ) )]
		public void Remove_AutoSizeChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 16 ) )]
		public void Add_AutoSizeChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _Button, DelphiObject, ADelegate );
		}


		[DispId( ( 0 + 90 + 17 ) )]
		public void Remove_AutoSizeChanged( Delegate ADelegate )
		{
			// DispId 107. Drops a Delegate registered through Add_AutoSizeChanged(DelphiObject,
			// ADelegate) for this button.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 18 ) )]
		public void Add_ImeModeChanged( EventHandler Event )
		{
			// DispId 108. Raised when the button's ImeMode value changes.
			if( Event == null )
				return;
			// Plain EventArgs carry no data, so a host learns only that ImeMode changed and reads
			// the new value from the ImeMode property.
			_Button.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 109. A null handler is ignored, as in every managed Remove method of this class.
		/// </summary>
		[DispId( ( 0 + 90 + 19 ) )]
		public void Remove_ImeModeChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 20 ) )]
		public void Add_ImeModeChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 110. DelphiObject goes to the registry with the pointer;
			// Remove_ImeModeChanged(FunctionPointer), DispId 111, passes only the pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 21 ) )]
		public void Remove_ImeModeChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 22 ) )]
		public void Add_ImeModeChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 113. The delegate removal passes the name, the button and the delegate, nothing
		/// else.
		/// </summary>
		[DispId( ( 0 + 90 + 23 ) )]
		public void Remove_ImeModeChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 24 ) )]
		public void Add_BackColorChanged( EventHandler Event )
		{
			// DispId 114. In Windows Forms this also fires when an inherited back color changes
			// because the parent's BackColor changed, not only when BackColor is set here.
			if( Event == null )
				return;
			// sender in the forwarded call is the framework button that raised the event, not this
			// wrapper; Equals here unwraps its argument, so comparing this wrapper with that
			// sender still works.
			_Button.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 115. Pair with Add_BackColorChanged using the same handler.
		/// </summary>
		[DispId( ( 0 + 90 + 25 ) )]
		public void Remove_BackColorChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 26 ) )]
		public void Add_BackColorChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 116. The registry is handed _Button rather than this wrapper, so calls made
			// through any wrapper of the same button pass it the same object.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 27 ) )]
		public void Remove_BackColorChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 28 ) )]
		public void Add_BackColorChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 119, the last BackColorChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 29 ) )]
		public void Remove_BackColorChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 30 ) )]
		public void Add_BackgroundImageChanged( EventHandler Event )
		{
			// DispId 120. Raised when BackgroundImage is given a different value.
			if( Event == null )
				return;
			// The lambda closes over Event, so the host handler stays reachable for as long as the
			// attached delegate is held by the button or the registry.
			_Button.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 121. Should TakeHandler return null, the -= leaves the event unchanged, because
		/// removing a null delegate is a no-op in C#.
		/// </summary>
		[DispId( ( 0 + 90 + 31 ) )]
		public void Remove_BackgroundImageChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 32 ) )]
		public void Add_BackgroundImageChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 122. Pointer and DelphiObject both go to the registry under
			// "BackgroundImageChanged".
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 33 ) )]
		public void Remove_BackgroundImageChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 34 ) )]
		public void Add_BackgroundImageChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 125. For a pointer registration use the FunctionPointer overload, DispId 123,
		/// which passes the pointer rather than a Delegate.
		/// </summary>
		[DispId( ( 0 + 90 + 35 ) )]
		public void Remove_BackgroundImageChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 36 ) )]
		public void Add_BackgroundImageLayoutChanged( EventHandler Event )
		{
			// DispId 126. Raised when BackgroundImageLayout changes, for example from the default
			// Tile to Stretch.
			if( Event == null )
				return;
			// The framework event uses System.EventHandler, so KeepHandler is instantiated with
			// that type and returns a delegate the += accepts.
			_Button.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 127. The removal mirrors the add, with TakeHandler in place of KeepHandler and -=
		/// in place of +=.
		/// </summary>
		[DispId( ( 0 + 90 + 37 ) )]
		public void Remove_BackgroundImageLayoutChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 38 ) )]
		public void Add_BackgroundImageLayoutChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 128. Registration only; this method adds no handler to the button itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 39 ) )]
		public void Remove_BackgroundImageLayoutChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 40 ) )]
		public void Add_BackgroundImageLayoutChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 131, last of the BackgroundImageLayoutChanged group.
		/// </summary>
		[DispId( ( 0 + 90 + 41 ) )]
		public void Remove_BackgroundImageLayoutChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 42 ) )]
		public void Add_BindingContextChanged( EventHandler Event )
		{
			// DispId 132. Also raised when the button gets a parent and starts inheriting the
			// parent's BindingContext, not only when BindingContext is set directly.
			if( Event == null )
				return;
			_Button.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 133. Use the handler that was passed to Add_BindingContextChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 43 ) )]
		public void Remove_BindingContextChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 44 ) )]
		public void Add_BindingContextChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 134. DelphiObject and FunctionPointer are passed on by this wrapper without
			// any check.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 45 ) )]
		public void Remove_BindingContextChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 46 ) )]
		public void Add_BindingContextChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 137. Only the delegate identifies what to drop; DelphiObject plays no part in
		/// removal.
		/// </summary>
		[DispId( ( 0 + 90 + 47 ) )]
		public void Remove_BindingContextChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 48 ) )]
		public void Add_CausesValidationChanged( EventHandler Event )
		{
			// DispId 138. Raised when CausesValidation changes on this button.
			if( Event == null )
				return;
			_Button.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 139. If TakeHandler finds nothing and returns null, the -= has no effect.
		/// </summary>
		[DispId( ( 0 + 90 + 49 ) )]
		public void Remove_CausesValidationChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 50 ) )]
		public void Add_CausesValidationChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 140. The "CausesValidationChanged" string must match the one used by both
			// removal overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 51 ) )]
		public void Remove_CausesValidationChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 52 ) )]
		public void Add_CausesValidationChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			// DispId 142. Registers the Delegate together with DelphiObject;
			// Remove_CausesValidationChanged(Delegate), DispId 143, takes only the delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _Button, DelphiObject, ADelegate );
		}


		[DispId( ( 0 + 90 + 53 ) )]
		public void Remove_CausesValidationChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 54 ) )]
		public void Add_ClientSizeChanged( EventHandler Event )
		{
			// DispId 144. For a button, ClientSize follows Size, so this usually arrives together
			// with SizeChanged and Resize.
			if( Event == null )
				return;
			// The forwarding lambda adds no try block, so an exception thrown by the host handler
			// propagates into the button's raising of the event.
			_Button.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 145. Uses the same name string as the add so TakeHandler can look up the pair.
		/// </summary>
		[DispId( ( 0 + 90 + 55 ) )]
		public void Remove_ClientSizeChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 56 ) )]
		public void Add_ClientSizeChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 146. The registry gets _Button, so the registration follows the button, not
			// this wrapper instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 57 ) )]
		public void Remove_ClientSizeChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 58 ) )]
		public void Add_ClientSizeChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			// DispId 148. Same registry call as the pointer form, with a Delegate in place of the
			// pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _Button, DelphiObject, ADelegate );
		}


		[DispId( ( 0 + 90 + 59 ) )]
		public void Remove_ClientSizeChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 60 ) )]
		public void Add_ContextMenuChanged( EventHandler Event )
		{
			// DispId 150. Raised when the ContextMenu property, DispId 41, is set to another menu.
			if( Event == null )
				return;
			_Button.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 151. The handler passed must be the one given to Add_ContextMenuChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 61 ) )]
		public void Remove_ContextMenuChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 62 ) )]
		public void Add_ContextMenuChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 152. The string names the event, ContextMenuChanged, not the property
			// ContextMenu.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 63 ) )]
		public void Remove_ContextMenuChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 64 ) )]
		public void Add_ContextMenuChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 155, last of the ContextMenuChanged group.
		/// </summary>
		[DispId( ( 0 + 90 + 65 ) )]
		public void Remove_ContextMenuChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 66 ) )]
		public void Add_ContextMenuStripChanged( EventHandler Event )
		{
			// DispId 156. Raised when ContextMenuStrip, DispId 42, changes; ContextMenuChanged
			// covers the classic menu.
			if( Event == null )
				return;
			_Button.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 157. A null handler returns early, as in the add.
		/// </summary>
		[DispId( ( 0 + 90 + 67 ) )]
		public void Remove_ContextMenuStripChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 68 ) )]
		public void Add_ContextMenuStripChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 158. DelphiObject is passed with the pointer; the pointer removal, DispId
			// 159, omits it.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 69 ) )]
		public void Remove_ContextMenuStripChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 70 ) )]
		public void Add_ContextMenuStripChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 161. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 71 ) )]
		public void Remove_ContextMenuStripChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 72 ) )]
		public void Add_CursorChanged( EventHandler Event )
		{
			// DispId 162. Also raised when an unset Cursor changes because the parent's Cursor
			// changed.
			if( Event == null )
				return;
			_Button.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 163. What -= removes is decided by TakeHandler's return value, not by the lambda
		/// built here.
		/// </summary>
		[DispId( ( 0 + 90 + 73 ) )]
		public void Remove_CursorChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 74 ) )]
		public void Add_CursorChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 164. Registration only; no += happens in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 75 ) )]
		public void Remove_CursorChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 76 ) )]
		public void Add_CursorChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 167, last CursorChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 77 ) )]
		public void Remove_CursorChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 78 ) )]
		public void Add_DockChanged( EventHandler Event )
		{
			// DispId 168. Raised when Dock changes; setting Anchor resets Dock to None and so can
			// raise it as well.
			if( Event == null )
				return;
			_Button.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 169. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 79 ) )]
		public void Remove_DockChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 80 ) )]
		public void Add_DockChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 170. The "DockChanged" string must match the removal overloads exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 81 ) )]
		public void Remove_DockChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 82 ) )]
		public void Add_DockChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 173. Only the delegate is passed to identify the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 83 ) )]
		public void Remove_DockChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 84 ) )]
		public void Add_EnabledChanged( EventHandler Event )
		{
			// DispId 174. Raised when the effective Enabled value changes, which includes a parent
			// being enabled or disabled.
			if( Event == null )
				return;
			_Button.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 175. A handler that was never added leaves the event unchanged if TakeHandler
		/// returns null.
		/// </summary>
		[DispId( ( 0 + 90 + 85 ) )]
		public void Remove_EnabledChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 86 ) )]
		public void Add_EnabledChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 176. The registry receives _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 87 ) )]
		public void Remove_EnabledChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 88 ) )]
		public void Add_EnabledChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 179, last EnabledChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 89 ) )]
		public void Remove_EnabledChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 90 ) )]
		public void Add_FontChanged( EventHandler Event )
		{
			// DispId 180. Also raised for ambient changes, when the button has no Font of its own
			// and the parent's Font changes.
			if( Event == null )
				return;
			_Button.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 181. Pair with Add_FontChanged using the same handler.
		/// </summary>
		[DispId( ( 0 + 90 + 91 ) )]
		public void Remove_FontChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 92 ) )]
		public void Add_FontChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 182. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 93 ) )]
		public void Remove_FontChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 94 ) )]
		public void Add_FontChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 185. Removes a delegate given to Add_FontChanged(DelphiObject, ADelegate).
		/// </summary>
		[DispId( ( 0 + 90 + 95 ) )]
		public void Remove_FontChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 96 ) )]
		public void Add_ForeColorChanged( EventHandler Event )
		{
			// DispId 186. Ambient like FontChanged: it fires when an inherited ForeColor changes
			// through the parent.
			if( Event == null )
				return;
			_Button.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 187. The null guard keeps a missing handler away from TakeHandler.
		/// </summary>
		[DispId( ( 0 + 90 + 97 ) )]
		public void Remove_ForeColorChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 98 ) )]
		public void Add_ForeColorChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 188. Registration only; the button's ForeColorChanged is not touched by this
			// method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 99 ) )]
		public void Remove_ForeColorChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 100 ) )]
		public void Add_ForeColorChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 191, last ForeColorChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 101 ) )]
		public void Remove_ForeColorChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 102 ) )]
		public void Add_LocationChanged( EventHandler Event )
		{
			// DispId 192. Raised after Location changes; Move, DispId 444, is raised for the same
			// change.
			if( Event == null )
				return;
			_Button.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 193. Pass the handler given to Add_LocationChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 103 ) )]
		public void Remove_LocationChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 104 ) )]
		public void Add_LocationChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 194. The name string must match the two LocationChanged removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 105 ) )]
		public void Remove_LocationChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 106 ) )]
		public void Add_LocationChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 197. Only the delegate is used to find the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 107 ) )]
		public void Remove_LocationChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 108 ) )]
		public void Add_MarginChanged( EventHandler Event )
		{
			// DispId 198. Raised when Margin changes; a layout container may then rearrange its
			// children.
			if( Event == null )
				return;
			_Button.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 199. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 109 ) )]
		public void Remove_MarginChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 110 ) )]
		public void Add_MarginChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 200. DelphiObject is passed with the pointer and is not needed again for
			// removal.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 111 ) )]
		public void Remove_MarginChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 112 ) )]
		public void Add_MarginChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 203, last MarginChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 113 ) )]
		public void Remove_MarginChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 114 ) )]
		public void Add_RegionChanged( EventHandler Event )
		{
			// DispId 204. Raised when Region is set to another region or cleared.
			if( Event == null )
				return;
			_Button.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 205. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 115 ) )]
		public void Remove_RegionChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 116 ) )]
		public void Add_RegionChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 206. The registry receives _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 117 ) )]
		public void Remove_RegionChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 118 ) )]
		public void Add_RegionChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 209. Removes a delegate registration for RegionChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 119 ) )]
		public void Remove_RegionChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 120 ) )]
		public void Add_RightToLeftChanged( EventHandler Event )
		{
			// DispId 210. Also raised when RightToLeft is Inherit and the parent's value changes.
			if( Event == null )
				return;
			_Button.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 211. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 121 ) )]
		public void Remove_RightToLeftChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 122 ) )]
		public void Add_RightToLeftChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 212. The "RightToLeftChanged" string must stay identical across the pointer
			// and delegate calls.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 123 ) )]
		public void Remove_RightToLeftChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 124 ) )]
		public void Add_RightToLeftChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 215, last RightToLeftChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 125 ) )]
		public void Remove_RightToLeftChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 126 ) )]
		public void Add_SizeChanged( EventHandler Event )
		{
			// DispId 216. Raised after Size changes, together with Resize, DispId 456.
			if( Event == null )
				return;
			_Button.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 217. What is detached is the delegate TakeHandler returns.
		/// </summary>
		[DispId( ( 0 + 90 + 127 ) )]
		public void Remove_SizeChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 128 ) )]
		public void Add_SizeChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 218. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 129 ) )]
		public void Remove_SizeChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 130 ) )]
		public void Add_SizeChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 221. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 131 ) )]
		public void Remove_SizeChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 132 ) )]
		public void Add_TabIndexChanged( EventHandler Event )
		{
			// DispId 222. Raised when TabIndex changes.
			if( Event == null )
				return;
			_Button.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 223. Pass the handler given to Add_TabIndexChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 133 ) )]
		public void Remove_TabIndexChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 134 ) )]
		public void Add_TabIndexChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 224. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 135 ) )]
		public void Remove_TabIndexChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 136 ) )]
		public void Add_TabIndexChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 227, last TabIndexChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 137 ) )]
		public void Remove_TabIndexChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 138 ) )]
		public void Add_TabStopChanged( EventHandler Event )
		{
			// DispId 228. Raised when TabStop changes.
			if( Event == null )
				return;
			_Button.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 229. If TakeHandler returns null, the event is left unchanged.
		/// </summary>
		[DispId( ( 0 + 90 + 139 ) )]
		public void Remove_TabStopChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 140 ) )]
		public void Add_TabStopChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 230. The name string must match the TabStopChanged removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 141 ) )]
		public void Remove_TabStopChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 142 ) )]
		public void Add_TabStopChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 233. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 143 ) )]
		public void Remove_TabStopChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 144 ) )]
		public void Add_TextChanged( EventHandler Event )
		{
			// DispId 234. Raised whenever Text changes, whether set through Text, DispId 13, or
			// reset through ResetText.
			if( Event == null )
				return;
			_Button.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 235. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 145 ) )]
		public void Remove_TextChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 146 ) )]
		public void Add_TextChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 236. The registry is handed _Button, so every wrapper of this button reaches
			// the same object.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 147 ) )]
		public void Remove_TextChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 148 ) )]
		public void Add_TextChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 239, last TextChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 149 ) )]
		public void Remove_TextChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 150 ) )]
		public void Add_VisibleChanged( EventHandler Event )
		{
			// DispId 240. Raised when the effective visibility changes, so hiding or showing a
			// parent raises it here too.
			if( Event == null )
				return;
			_Button.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 241. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 151 ) )]
		public void Remove_VisibleChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 152 ) )]
		public void Add_VisibleChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 242. Registration only; this method adds nothing to the button's
			// VisibleChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 153 ) )]
		public void Remove_VisibleChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 154 ) )]
		public void Add_VisibleChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 245. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 155 ) )]
		public void Remove_VisibleChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 156 ) )]
		public void Add_Click( EventHandler Event )
		{
			// DispId 246. Raised for a mouse click, for Space or Enter while the button has focus,
			// for its access key and for PerformClick; MouseClick covers only the mouse.
			if( Event == null )
				return;
			_Button.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 247. Pass the handler given to Add_Click so TakeHandler can find its pair.
		/// </summary>
		[DispId( ( 0 + 90 + 157 ) )]
		public void Remove_Click( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 158 ) )]
		public void Add_Click( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 248. "Click" is a separate key from "MouseClick", whose methods have DispIds
			// 390 to 395.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 159 ) )]
		public void Remove_Click( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 160 ) )]
		public void Add_Click( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 251, last Click entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 161 ) )]
		public void Remove_Click( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 162 ) )]
		public void Add_ControlAdded( VallaRel.Windows.Forms.ControlEventHandler Event )
		{
			// DispId 252. Raised when a child is added to this button's Controls;
			// ControlEventArgs.Control is the child.
			if( Event == null )
				return;
			// KeepHandler is instantiated with the framework ControlEventHandler, while the host
			// passes the VallaRel ControlEventHandler; the lambda bridges the two types.
			_Button.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Button, Event, new System.Windows.Forms.ControlEventHandler( ( object sender, System.Windows.Forms.ControlEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 253. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 163 ) )]
		public void Remove_ControlAdded( VallaRel.Windows.Forms.ControlEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Button, Event, new System.Windows.Forms.ControlEventHandler( ( object sender, System.Windows.Forms.ControlEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 164 ) )]
		public void Add_ControlAdded( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 254. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlAdded", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 165 ) )]
		public void Remove_ControlAdded( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlAdded", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 166 ) )]
		public void Add_ControlAdded( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlAdded", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 257. Removes a delegate registration for ControlAdded.
		/// </summary>
		[DispId( ( 0 + 90 + 167 ) )]
		public void Remove_ControlAdded( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlAdded", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 168 ) )]
		public void Add_ControlRemoved( VallaRel.Windows.Forms.ControlEventHandler Event )
		{
			// DispId 258. Raised when a child leaves Controls, including when the child's Parent
			// is set to another control.
			if( Event == null )
				return;
			_Button.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Button, Event, new System.Windows.Forms.ControlEventHandler( ( object sender, System.Windows.Forms.ControlEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 259. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 169 ) )]
		public void Remove_ControlRemoved( VallaRel.Windows.Forms.ControlEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Button, Event, new System.Windows.Forms.ControlEventHandler( ( object sender, System.Windows.Forms.ControlEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 170 ) )]
		public void Add_ControlRemoved( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 260. The name string must match the ControlRemoved removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlRemoved", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 171 ) )]
		public void Remove_ControlRemoved( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlRemoved", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 172 ) )]
		public void Add_ControlRemoved( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlRemoved", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 263, last ControlRemoved entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 173 ) )]
		public void Remove_ControlRemoved( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlRemoved", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 174 ) )]
		public void Add_DragDrop( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			// DispId 264. Raised when data is dropped on the button; AllowDrop must be true, and
			// DragEnter or DragOver must have set an Effect the source allows.
			if( Event == null )
				return;
			// The host handler is a DragEventHandler_Forms while the event needs the framework
			// DragEventHandler; the lambda bridges them. DragEventArgs gives Data, X and Y in
			// screen coordinates, and Effect.
			_Button.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 265. Pass the handler given to Add_DragDrop.
		/// </summary>
		[DispId( ( 0 + 90 + 175 ) )]
		public void Remove_DragDrop( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			if( Event == null )
				return;
			_Button.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 176 ) )]
		public void Add_DragDrop( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 266. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragDrop", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 177 ) )]
		public void Remove_DragDrop( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragDrop", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 178 ) )]
		public void Add_DragDrop( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragDrop", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 269. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 179 ) )]
		public void Remove_DragDrop( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragDrop", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 180 ) )]
		public void Add_DragEnter( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			// DispId 270. Raised when a drag first enters the button; the handler sets e.Effect to
			// one of e.AllowedEffect or the drop is refused.
			if( Event == null )
				return;
			_Button.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 271. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 181 ) )]
		public void Remove_DragEnter( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			if( Event == null )
				return;
			_Button.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 182 ) )]
		public void Add_DragEnter( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 272. The registry gets _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragEnter", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 183 ) )]
		public void Remove_DragEnter( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragEnter", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 184 ) )]
		public void Add_DragEnter( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragEnter", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 275, last DragEnter entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 185 ) )]
		public void Remove_DragEnter( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragEnter", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 186 ) )]
		public void Add_DragOver( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			// DispId 276. Raised repeatedly while the drag moves over the button, so the Effect
			// can change with the mouse position.
			if( Event == null )
				return;
			_Button.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 277. What -= removes is TakeHandler's return value.
		/// </summary>
		[DispId( ( 0 + 90 + 187 ) )]
		public void Remove_DragOver( VallaRel.Windows.Forms.DragEventHandler_Forms Event )
		{
			if( Event == null )
				return;
			_Button.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Button, Event, new System.Windows.Forms.DragEventHandler( ( object sender, System.Windows.Forms.DragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 188 ) )]
		public void Add_DragOver( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 278. The "DragOver" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragOver", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 189 ) )]
		public void Remove_DragOver( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragOver", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 190 ) )]
		public void Add_DragOver( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragOver", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 281. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 191 ) )]
		public void Remove_DragOver( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragOver", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 192 ) )]
		public void Add_DragLeave( EventHandler Event )
		{
			// DispId 282. Raised when the drag leaves the button or is cancelled over it; the args
			// carry no data.
			if( Event == null )
				return;
			_Button.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 283. Pass the handler given to Add_DragLeave.
		/// </summary>
		[DispId( ( 0 + 90 + 193 ) )]
		public void Remove_DragLeave( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 194 ) )]
		public void Add_DragLeave( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 284. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragLeave", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 195 ) )]
		public void Remove_DragLeave( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragLeave", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 196 ) )]
		public void Add_DragLeave( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "DragLeave", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 287, last DragLeave entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 197 ) )]
		public void Remove_DragLeave( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragLeave", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 198 ) )]
		public void Add_GiveFeedback( VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event )
		{
			// DispId 288. Raised on the drag source, here when DoDragDrop was started from this
			// button; setting UseDefaultCursors to false lets the handler choose the cursor.
			if( Event == null )
				return;
			// GiveFeedbackEventArgs carries Effect, the current drop effect, and
			// UseDefaultCursors.
			_Button.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Button, Event, new System.Windows.Forms.GiveFeedbackEventHandler( ( object sender, System.Windows.Forms.GiveFeedbackEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 289. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 199 ) )]
		public void Remove_GiveFeedback( VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event )
		{
			if( Event == null )
				return;
			_Button.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Button, Event, new System.Windows.Forms.GiveFeedbackEventHandler( ( object sender, System.Windows.Forms.GiveFeedbackEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 200 ) )]
		public void Add_GiveFeedback( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 290. Registration only; the button's GiveFeedback is not touched here.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 201 ) )]
		public void Remove_GiveFeedback( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 202 ) )]
		public void Add_GiveFeedback( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 293. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 203 ) )]
		public void Remove_GiveFeedback( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 204 ) )]
		public void Add_HandleCreated( EventHandler Event )
		{
			// DispId 294. Raised each time a window handle is created, so a recreated handle
			// raises it again.
			if( Event == null )
				return;
			_Button.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 295. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 205 ) )]
		public void Remove_HandleCreated( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 206 ) )]
		public void Add_HandleCreated( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 296. The registry is handed _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleCreated", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 207 ) )]
		public void Remove_HandleCreated( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleCreated", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 208 ) )]
		public void Add_HandleCreated( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleCreated", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 299, last HandleCreated entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 209 ) )]
		public void Remove_HandleCreated( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleCreated", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 210 ) )]
		public void Add_HandleDestroyed( EventHandler Event )
		{
			// DispId 300. Raised before the handle goes away, both on Dispose and when the handle
			// is recreated while RecreatingHandle is true.
			if( Event == null )
				return;
			_Button.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 301. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 211 ) )]
		public void Remove_HandleDestroyed( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 212 ) )]
		public void Add_HandleDestroyed( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 302. The name string must match the HandleDestroyed removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleDestroyed", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 213 ) )]
		public void Remove_HandleDestroyed( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleDestroyed", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 214 ) )]
		public void Add_HandleDestroyed( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleDestroyed", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 305. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 215 ) )]
		public void Remove_HandleDestroyed( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleDestroyed", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 216 ) )]
		public void Add_HelpRequested( VallaRel.Windows.Forms.HelpEventHandler Event )
		{
			// DispId 306. Raised when the user asks for help, for example with F1 while the button
			// has focus; setting Handled to true stops the request from going on to the parent.
			if( Event == null )
				return;
			// The argument is named hlpevent here and is forwarded as received.
			_Button.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Button, Event, new System.Windows.Forms.HelpEventHandler( ( object sender, System.Windows.Forms.HelpEventArgs hlpevent ) =>
			                                         {
			                                         	Event( sender, hlpevent );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 307. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 217 ) )]
		public void Remove_HelpRequested( VallaRel.Windows.Forms.HelpEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Button, Event, new System.Windows.Forms.HelpEventHandler( ( object sender, System.Windows.Forms.HelpEventArgs hlpevent ) =>
			                                         {
			                                         	Event( sender, hlpevent);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 218 ) )]
		public void Add_HelpRequested( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 308. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 219 ) )]
		public void Remove_HelpRequested( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 220 ) )]
		public void Add_HelpRequested( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 311, last HelpRequested entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 221 ) )]
		public void Remove_HelpRequested( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 222 ) )]
		public void Add_Invalidated( VallaRel.Windows.Forms.InvalidateEventHandler Event )
		{
			// DispId 312. Raised when part of the button is marked for repaint, for example by
			// Invalidate; InvalidRect is the affected area.
			if( Event == null )
				return;
			_Button.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Button, Event, new System.Windows.Forms.InvalidateEventHandler( ( object sender, System.Windows.Forms.InvalidateEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 313. Pass the handler given to Add_Invalidated.
		/// </summary>
		[DispId( ( 0 + 90 + 223 ) )]
		public void Remove_Invalidated( VallaRel.Windows.Forms.InvalidateEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Button, Event, new System.Windows.Forms.InvalidateEventHandler( ( object sender, System.Windows.Forms.InvalidateEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 224 ) )]
		public void Add_Invalidated( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 314. Registration only; no += here.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Invalidated", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 225 ) )]
		public void Remove_Invalidated( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Invalidated", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 226 ) )]
		public void Add_Invalidated( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Invalidated", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 317. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 227 ) )]
		public void Remove_Invalidated( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Invalidated", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 228 ) )]
		public void Add_PaddingChanged( EventHandler Event )
		{
			// DispId 318. Raised when Padding changes.
			if( Event == null )
				return;
			_Button.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 319. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 229 ) )]
		public void Remove_PaddingChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 230 ) )]
		public void Add_PaddingChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 320. The "PaddingChanged" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PaddingChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 231 ) )]
		public void Remove_PaddingChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PaddingChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 232 ) )]
		public void Add_PaddingChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PaddingChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 323, last PaddingChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 233 ) )]
		public void Remove_PaddingChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PaddingChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 234 ) )]
		public void Add_Paint( VallaRel.Windows.Forms.PaintEventHandler Event )
		{
			// DispId 324. Raised each time the button is painted; e.Graphics is valid only while
			// the handler runs and must not be kept.
			if( Event == null )
				return;
			// ClipRectangle in PaintEventArgs is the part that needs redrawing, which after a
			// partial Invalidate is smaller than the button.
			_Button.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Button, Event, new System.Windows.Forms.PaintEventHandler( ( object sender, System.Windows.Forms.PaintEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 325. What -= removes is decided by TakeHandler.
		/// </summary>
		[DispId( ( 0 + 90 + 235 ) )]
		public void Remove_Paint( VallaRel.Windows.Forms.PaintEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Button, Event, new System.Windows.Forms.PaintEventHandler( ( object sender, System.Windows.Forms.PaintEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 236 ) )]
		public void Add_Paint( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 326. The registry receives _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Paint", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 237 ) )]
		public void Remove_Paint( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Paint", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 238 ) )]
		public void Add_Paint( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Paint", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 329. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 239 ) )]
		public void Remove_Paint( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Paint", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 240 ) )]
		public void Add_QueryContinueDrag( VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event )
		{
			// DispId 330. Raised on the drag source during DoDragDrop; the handler sets Action to
			// Cancel or Drop, for example cancelling when EscapePressed is true.
			if( Event == null )
				return;
			_Button.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Button, Event, new System.Windows.Forms.QueryContinueDragEventHandler( ( object sender, System.Windows.Forms.QueryContinueDragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 331. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 241 ) )]
		public void Remove_QueryContinueDrag( VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event )
		{
			if( Event == null )
				return;
			_Button.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Button, Event, new System.Windows.Forms.QueryContinueDragEventHandler( ( object sender, System.Windows.Forms.QueryContinueDragEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 242 ) )]
		public void Add_QueryContinueDrag( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 332. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryContinueDrag", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 243 ) )]
		public void Remove_QueryContinueDrag( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryContinueDrag", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 244 ) )]
		public void Add_QueryContinueDrag( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryContinueDrag", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 335, last QueryContinueDrag entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 245 ) )]
		public void Remove_QueryContinueDrag( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryContinueDrag", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 246 ) )]
		public void Add_QueryAccessibilityHelp( VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event )
		{
			// DispId 336. Raised when an accessibility client asks for help text; the handler
			// fills HelpString, HelpKeyword or HelpNamespace.
			if( Event == null )
				return;
			_Button.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Button, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler( ( object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 337. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 247 ) )]
		public void Remove_QueryAccessibilityHelp( VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Button, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler( ( object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 248 ) )]
		public void Add_QueryAccessibilityHelp( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 338. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryAccessibilityHelp", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 249 ) )]
		public void Remove_QueryAccessibilityHelp( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryAccessibilityHelp", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 250 ) )]
		public void Add_QueryAccessibilityHelp( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryAccessibilityHelp", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 341. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 251 ) )]
		public void Remove_QueryAccessibilityHelp( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryAccessibilityHelp", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 252 ) )]
		public void Add_Enter( EventHandler Event )
		{
			// DispId 342. On a keyboard focus change Windows Forms raises Enter, GotFocus, Leave,
			// Validating, Validated and LostFocus in that order; Enter comes first.
			if( Event == null )
				return;
			_Button.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 343. Pass the handler given to Add_Enter.
		/// </summary>
		[DispId( ( 0 + 90 + 253 ) )]
		public void Remove_Enter( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 254 ) )]
		public void Add_Enter( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 344. The "Enter" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 255 ) )]
		public void Remove_Enter( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 256 ) )]
		public void Add_Enter( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 347, last Enter entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 257 ) )]
		public void Remove_Enter( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 258 ) )]
		public void Add_GotFocus( EventHandler Event )
		{
			// DispId 348. Low-level focus event raised after Enter; on a mouse or Focus change,
			// LostFocus comes before Leave rather than after Validated.
			if( Event == null )
				return;
			_Button.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 349. If TakeHandler returns null, -= leaves GotFocus unchanged.
		/// </summary>
		[DispId( ( 0 + 90 + 259 ) )]
		public void Remove_GotFocus( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 260 ) )]
		public void Add_GotFocus( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 350. The registry gets _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "GotFocus", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 261 ) )]
		public void Remove_GotFocus( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GotFocus", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 262 ) )]
		public void Add_GotFocus( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "GotFocus", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 353. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 263 ) )]
		public void Remove_GotFocus( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GotFocus", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 264 ) )]
		public void Add_KeyDown( VallaRel.Windows.Forms.KeyEventHandler Event )
		{
			// DispId 354. Raised when a key is pressed while the button has focus; KeyEventArgs
			// gives KeyCode and Modifiers, and setting SuppressKeyPress to true also stops the
			// following KeyPress.
			if( Event == null )
				return;
			// Arrow and Tab keys are normally used for navigation before KeyDown is raised;
			// PreviewKeyDown, DispId 450, can mark them as input keys.
			_Button.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Button, Event, new System.Windows.Forms.KeyEventHandler( ( object sender, System.Windows.Forms.KeyEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 355. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 265 ) )]
		public void Remove_KeyDown( VallaRel.Windows.Forms.KeyEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Button, Event, new System.Windows.Forms.KeyEventHandler( ( object sender, System.Windows.Forms.KeyEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 266 ) )]
		public void Add_KeyDown( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 356. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 267 ) )]
		public void Remove_KeyDown( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 268 ) )]
		public void Add_KeyDown( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 359, last KeyDown entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 269 ) )]
		public void Remove_KeyDown( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 270 ) )]
		public void Add_KeyPress( VallaRel.Windows.Forms.KeyPressEventHandler Event )
		{
			// DispId 360. Raised after KeyDown for keys that produce a character; KeyChar holds
			// it, so arrow keys never reach this handler.
			if( Event == null )
				return;
			_Button.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Button, Event, new System.Windows.Forms.KeyPressEventHandler( ( object sender, System.Windows.Forms.KeyPressEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 361. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 271 ) )]
		public void Remove_KeyPress( VallaRel.Windows.Forms.KeyPressEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Button, Event, new System.Windows.Forms.KeyPressEventHandler( ( object sender, System.Windows.Forms.KeyPressEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 272 ) )]
		public void Add_KeyPress( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 362. Registration only; no += here.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyPress", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 273 ) )]
		public void Remove_KeyPress( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyPress", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 274 ) )]
		public void Add_KeyPress( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyPress", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 365. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 275 ) )]
		public void Remove_KeyPress( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyPress", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 276 ) )]
		public void Add_KeyUp( VallaRel.Windows.Forms.KeyEventHandler Event )
		{
			// DispId 366. Raised when the key is released; a Button clicks on Space at release, so
			// KeyUp and Click arrive close together.
			if( Event == null )
				return;
			_Button.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Button, Event, new System.Windows.Forms.KeyEventHandler( ( object sender, System.Windows.Forms.KeyEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 367. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 277 ) )]
		public void Remove_KeyUp( VallaRel.Windows.Forms.KeyEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Button, Event, new System.Windows.Forms.KeyEventHandler( ( object sender, System.Windows.Forms.KeyEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 278 ) )]
		public void Add_KeyUp( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 368. The "KeyUp" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyUp", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 279 ) )]
		public void Remove_KeyUp( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyUp", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 280 ) )]
		public void Add_KeyUp( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyUp", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 371, last KeyUp entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 281 ) )]
		public void Remove_KeyUp( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyUp", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 282 ) )]
		public void Add_Layout( VallaRel.Windows.Forms.LayoutEventHandler Event )
		{
			// DispId 372. Raised when the button lays out its children; AffectedControl and
			// AffectedProperty say what triggered it, and SuspendLayout holds it back until
			// ResumeLayout.
			if( Event == null )
				return;
			_Button.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Button, Event, new System.Windows.Forms.LayoutEventHandler( ( object sender, System.Windows.Forms.LayoutEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 373. What -= removes is TakeHandler's return value.
		/// </summary>
		[DispId( ( 0 + 90 + 283 ) )]
		public void Remove_Layout( VallaRel.Windows.Forms.LayoutEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Button, Event, new System.Windows.Forms.LayoutEventHandler( ( object sender, System.Windows.Forms.LayoutEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 284 ) )]
		public void Add_Layout( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 374. The registry is handed _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Layout", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 285 ) )]
		public void Remove_Layout( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Layout", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 286 ) )]
		public void Add_Layout( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Layout", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 377. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 287 ) )]
		public void Remove_Layout( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Layout", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 288 ) )]
		public void Add_Leave( EventHandler Event )
		{
			// DispId 378. Raised when focus leaves the button; Validating follows when the control
			// receiving focus has CausesValidation true.
			if( Event == null )
				return;
			_Button.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 379. Pass the handler given to Add_Leave.
		/// </summary>
		[DispId( ( 0 + 90 + 289 ) )]
		public void Remove_Leave( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 290 ) )]
		public void Add_Leave( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 380. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Leave", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 291 ) )]
		public void Remove_Leave( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Leave", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 292 ) )]
		public void Add_Leave( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Leave", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 383, last Leave entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 293 ) )]
		public void Remove_Leave( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Leave", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 294 ) )]
		public void Add_LostFocus( EventHandler Event )
		{
			// DispId 384. On a keyboard change this is the last focus event, after Validated; on a
			// mouse change it comes before Leave.
			if( Event == null )
				return;
			_Button.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 385. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 295 ) )]
		public void Remove_LostFocus( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 296 ) )]
		public void Add_LostFocus( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 386. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LostFocus", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 297 ) )]
		public void Remove_LostFocus( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LostFocus", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 298 ) )]
		public void Add_LostFocus( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LostFocus", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 389. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 299 ) )]
		public void Remove_LostFocus( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LostFocus", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 300 ) )]
		public void Add_MouseClick( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// DispId 390. Raised only for mouse clicks, with the mouse button, click count and
			// position; keyboard activation raises Click but not MouseClick.
			if( Event == null )
				return;
			_Button.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 391. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 301 ) )]
		public void Remove_MouseClick( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 302 ) )]
		public void Add_MouseClick( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 392. The "MouseClick" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseClick", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 303 ) )]
		public void Remove_MouseClick( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseClick", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 304 ) )]
		public void Add_MouseClick( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseClick", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 395, last MouseClick entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 305 ) )]
		public void Remove_MouseClick( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseClick", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 306 ) )]
		public void Add_MouseCaptureChanged( EventHandler Event )
		{
			// DispId 396. Raised when the button loses mouse capture, for example when another
			// window takes it.
			if( Event == null )
				return;
			_Button.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 397. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 307 ) )]
		public void Remove_MouseCaptureChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 308 ) )]
		public void Add_MouseCaptureChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 398. The registry gets _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 309 ) )]
		public void Remove_MouseCaptureChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 310 ) )]
		public void Add_MouseCaptureChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 401. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 311 ) )]
		public void Remove_MouseCaptureChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 312 ) )]
		public void Add_MouseDown( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// DispId 402. Raised when a mouse button is pressed over the button; e.Button says
			// which one, for example MouseButtons.Right.
			if( Event == null )
				return;
			_Button.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 403. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 313 ) )]
		public void Remove_MouseDown( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 314 ) )]
		public void Add_MouseDown( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 404. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 315 ) )]
		public void Remove_MouseDown( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 316 ) )]
		public void Add_MouseDown( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 407, last MouseDown entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 317 ) )]
		public void Remove_MouseDown( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 318 ) )]
		public void Add_MouseEnter( EventHandler Event )
		{
			// DispId 408. Raised when the pointer enters the button; MouseLeave, DispId 414, is
			// its counterpart.
			if( Event == null )
				return;
			_Button.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 409. Pass the handler given to Add_MouseEnter.
		/// </summary>
		[DispId( ( 0 + 90 + 319 ) )]
		public void Remove_MouseEnter( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 320 ) )]
		public void Add_MouseEnter( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 410. Registration only; no += here.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 321 ) )]
		public void Remove_MouseEnter( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 322 ) )]
		public void Add_MouseEnter( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 413. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 323 ) )]
		public void Remove_MouseEnter( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 324 ) )]
		public void Add_MouseLeave( EventHandler Event )
		{
			// DispId 414. Raised when the pointer leaves the button.
			if( Event == null )
				return;
			_Button.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 415. If TakeHandler returns null, the event is left unchanged.
		/// </summary>
		[DispId( ( 0 + 90 + 325 ) )]
		public void Remove_MouseLeave( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 326 ) )]
		public void Add_MouseLeave( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 416. The "MouseLeave" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 327 ) )]
		public void Remove_MouseLeave( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 328 ) )]
		public void Add_MouseLeave( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 419, last MouseLeave entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 329 ) )]
		public void Remove_MouseLeave( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 330 ) )]
		public void Add_MouseHover( EventHandler Event )
		{
			// DispId 420. Raised once after the pointer rests over the button; it fires again only
			// after a MouseLeave and a new MouseEnter.
			if( Event == null )
				return;
			_Button.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 421. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 331 ) )]
		public void Remove_MouseHover( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 332 ) )]
		public void Add_MouseHover( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 422. The registry is handed _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 333 ) )]
		public void Remove_MouseHover( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 334 ) )]
		public void Add_MouseHover( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 425. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 335 ) )]
		public void Remove_MouseHover( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 336 ) )]
		public void Add_MouseMove( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// DispId 426. Raised on every pointer move over the button and while it has capture; X
			// and Y are client coordinates, so (0, 0) is its top-left corner.
			if( Event == null )
				return;
			_Button.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 427. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 337 ) )]
		public void Remove_MouseMove( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 338 ) )]
		public void Add_MouseMove( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 428. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 339 ) )]
		public void Remove_MouseMove( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 340 ) )]
		public void Add_MouseMove( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 431, last MouseMove entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 341 ) )]
		public void Remove_MouseMove( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 342 ) )]
		public void Add_MouseUp( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// DispId 432. Raised when a mouse button is released; on a normal click the order is
			// MouseDown, Click, MouseClick, MouseUp.
			if( Event == null )
				return;
			_Button.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 433. What -= removes is TakeHandler's return value.
		/// </summary>
		[DispId( ( 0 + 90 + 343 ) )]
		public void Remove_MouseUp( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 344 ) )]
		public void Add_MouseUp( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 434. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 345 ) )]
		public void Remove_MouseUp( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 346 ) )]
		public void Add_MouseUp( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 437. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 347 ) )]
		public void Remove_MouseUp( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 348 ) )]
		public void Add_MouseWheel( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			// DispId 438. Raised for wheel turns while the button has focus; Delta is a multiple
			// of 120, so one notch away from the user gives 120 and one toward the user gives
			// -120.
			if( Event == null )
				return;
			_Button.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 439. Pass the handler given to Add_MouseWheel.
		/// </summary>
		[DispId( ( 0 + 90 + 349 ) )]
		public void Remove_MouseWheel( VallaRel.Windows.Forms.MouseEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Button, Event, new System.Windows.Forms.MouseEventHandler( ( object sender, System.Windows.Forms.MouseEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 350 ) )]
		public void Add_MouseWheel( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 440. The "MouseWheel" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 351 ) )]
		public void Remove_MouseWheel( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 352 ) )]
		public void Add_MouseWheel( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 443, last MouseWheel entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 353 ) )]
		public void Remove_MouseWheel( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 354 ) )]
		public void Add_Move( EventHandler Event )
		{
			// DispId 444. Raised when the button moves, alongside LocationChanged, DispId 192.
			if( Event == null )
				return;
			_Button.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 445. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 355 ) )]
		public void Remove_Move( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 356 ) )]
		public void Add_Move( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 446. The registry gets _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 357 ) )]
		public void Remove_Move( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 358 ) )]
		public void Add_Move( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 449. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 359 ) )]
		public void Remove_Move( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 360 ) )]
		public void Add_PreviewKeyDown( VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event )
		{
			// DispId 450. Raised before KeyDown; setting IsInputKey to true makes keys such as
			// arrows go to KeyDown instead of being used for navigation.
			if( Event == null )
				return;
			_Button.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Button, Event, new System.Windows.Forms.PreviewKeyDownEventHandler( ( object sender, System.Windows.Forms.PreviewKeyDownEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 451. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 361 ) )]
		public void Remove_PreviewKeyDown( VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Button, Event, new System.Windows.Forms.PreviewKeyDownEventHandler( ( object sender, System.Windows.Forms.PreviewKeyDownEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 362 ) )]
		public void Add_PreviewKeyDown( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 452. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 363 ) )]
		public void Remove_PreviewKeyDown( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 364 ) )]
		public void Add_PreviewKeyDown( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 455, last PreviewKeyDown entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 365 ) )]
		public void Remove_PreviewKeyDown( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 366 ) )]
		public void Add_Resize( EventHandler Event )
		{
			// DispId 456. Raised when Size changes, alongside SizeChanged, DispId 216.
			if( Event == null )
				return;
			_Button.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 457. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 367 ) )]
		public void Remove_Resize( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 368 ) )]
		public void Add_Resize( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 458. Registration only; no += here.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 369 ) )]
		public void Remove_Resize( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 370 ) )]
		public void Add_Resize( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 461. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 371 ) )]
		public void Remove_Resize( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 372 ) )]
		public void Add_ChangeUICues( VallaRel.Windows.Forms.UICuesEventHandler Event )
		{
			// DispId 462. Raised when focus rectangles or keyboard cues are switched on or off;
			// UICuesEventArgs has ShowFocus and ShowKeyboard.
			if( Event == null )
				return;
			_Button.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Button, Event, new System.Windows.Forms.UICuesEventHandler( ( object sender, System.Windows.Forms.UICuesEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 463. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 373 ) )]
		public void Remove_ChangeUICues( VallaRel.Windows.Forms.UICuesEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Button, Event, new System.Windows.Forms.UICuesEventHandler( ( object sender, System.Windows.Forms.UICuesEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 374 ) )]
		public void Add_ChangeUICues( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 464. The "ChangeUICues" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 375 ) )]
		public void Remove_ChangeUICues( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 376 ) )]
		public void Add_ChangeUICues( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 467, last ChangeUICues entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 377 ) )]
		public void Remove_ChangeUICues( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 378 ) )]
		public void Add_StyleChanged( EventHandler Event )
		{
			// DispId 468. Raised when control styles change, for example through SetStyle in a
			// derived control.
			if( Event == null )
				return;
			_Button.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 469. What -= removes is TakeHandler's return value.
		/// </summary>
		[DispId( ( 0 + 90 + 379 ) )]
		public void Remove_StyleChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 380 ) )]
		public void Add_StyleChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 470. The registry is handed _Button rather than this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "StyleChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 381 ) )]
		public void Remove_StyleChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StyleChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 382 ) )]
		public void Add_StyleChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "StyleChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 473. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 383 ) )]
		public void Remove_StyleChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StyleChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 384 ) )]
		public void Add_SystemColorsChanged( EventHandler Event )
		{
			// DispId 474. Raised when the user changes system colors.
			if( Event == null )
				return;
			_Button.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 475. Pass the handler given to Add_SystemColorsChanged.
		/// </summary>
		[DispId( ( 0 + 90 + 385 ) )]
		public void Remove_SystemColorsChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 386 ) )]
		public void Add_SystemColorsChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 476. DelphiObject and FunctionPointer are passed on unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 387 ) )]
		public void Remove_SystemColorsChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 388 ) )]
		public void Add_SystemColorsChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 479, last SystemColorsChanged entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 389 ) )]
		public void Remove_SystemColorsChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 390 ) )]
		public void Add_Validating( VallaRel.ComponentModel.CancelEventHandler Event )
		{
			// DispId 480. Raised when focus leaves and validation is due; setting e.Cancel to true
			// keeps focus on the button and skips Validated.
			if( Event == null )
				return;
			// CancelEventArgs comes from System.ComponentModel, so KeepHandler here is
			// instantiated with System.ComponentModel.CancelEventHandler.
			_Button.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _Button, Event, new System.ComponentModel.CancelEventHandler( ( object sender, System.ComponentModel.CancelEventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 481. If TakeHandler returns null, -= is a no-op.
		/// </summary>
		[DispId( ( 0 + 90 + 391 ) )]
		public void Remove_Validating( VallaRel.ComponentModel.CancelEventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _Button, Event, new System.ComponentModel.CancelEventHandler( ( object sender, System.ComponentModel.CancelEventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 392 ) )]
		public void Add_Validating( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 482. Registration only; no += in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validating", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 393 ) )]
		public void Remove_Validating( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validating", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 394 ) )]
		public void Add_Validating( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validating", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 485. Only the delegate identifies the registration.
		/// </summary>
		[DispId( ( 0 + 90 + 395 ) )]
		public void Remove_Validating( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validating", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 396 ) )]
		public void Add_Validated( EventHandler Event )
		{
			// DispId 486. Raised after Validating completes without Cancel.
			if( Event == null )
				return;
			_Button.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 487. Pass the same handler as the add.
		/// </summary>
		[DispId( ( 0 + 90 + 397 ) )]
		public void Remove_Validated( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 398 ) )]
		public void Add_Validated( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 488. The "Validated" string must match both removals.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validated", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 399 ) )]
		public void Remove_Validated( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validated", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 400 ) )]
		public void Add_Validated( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validated", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 491, last Validated entry point.
		/// </summary>
		[DispId( ( 0 + 90 + 401 ) )]
		public void Remove_Validated( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validated", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 402 ) )]
		public void Add_ParentChanged( EventHandler Event )
		{
			// DispId 492. Raised when Parent changes, including being set to null or being added
			// through a Controls collection.
			if( Event == null )
				return;
			_Button.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 493. A null handler returns early.
		/// </summary>
		[DispId( ( 0 + 90 + 403 ) )]
		public void Remove_ParentChanged( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 404 ) )]
		public void Add_ParentChanged( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 494. The registry gets _Button, not this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 405 ) )]
		public void Remove_ParentChanged( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 406 ) )]
		public void Add_ParentChanged( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 497. Removes a delegate registration only.
		/// </summary>
		[DispId( ( 0 + 90 + 407 ) )]
		public void Remove_ParentChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 408 ) )]
		public void Add_Disposed( EventHandler Event )
		{
			// DispId 498. Raised when the button is disposed, for example through Dispose, DispId
			// 564; handlers run while the control is being torn down.
			if( Event == null )
				return;
			_Button.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e );
			                                         }
									   ));
		}


		/// <summary>
		/// DispId 499. Same pairing rule as the other managed removals.
		/// </summary>
		[DispId( ( 0 + 90 + 409 ) )]
		public void Remove_Disposed( EventHandler Event )
		{
			if( Event == null )
				return;
			_Button.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Button, Event, new System.EventHandler( ( object sender, System.EventArgs e ) =>
			                                         {
			                                         	Event( sender, e);
			                                         }
									   ));
		}

		[DispId( ( 0 + 90 + 410 ) )]
		public void Add_Disposed( System.IntPtr DelphiObject, System.IntPtr FunctionPointer )
		{
			// DispId 500. DelphiObject and FunctionPointer go to the registry unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _Button, DelphiObject, FunctionPointer );
		}


		[DispId( ( 0 + 90 + 411 ) )]
		public void Remove_Disposed( System.IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _Button, FunctionPointer );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 412 ) )]
		public void Add_Disposed( System.IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _Button, DelphiObject, ADelegate );
		}


		/// <summary>
		/// DispId 503, the last event entry point; methods continue at 504 with NotifyDefault.
		/// </summary>
		[DispId( ( 0 + 90 + 413 ) )]
		public void Remove_Disposed( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _Button, ADelegate );
		}



		//---------------------------------------------------


		[DispId( ( 0 + 90 + 414 ) )]
		public void NotifyDefault( bool value )
		{
			// Forwards straight to the button, which updates how it is drawn as the default
			// button.
			_Button.NotifyDefault( value );
		}


		/// <summary>
		/// PerformClick is DispId 505 (90 + 415); it raises Click through the button, so handlers
		/// added for Click, DispId 246, run inside this call.
		/// </summary>
		[DispId( ( 0 + 90 + 415 ) )]
		public void PerformClick(  )
		{
			// In Windows Forms, PerformClick raises Click only when the button can be selected. A
			// hidden or disabled button does not fire it.
			_Button.PerformClick(  );
		}


		/// <summary>
		/// DispId 506. The override gives ToString a DispId for late-bound callers while keeping
		/// object's output.
		/// </summary>
		[DispId( ( 0 + 90 + 416 ) )]
		public override string ToString(  )
		{
			// base is object here, so this returns the wrapper's type name. It does not return the
			// button's Text or the button's own ToString.
			return base.ToString(  );
		}


		/// <summary>
		/// DispId 507. Unlike PreferredSize, DispId 87, this lets the caller propose a size for the
		/// button to fit within.
		/// </summary>
		[DispId( ( 0 + 90 + 417 ) )]
		public VallaRel.Drawing.Size GetPreferredSize( VallaRel.Drawing.Size proposedSize )
		{
			// The proposed size converts to the framework Size on the way in, and the result
			// converts back to the wrapper Size.
			return( ( VallaRel.Drawing.Size )_Button.GetPreferredSize( proposedSize ) );
		}


		[DispId( ( 0 + 90 + 418 ) )]
		public void ResetBindings(  )
		{
			_Button.ResetBindings(  );
		}


		/// <summary>
		/// DispId 509. Returns at once and queues method for the thread that owns the handle;
		/// Windows Forms throws InvalidOperationException when no usable handle exists yet.
		/// </summary>
		[DispId( ( 0 + 90 + 419 ) )]
		public IAsyncResult BeginInvoke( Delegate method )
		{
			// The framework IAsyncResult is wrapped so the host can hold it. EndInvoke unwraps it
			// again, so the same wrapped value must be passed back.
			return(ClrUtils.Wrap<IAsyncResult>( _Button.BeginInvoke( method ) ) );
		}


		[DispId( ( 0 + 90 + 420 ) )]
		public IAsyncResult BeginInvoke( Delegate method, ObjectArray args )
		{
			// args are passed through to the button's BeginInvoke.
			return(ClrUtils.Wrap<IAsyncResult>( _Button.BeginInvoke( method, args ) ) );
		}


		/// <summary>
		/// Moves the button to the top of its parent's z-order, so it draws over overlapping
		/// siblings.
		/// </summary>
		[DispId( ( 0 + 90 + 421 ) )]
		public void BringToFront(  )
		{
			_Button.BringToFront(  );
		}


		/// <summary>
		/// True when ctl is a child of this button at any depth; a button usually has no children,
		/// so this is usually false.
		/// </summary>
		[DispId( ( 0 + 90 + 422 ) )]
		public bool Contains( VallaRel.Windows.Forms.Control ctl )
		{
			return( _Button.Contains( ctl ) );
		}


		/// <summary>
		/// The returned Graphics draws on the client area; what it draws is lost at the next Paint,
		/// and the underlying Graphics should be disposed after use.
		/// </summary>
		[DispId( ( 0 + 90 + 423 ) )]
		public VallaRel.Drawing.Graphics CreateGraphics(  )
		{
			return( ( VallaRel.Drawing.Graphics )_Button.CreateGraphics(  ) );
		}


		/// <summary>
		/// Forces creation of the handle and of visible child controls' handles.
		/// </summary>
		[DispId( ( 0 + 90 + 424 ) )]
		public void CreateControl(  )
		{
			_Button.CreateControl(  );
		}


		/// <summary>
		/// Blocks until the drag ends and returns the effect the target chose; GiveFeedback and
		/// QueryContinueDrag fire on this button meanwhile.
		/// </summary>
		[DispId( ( 0 + 90 + 425 ) )]
		public System.Windows.Forms.DragDropEffects DoDragDrop( object data, System.Windows.Forms.DragDropEffects allowedEffects )
		{
			// Both DoDragDrop overloads unwrap the data first, so a wrapped value and the raw
			// object behave the same.
			return( _Button.DoDragDrop( ClrUtils.UnwrapObject( data ), allowedEffects ) );
		}


		[DispId( ( 0 + 90 + 426 ) )]
		public System.Windows.Forms.DragDropEffects DoDragDrop( ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects )
		{
			return( _Button.DoDragDrop( ClrUtils.UnwrapObject( data ), allowedEffects ) );
		}


		/// <summary>
		/// Draws the button into bitmap at targetBounds; both VallaRel values reach the framework
		/// call through implicit conversions.
		/// </summary>
		[DispId( ( 0 + 90 + 427 ) )]
		public void DrawToBitmap( VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds )
		{
			_Button.DrawToBitmap( bitmap, targetBounds );
		}


		[DispId( ( 0 + 90 + 428 ) )]
		public object EndInvoke( IAsyncResult asyncResult )
		{
			// Unwraps the handle from BeginInvoke to the framework IAsyncResult before ending the
			// call. EndInvoke blocks until the invoked method has finished.
			return( _Button.EndInvoke( ClrUtils.UnWrap<System.IAsyncResult>( asyncResult ) ) );
		}


		[DispId( ( 0 + 90 + 429 ) )]
		public ClrObject EndInvoke_( IAsyncResult asyncResult )
		{
			// Same as EndInvoke, but returns the result wrapped as a ClrObject for callers that
			// cannot take a bare object.
			return( ClrUtils.AsClrObject( _Button.EndInvoke( ClrUtils.UnWrap<System.IAsyncResult>( asyncResult ) ) ) );
		}


		/// <summary>
		/// The framework call returns null when the button is not on a form; the cast to the
		/// VallaRel Form then runs on that result.
		/// </summary>
		[DispId( ( 0 + 90 + 430 ) )]
		public VallaRel.Windows.Forms.Form FindForm(  )
		{
			return( ( VallaRel.Windows.Forms.Form )_Button.FindForm(  ) );
		}


		/// <summary>
		/// Returns false when the button cannot take focus, for example while CanFocus is false.
		/// </summary>
		[DispId( ( 0 + 90 + 431 ) )]
		public bool Focus(  )
		{
			return( _Button.Focus(  ) );
		}


		/// <summary>
		/// pt is in this button's client coordinates; skipValue can leave out invisible, disabled
		/// or transparent children.
		/// </summary>
		[DispId( ( 0 + 90 + 432 ) )]
		public VallaRel.Windows.Forms.Control GetChildAtPoint( VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue )
		{
			return( ( VallaRel.Windows.Forms.Control )_Button.GetChildAtPoint( pt, skipValue ) );
		}


		/// <summary>
		/// Same as the overload above with no children skipped.
		/// </summary>
		[DispId( ( 0 + 90 + 433 ) )]
		public VallaRel.Windows.Forms.Control GetChildAtPoint( VallaRel.Drawing.Point pt )
		{
			return( ( VallaRel.Windows.Forms.Control )_Button.GetChildAtPoint( pt ) );
		}


		/// <summary>
		/// Wrapped through ClrUtils.Wrap, as the interface-typed Site and Container are, rather
		/// than cast.
		/// </summary>
		[DispId( ( 0 + 90 + 434 ) )]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl(  )
		{
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>( _Button.GetContainerControl(  ) ) );
		}


		/// <summary>
		/// Walks tab order among this button's children starting after ctl; forward false walks
		/// backwards.
		/// </summary>
		[DispId( ( 0 + 90 + 435 ) )]
		public VallaRel.Windows.Forms.Control GetNextControl( VallaRel.Windows.Forms.Control ctl, bool forward )
		{
			return( ( VallaRel.Windows.Forms.Control )_Button.GetNextControl( ctl, forward ) );
		}


		/// <summary>
		/// Same as setting Visible to false; VisibleChanged fires if the visibility changes.
		/// </summary>
		[DispId( ( 0 + 90 + 436 ) )]
		public void Hide(  )
		{
			_Button.Hide(  );
		}


		/// <summary>
		/// Marks only the area covered by region for repaint.
		/// </summary>
		[DispId( ( 0 + 90 + 437 ) )]
		public void Invalidate( VallaRel.Drawing.Region region )
		{
			_Button.Invalidate( region );
		}


		/// <summary>
		/// With invalidateChildren true, child controls inside region are repainted too.
		/// </summary>
		[DispId( ( 0 + 90 + 438 ) )]
		public void Invalidate( VallaRel.Drawing.Region region, bool invalidateChildren )
		{
			_Button.Invalidate( region, invalidateChildren );
		}


		/// <summary>
		/// Marks the whole client area; Paint runs later, when the message loop processes the
		/// repaint.
		/// </summary>
		[DispId( ( 0 + 90 + 439 ) )]
		public void Invalidate(  )
		{
			_Button.Invalidate(  );
		}


		/// <summary>
		/// With true, child controls are invalidated as well.
		/// </summary>
		[DispId( ( 0 + 90 + 440 ) )]
		public void Invalidate( bool invalidateChildren )
		{
			_Button.Invalidate( invalidateChildren );
		}


		/// <summary>
		/// Only rc is repainted: a 10 by 10 rectangle at (0, 0) repaints just the top-left corner.
		/// </summary>
		[DispId( ( 0 + 90 + 441 ) )]
		public void Invalidate( VallaRel.Drawing.Rectangle rc )
		{
			_Button.Invalidate( rc );
		}


		/// <summary>
		/// Same rectangle rule, extended to children when invalidateChildren is true.
		/// </summary>
		[DispId( ( 0 + 90 + 442 ) )]
		public void Invalidate( VallaRel.Drawing.Rectangle rc, bool invalidateChildren )
		{
			_Button.Invalidate( rc, invalidateChildren );
		}


		[DispId( ( 0 + 90 + 443 ) )]
		public object Invoke( Delegate method )
		{
			// In Windows Forms, Invoke runs the delegate on the thread that owns the button's
			// handle and blocks the caller until it returns.
			return( _Button.Invoke( method ) );
		}


		[DispId( ( 0 + 90 + 444 ) )]
		public ClrObject Invoke_( Delegate method )
		{
			// The ClrObject variant of Invoke. The result is wrapped instead of returned raw.
			return( ClrUtils.AsClrObject( _Button.Invoke( method ) ) );
		}


		/// <summary>
		/// args go on to the button's Invoke, which blocks like the overload above.
		/// </summary>
		[DispId( ( 0 + 90 + 445 ) )]
		public object Invoke( Delegate method, ObjectArray args )
		{
			return( _Button.Invoke( method, args ) );
		}


		/// <summary>
		/// ClrObject variant of the overload with arguments.
		/// </summary>
		[DispId( ( 0 + 90 + 446 ) )]
		public ClrObject Invoke_( Delegate method, ObjectArray args )
		{
			return( ClrUtils.AsClrObject( _Button.Invoke( method, args ) ) );
		}


		/// <summary>
		/// Runs layout now and raises Layout, unless layout is suspended.
		/// </summary>
		[DispId( ( 0 + 90 + 447 ) )]
		public void PerformLayout(  )
		{
			_Button.PerformLayout(  );
		}


		/// <summary>
		/// affectedControl and affectedProperty appear in the LayoutEventArgs of the Layout event
		/// this raises.
		/// </summary>
		[DispId( ( 0 + 90 + 448 ) )]
		public void PerformLayout( VallaRel.Windows.Forms.Control affectedControl, string affectedProperty )
		{
			_Button.PerformLayout( affectedControl, affectedProperty );
		}


		/// <summary>
		/// Converts a screen point to client coordinates: with the client origin at screen (100,
		/// 50), the point (130, 70) becomes (30, 20).
		/// </summary>
		[DispId( ( 0 + 90 + 449 ) )]
		public VallaRel.Drawing.Point PointToClient( VallaRel.Drawing.Point p )
		{
			return( ( VallaRel.Drawing.Point )_Button.PointToClient( p ) );
		}


		/// <summary>
		/// The reverse of PointToClient: with the same origin, client (30, 20) becomes screen (130,
		/// 70).
		/// </summary>
		[DispId( ( 0 + 90 + 450 ) )]
		public VallaRel.Drawing.Point PointToScreen( VallaRel.Drawing.Point p )
		{
			return( ( VallaRel.Drawing.Point )_Button.PointToScreen( p ) );
		}


		[DispId( ( 0 + 90 + 451 ) )]
		public bool PreProcessMessage( ref VallaRel.Windows.Forms.Message msg )
		{
		    // Message is a struct. The value is converted into a framework Message, passed by
		    // reference, then copied back, so any change the button makes reaches the caller.
		    System.Windows.Forms.Message message = msg;
		    bool Result = _Button.PreProcessMessage( ref message );
		    // msg is written back even when Result is false, so the caller always sees the message
		    // as the button left it.
		    msg = message;
			return( Result );
		}


		/// <summary>
		/// DispId 542. The result says how the message was handled, for example Processed or
		/// Available.
		/// </summary>
		[DispId( ( 0 + 90 + 452 ) )]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage( ref VallaRel.Windows.Forms.Message msg )
		{
		    System.Windows.Forms.Message message = msg;
		    // Same copy-in, copy-out as PreProcessMessage, so changes the button makes to the
		    // message are not lost.
		    System.Windows.Forms.PreProcessControlState Result = _Button.PreProcessControlMessage( ref message );
		    msg = message;
			return( Result );
		}


		/// <summary>
		/// Returns BackColor to its ambient value, so it follows the parent again.
		/// </summary>
		[DispId( ( 0 + 90 + 453 ) )]
		public void ResetBackColor(  )
		{
			_Button.ResetBackColor(  );
		}


		/// <summary>
		/// Returns Cursor to its ambient value, following the parent.
		/// </summary>
		[DispId( ( 0 + 90 + 454 ) )]
		public void ResetCursor(  )
		{
			_Button.ResetCursor(  );
		}


		/// <summary>
		/// Returns Font to its ambient value; FontChanged fires if the value changes.
		/// </summary>
		[DispId( ( 0 + 90 + 455 ) )]
		public void ResetFont(  )
		{
			_Button.ResetFont(  );
		}


		/// <summary>
		/// Returns ForeColor to its ambient value.
		/// </summary>
		[DispId( ( 0 + 90 + 456 ) )]
		public void ResetForeColor(  )
		{
			_Button.ResetForeColor(  );
		}


		/// <summary>
		/// Returns RightToLeft to Inherit.
		/// </summary>
		[DispId( ( 0 + 90 + 457 ) )]
		public void ResetRightToLeft(  )
		{
			_Button.ResetRightToLeft(  );
		}


		/// <summary>
		/// Rectangle form of PointToClient: only the location is converted, the size stays.
		/// </summary>
		[DispId( ( 0 + 90 + 458 ) )]
		public VallaRel.Drawing.Rectangle RectangleToClient( VallaRel.Drawing.Rectangle r )
		{
			return( ( VallaRel.Drawing.Rectangle )_Button.RectangleToClient( r ) );
		}


		/// <summary>
		/// Rectangle form of PointToScreen.
		/// </summary>
		[DispId( ( 0 + 90 + 459 ) )]
		public VallaRel.Drawing.Rectangle RectangleToScreen( VallaRel.Drawing.Rectangle r )
		{
			return( ( VallaRel.Drawing.Rectangle )_Button.RectangleToScreen( r ) );
		}


		/// <summary>
		/// Invalidates the button and its children and paints at once, unlike Invalidate, which
		/// waits for the message loop.
		/// </summary>
		[DispId( ( 0 + 90 + 460 ) )]
		public void Refresh(  )
		{
			_Button.Refresh(  );
		}


		[DispId( ( 0 + 90 + 461 ) )]
		public void ResetText(  )
		{
			_Button.ResetText(  );
		}


		[DispId( ( 0 + 90 + 462 ) )]
		public void ResumeLayout(  )
		{
			// Pairs with SuspendLayout. Layout stays suspended until as many ResumeLayout calls as
			// SuspendLayout calls have been made.
			_Button.ResumeLayout(  );
		}


		/// <summary>
		/// With performLayout true, pending layout runs when this call brings the suspend count to
		/// zero; with false it stays pending.
		/// </summary>
		[DispId( ( 0 + 90 + 463 ) )]
		public void ResumeLayout( bool performLayout )
		{
			_Button.ResumeLayout( performLayout );
		}


		/// <summary>
		/// Scales size and position: a factor of (2, 1) turns a 75 by 23 button into 150 by 23.
		/// </summary>
		[DispId( ( 0 + 90 + 464 ) )]
		public void Scale( VallaRel.Drawing.SizeF factor )
		{
			_Button.Scale( factor );
		}


		/// <summary>
		/// Activates the button like Focus but returns nothing.
		/// </summary>
		[DispId( ( 0 + 90 + 465 ) )]
		public void Select(  )
		{
			_Button.Select(  );
		}


		/// <summary>
		/// Searches from ctl among this button's children; wrap true restarts at the first control
		/// after the last.
		/// </summary>
		[DispId( ( 0 + 90 + 466 ) )]
		public bool SelectNextControl( VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap )
		{
			return( _Button.SelectNextControl( ctl, forward, tabStopOnly, nested, wrap ) );
		}


		/// <summary>
		/// Moves the button to the bottom of its parent's z-order.
		/// </summary>
		[DispId( ( 0 + 90 + 467 ) )]
		public void SendToBack(  )
		{
			_Button.SendToBack(  );
		}


		/// <summary>
		/// Sets all four values in one step instead of four separate property sets.
		/// </summary>
		[DispId( ( 0 + 90 + 468 ) )]
		public void SetBounds( int x, int y, int width, int height )
		{
			_Button.SetBounds( x, y, width, height );
		}


		/// <summary>
		/// Only the parts named in specified are applied: SetBounds(10, 20, 0, 0,
		/// BoundsSpecified.Location) moves the button to (10, 20) and keeps its size.
		/// </summary>
		[DispId( ( 0 + 90 + 469 ) )]
		public void SetBounds( int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified )
		{
			_Button.SetBounds( x, y, width, height, specified );
		}


		/// <summary>
		/// Same as setting Visible to true.
		/// </summary>
		[DispId( ( 0 + 90 + 470 ) )]
		public void Show(  )
		{
			_Button.Show(  );
		}


		[DispId( ( 0 + 90 + 471 ) )]
		public void SuspendLayout(  )
		{
			// Each call must be matched by a ResumeLayout, or layout stays off for the button.
			_Button.SuspendLayout(  );
		}


		/// <summary>
		/// Paints any area that is already invalid at once; it adds no invalid area itself.
		/// </summary>
		[DispId( ( 0 + 90 + 472 ) )]
		public void Update(  )
		{
			_Button.Update(  );
		}


		/// <summary>
		/// Returns ImeMode to its default.
		/// </summary>
		[DispId( ( 0 + 90 + 473 ) )]
		public void ResetImeMode(  )
		{
			_Button.ResetImeMode(  );
		}


		/// <summary>
		/// DispId 564. Disposing raises Disposed, so handlers added through Add_Disposed run inside
		/// this call.
		/// </summary>
		[DispId( ( 0 + 90 + 474 ) )]
		public void Dispose(  )
		{
			// Disposes the underlying button. The wrapper keeps its reference, so later members
			// act on a disposed control, and conversions still hand that control out.
			_Button.Dispose(  );
		}


		/// <summary>
		/// Comes from MarshalByRefObject, which Control derives from, and serves remoting.
		/// </summary>
		[DispId( ( 0 + 90 + 475 ) )]
		public object GetLifetimeService(  )
		{
			return( _Button.GetLifetimeService(  ) );
		}


		/// <summary>
		/// ClrObject variant of GetLifetimeService.
		/// </summary>
		[DispId( ( 0 + 90 + 476 ) )]
		public ClrObject GetLifetimeService_(  )
		{
			return( ClrUtils.AsClrObject( _Button.GetLifetimeService(  ) ) );
		}


		/// <summary>
		/// Also part of MarshalByRefObject remoting support.
		/// </summary>
		[DispId( ( 0 + 90 + 477 ) )]
		public object InitializeLifetimeService(  )
		{
			return( _Button.InitializeLifetimeService(  ) );
		}


		[DispId( ( 0 + 90 + 478 ) )]
		public ClrObject InitializeLifetimeService_(  )
		{
			return( ClrUtils.AsClrObject( _Button.InitializeLifetimeService(  ) ) );
		}


		/// <summary>
		/// Remoting proxy data for requestedType, cast to the VallaRel ObjRef.
		/// </summary>
		[DispId( ( 0 + 90 + 479 ) )]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef( Type requestedType )
		{
			return( ( VallaRel.Runtime.Remoting.ObjRef )_Button.CreateObjRef( requestedType ) );
		}


		/// <summary>
		/// DispId 570. Overriding object.Equals means hash-based collections keyed on wrappers
		/// treat two wrappers of one button as one key.
		/// </summary>
		[DispId( ( 0 + 90 + 480 ) )]
		public override bool Equals( object obj )
		{
			// The argument is unwrapped first, so a wrapper compares equal to another wrapper or
			// to the raw button when both refer to the same control.
			return( _Button.Equals( ClrUtils.UnwrapObject( obj ) ) );
		}


		[DispId( ( 0 + 90 + 481 ) )]
		public bool Equals( ClrObject obj )
		{
			// The ClrObject overload of Equals, unwrapped the same way.
			return( _Button.Equals( ClrUtils.UnwrapObject( obj ) ) );
		}


		[DispId( ( 0 + 90 + 482 ) )]
		public override int GetHashCode(  )
		{
			// Taken from the button, so two wrappers of one button hash alike. This keeps it
			// consistent with Equals above.
			return( _Button.GetHashCode(  ) );
		}


		[DispId( ( 0 + 90 + 483 ) )]
		public VallaRel.Windows.Forms.ButtonBase AsButtonBase(  )
		{
			// The As* methods wrap the same underlying button under another interface. No new
			// control is created.
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.ButtonBase>( _Button ) );
		}


		/// <summary>
		/// The same button seen as IComponent, wrapped by ClrUtils.
		/// </summary>
		[DispId( ( 0 + 90 + 484 ) )]
		public VallaRel.ComponentModel.IComponent AsIComponent(  )
		{
			return( ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>( _Button ) );
		}


		[DispId( ( 0 + 90 + 485 ) )]
		public IDisposable AsIDisposable(  )
		{
			return( ClrUtils.Wrap<IDisposable>( _Button ) );
		}


		[DispId( ( 0 + 90 + 486 ) )]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget(  )
		{
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>( _Button ) );
		}


		[DispId( ( 0 + 90 + 487 ) )]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke(  )
		{
			return( ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>( _Button ) );
		}


		/// <summary>
		/// IWin32Window view, the type framework dialogs accept as an owner.
		/// </summary>
		[DispId( ( 0 + 90 + 488 ) )]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window(  )
		{
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>( _Button ) );
		}


		[DispId( ( 0 + 90 + 489 ) )]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent(  )
		{
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>( _Button ) );
		}


		/// <summary>
		/// IButtonControl view, which carries DialogResult, NotifyDefault and PerformClick.
		/// </summary>
		[DispId( ( 0 + 90 + 490 ) )]
		public VallaRel.Windows.Forms.IButtonControl AsIButtonControl(  )
		{
			return( ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>( _Button ) );
		}


		[DispId( ( 0 + 90 + 491 ) )]
		public Type GetType(  )
		{
			// Hides object.GetType for callers of this class. It returns the type of the wrapped
			// button.
			return( ( Type )_Button.GetType(  ) );
		}


		/// <summary>
		/// DispId 582. Callers wanting this class's type use GetWrappedType; callers wanting the
		/// button's type use GetType.
		/// </summary>
		[DispId( ( 0 + 90 + 492 ) )]
		public Type GetWrappedType(  )
		{
			// base.GetType here is the wrapper's own type, not the button's.
			return( ( Type )base.GetType(  ) );
		}


		[DispId( ( 0 + 90 + 493 ) )]
		public object Unwrap(  )
		{
			// Returns the held instance itself. Changes made through it show up through this
			// wrapper.
			return( _Button );
		}


		[DispId( ( 0 + 90 + 494 ) )]
		public VallaRel.IntPtr AsPointer(  )
		{
			// The pointer comes from ClrUtils for the underlying button, not for this wrapper.
			return( ClrUtils.AsPointer( _Button ) );
		}


		/// <summary>
		/// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper,
		/// since both call ClrUtils.AsClrObject on _Button.
		/// </summary>
		[DispId( ( 0 + 90 + 495 ) )]
		public ClrObject AsClrObject(  )
		{
			return( ClrUtils.AsClrObject( _Button ) );
		}
	}
}
