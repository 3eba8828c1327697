/*
 * Hosts one Windows Forms child control inside a private UserControl container and exposes it
 * through dispatch-numbered members. SetChildControl stores the child and calls
 * InitialiseControls. Outside design mode, that puts the child in the container. In design mode,
 * it puts a PictureBox placeholder there instead, and DrawControlImage fills the placeholder with
 * a snapshot of the child. Size, Enabled and Visible changes on the container are mirrored to the
 * child by event handlers. When the container's window is created, its CreateParams getter raises
 * an event; the host writes the stored parent handle into it and then forwards it to its own
 * subscribers.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace VallaRel
{
	/// <summary>
	/// Carries the CreateParams under construction; the container reads the property back after
	/// raising the event, so a handler may either edit it or assign a replacement.
	/// </summary>
	public class ClrCreateParamEventArg
	{
		public ClrCreateParamEventArg(Windows.Forms.CreateParams cp)
		{
			CreateParams = cp;
		}
		
		[DispId(0)]
		public Windows.Forms.CreateParams
			CreateParams
		{ 
			get; set;
		}
	}

	public class ClrWin32ElementHost : IClrObject
	{
		public event CreateParamsEventHandler CreateParamsCalled;

		public ClrWin32ElementHost()
		{
			// The container keeps a reference to this host so that it can pass the host as the
			// sender of its CreateParams event.
			m_HostContainerInternal = new ClrInternalControl(this);
			// Subscribed before any window exists, so that the parent handle is injected at the
			// first handle creation.
			m_HostContainerInternal.CreateParamsCalled += OnCreateParamsCalled;
			m_HostContainerInternal.AutoScroll = false;
			m_HostContainerInternal.AutoSize = true;
			// Zero means no parent has been supplied yet; SetParentHandle replaces it.
			m_ParentHandle = (IntPtr)0;
			DoSetInternalControlEvents();
		}

		void DoSetInternalControlEvents()
		{
			m_HostContainerInternal.EnabledChanged += DoEnabledChanged;
			m_HostContainerInternal.Load += DoLoad;
			m_HostContainerInternal.SizeChanged += DoSizeChanged;
			m_HostContainerInternal.VisibleChanged += DoVisibleChanged;
		}

		/// <summary>
		/// In design mode the child is not in the container, so visibility goes to the placeholder
		/// instead.
		/// </summary>
		void DoVisibleChanged(Object sender, System.EventArgs e)
		{
			if (m_IsDesignMode)
			{
				if (m_DesignControl != null)
				{
					m_DesignControl.Visible = m_HostContainerInternal.Visible;
				}
			}
			else
			{
				if (m_Child != null)
					m_Child.Visible = m_HostContainerInternal.Visible;
			}
		}

		/// <summary>
		/// Pushes the container size to the child; if the child ends up with a different size, the
		/// container takes the child's size. Example: container set to 50x20 while the child's
		/// MinimumSize is 80x20 leaves the child at 80x20, so the container is set back to 80x20,
		/// the handler runs again, finds the sizes equal and stops. Skipped in design mode, where
		/// the placeholder is docked to fill.
		/// </summary>
		void DoSizeChanged(Object sender, System.EventArgs e)
		{
			if (m_IsDesignMode == false)
			{
				if (m_Child != null)
				{
					m_Child.Size = m_HostContainerInternal.Size;
					if (m_Child.Size != m_HostContainerInternal.Size)
					{
						m_HostContainerInternal.Size = m_Child.Size;
					}
				}
			}
		}

		/// <summary>
		/// Load fires once, before the container is first shown, so the child is sized to the
		/// container at that point.
		/// </summary>
		void DoLoad(Object sender, System.EventArgs e)
		{
			SetChildControlBounds();
		}

		/// <summary>
		/// Not mirrored in design mode, where InitialiseControls keeps the container disabled.
		/// </summary>
		void DoEnabledChanged(Object sender, System.EventArgs e)
		{
			if (m_IsDesignMode == false)
			{
				if (m_Child != null)
				{
					m_Child.Enabled = m_HostContainerInternal.Enabled;
				}
			}
		}

		/// <summary>
		/// Overwrites whatever parent the base CreateParams carried. Host subscribers run
		/// afterwards and can still change it.
		/// </summary>
		void OnCreateParamsCalled(Object sender, ClrCreateParamEventArg eventArg)
		{
			eventArg.CreateParams.Parent = m_ParentHandle;
			if (CreateParamsCalled != null)
			{
				CreateParamsCalled(sender, eventArg);
			}
		}

		/// <summary>
		/// Same size negotiation as DoSizeChanged, but it runs in either mode and then calls Update
		/// so pending invalidated areas of the child are painted.
		/// </summary>
		void SetChildControlBounds()
		{
			if (m_Child != null)
			{
				m_Child.Size = m_HostContainerInternal.Size;
				if (m_Child.Size != m_HostContainerInternal.Size)
				{
					m_HostContainerInternal.Size = m_Child.Size;
				}
				m_Child.Update();
			}
		}

		/// <summary>
		/// Rebuilds the container contents for the current IsDesignMode value. It is called from
		/// SetChildControl and, when no placeholder exists, from DrawControlImage.
		/// </summary>
		void InitialiseControls()
		{
			if (m_IsDesignMode == true)
			{
				if (m_Child != null)
				{
					if (m_HostContainerInternal.Controls.Contains(m_Child))
					{
						m_HostContainerInternal.Controls.Remove(m_Child);
					}
				}

				// Each design-mode pass creates and adds a new placeholder; DrawControlImage later
				// paints the child's snapshot into it.
				m_DesignControl = new PictureBox();
				m_HostContainerInternal.Controls.Add(m_DesignControl);
				m_DesignControl.Dock = DockStyle.Fill;
				m_DesignControl.Update();
				// A disabled container also blocks input to everything inside it.
				m_HostContainerInternal.Enabled = false;
			}
			else
			{
				if (m_Child != null)
				{
					if (!m_HostContainerInternal.Controls.Contains(m_Child))
					{
						m_HostContainerInternal.Controls.Add(m_Child);
					}
				}

				m_DesignControl = null;
				m_HostContainerInternal.Enabled = true;
			}

			// Name is copied to the child only here, so setting Name after SetChildControl does
			// not reach the child until the next initialisation.
			SetChildControlBounds();
			if (m_Child != null)
				m_Child.Name = m_Name;
		}

		#region Properties

		/// <summary>Gets or sets Whether if host is in Design mode or not</summary>
		[DispId(0)]
		public Boolean
			IsDesignMode
		{
			get
			{
				return m_IsDesignMode;
			}
			// Only stores the flag; the container is rearranged for the new mode at the next
			// SetChildControl call.
			set
			{
				m_IsDesignMode = value;
			}
		}

		/// <summary>Gets or sets Name of the control (generally in case of WPF Controls)</summary>
		[DispId(1)]
		public String
			Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		/// <summary>The caption/Text displayed in box or label</summary>
		[DispId(2)]
		public String
			Text
		{
			// Without a child, the getter returns an empty string and the setter does nothing.
			get
			{
				if (m_Child != null) return m_Child.Text;
				return String.Empty;
			}
			set
			{
				if (m_Child != null) m_Child.Text = value;
			}
		}

		/// <summary>Gets a value indicating whether the control has input focus</summary>
		[DispId(3)]
		public Boolean
			Focused
		{
			get
			{
				if (m_Child != null) return m_Child.Focused;
				return false;
			}
		}

		/// <summary>Gets or sets whether the control is enabled for user interactions.</summary>
		[DispId(4)]
		public Boolean
			Enabled
		{
			get
			{
				return m_HostContainerInternal.Enabled;
			}
			set
			{
				m_HostContainerInternal.Enabled = value;
			}
		}

		/// <summary>Gets or sets the height of the control</summary>
		[DispId(5)]
		public Int32
			Height
		{
			get
			{
				return m_HostContainerInternal.Height;
			}
			set
			{
				m_HostContainerInternal.Height = value;
			}
		}

		/// <summary>The dock style property of the object.</summary>
		[DispId(6)]
		public System.Windows.Forms.DockStyle
			Dock
		{
			get
			{
				return m_HostContainerInternal.Dock;
			}
			set
			{
				m_HostContainerInternal.Dock = value;
			}
		}

		/// <summary>Gets or sets the width of the control</summary>
		[DispId(7)]
		public Int32
			Width
		{
			get
			{
				return m_HostContainerInternal.Width;
			}
			set
			{
				m_HostContainerInternal.Width = value;
			}
		}

		/// <summary>Gets or sets the coordinates of the upper-left corner of the control relative to the upper-left corner of its container.</summary>
		[DispId(8)]
		public Drawing.Point
			Location
		{
			get
			{
				return m_HostContainerInternal.Location;
			}
			set
			{
				m_HostContainerInternal.Location = value;
			}
		}

		/// <summary>Gets or sets the height and width of the control.</summary>
		[DispId(9)]
		public Drawing.Size
			Size
		{
			// Sizes the container; the SizeChanged handler then resizes the child and may adjust
			// the container back.
			get
			{
				return m_HostContainerInternal.Size;
			}
			set
			{
				m_HostContainerInternal.Size = value;
			}
		}

		/// <summary>Gets or sets the maximum size the control can be resized to.</summary>
		[DispId(10)]
		public Drawing.Size
			MaximumSize
		{
			get
			{
				return m_HostContainerInternal.MaximumSize;
			}
			set
			{
				m_HostContainerInternal.MaximumSize = value;
			}
		}

		/// <summary>Gets or sets the minimum size the control can be resized to.</summary>
		[DispId(11)]
		public Drawing.Size
			MinimumSize
		{
			get
			{
				return m_HostContainerInternal.MinimumSize;
			}
			set
			{
				m_HostContainerInternal.MinimumSize = value;
			}
		}

		/// <summary>Gets or sets the cursor that is displayed when the mouse pointer is over the control.</summary>
		[DispId(12)]
		public Windows.Forms.Cursor
			Cursor
		{
			// Without a child, each get returns a new default cursor and a set is ignored.
			get
			{
				if (m_Child != null) return m_Child.Cursor;
				return new Windows.Forms.Cursor( Cursors.Default );
			}
			set
			{
				if (m_Child != null) m_Child.Cursor = value;
			}
		}

		/// <summary>Gets or sets a value indicating whether the control can receive focus.</summary>
		[DispId(13)]
		public Boolean
			TabStop
		{
			get
			{
				if (m_Child != null) return m_Child.TabStop;
				return false;
			}
			set
			{
				if (m_Child != null) m_Child.TabStop = value;
			}
		}

		/// <summary>Gets or sets a value indicating whether the control and all its child controls are displayed.</summary>
		[DispId(14)]
		public Boolean
			Visible
		{
			get
			{
				return m_HostContainerInternal.Visible;
			}
			set
			{
				m_HostContainerInternal.Visible = value;
			}
		}

		/// <summary>Gets a value indicating whether the control can receive focus.</summary>
		[DispId(15)]
		public Boolean
			CanFocus
		{
			get
			{
				return m_Child != null && m_Child.CanFocus;
			}
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Registers an externally supplied callback under the "CreateParamsCalled" name in the
		/// shared ClrEventCallbacks instance; removal passes the same function pointer.
		/// </summary>
		[DispId(16)]
		public void Add_CreateParamsCalled( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "CreateParamsCalled", this, DelphiObject, FunctionPointer );
		}

		[DispId(17)]
		public void Remove_CreateParamsCalled( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CreateParamsCalled", this, FunctionPointer );
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creating the container's window is what triggers the CreateParams event and therefore
		/// the parent injection.
		/// </summary>
		[DispId(18)]
		public void CreateControl()
		{
			m_HostContainerInternal.CreateControl();
		}

		[DispId(19)]
		public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
		{
			if (m_Child != null) m_Child.DrawToBitmap( bitmap, targetBounds ); 
		}

		/// <summary>
		/// Ignored in design mode, where the child is not in the container.
		/// </summary>
		[DispId(20)]
		public void Select()
		{
			if (m_IsDesignMode == false)
			{
				if (m_Child != null) m_Child.Select(); 
			}
		}

		[DispId(21)]
		public Drawing.Graphics CreateGraphics()
		{
			if (m_Child == null) return null;
			return m_Child.CreateGraphics();
		}

		[DispId(22)]
		public Windows.Forms.Control GetChildControl()
		{
			return m_Child;
		}

		/// <summary>
		/// Reading Handle creates the window if it does not exist yet, using whatever parent handle
		/// is stored at that moment.
		/// </summary>
		[DispId(23)]
		public Int32 GetHandle()
		{
			return m_HostContainerInternal.Handle.ToInt32();
		}

		/// <summary>
		/// Set IsDesignMode and Name before calling this, since InitialiseControls reads both.
		/// </summary>
		[DispId(24)]
		public void SetChildControl(Windows.Forms.Control control)
		{
			m_Child = control;
			InitialiseControls();
		}

		[DispId(25)]
		public void SetChildControl(Object control)
		{
			SetChildControl( control.Wrap<Windows.Forms.Control>() );
		}

		/// <summary>
		/// true also invalidates the controls inside the container.
		/// </summary>
		[DispId(26)]
		public void Invalidate()
		{
			m_HostContainerInternal.Invalidate( true );
		}

		[DispId(27)]
		public void Refresh()
		{
			m_HostContainerInternal.Refresh();
		}

		/// <summary>
		/// When a child exists, only the child is updated, not the container.
		/// </summary>
		[DispId(28)]
		public void Update()
		{
			if (m_Child != null)
			{
				m_Child.Update();
			}
			else
			{
				m_HostContainerInternal.Update();
			}
		}

		[DispId(29)]
		public void Focus()
		{
			if (m_Child != null)
				m_Child.Focus();
			else
				m_HostContainerInternal.Focus();
		}

		[DispId(30)]
		public void SetBounds(Int32 x, Int32 y, Int32 width, Int32 height)
		{
			m_HostContainerInternal.SetBounds( x, y, width, height );
		}

		[DispId(31)]
		public void SetBounds(Int32 x, Int32 y, Int32 width, Int32 height, BoundsSpecified specified)
		{
			m_HostContainerInternal.SetBounds( x, y, width, height, specified );
		}

		[DispId(32)]
		public void Scale(Int32 width, Int32 height)
		{
			m_HostContainerInternal.Scale( new VallaRel.Drawing.SizeF((Single)width, (Single)height) );
		}

		/// <summary>
		/// Works only in design mode with a child. It builds the placeholder if missing, renders
		/// the child's client area into a bitmap of the placeholder's size and shows it as the
		/// background. Any exception is swallowed, leaving the previous image in place.
		/// </summary>
		[DispId(33)]
		public void DrawControlImage()
		{
			try
			{
				if (m_IsDesignMode)
				{
					if (m_Child == null) return;
					if (m_DesignControl == null)
					{
						InitialiseControls();
					}

					var image = new System.Drawing.Bitmap(m_DesignControl.Width, m_DesignControl.Height);
					m_Child.DrawToBitmap( image, m_Child.ClientRectangle );
					m_DesignControl.BackgroundImage = image;
					m_DesignControl.Update();
				}
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Returns the container, not the child.
		/// </summary>
		[DispId(34)]
		public Object Unwrap()
		{
			return m_HostContainerInternal;
		}

		/// <summary>
		/// Hides Object.GetType, so callers using this class see the container's type.
		/// </summary>
		[DispId(35)]
		public Type GetType()
		{
			return m_HostContainerInternal.GetType();
		}

		/// <summary>Returns the Clr object (mostly IClrObject is not available)</summary>
		[DispId(36)]
		public VallaRel.ClrObject
			AsClrObject()
		{
			return new ClrObject( this, false );
		}

		/// <summary>Method to quickly compare other also for derived type</summary>
		[DispId(37)]
		public Boolean
			Equal(Object obj)
		{
			// With no operator defined here, == compares references.
			if (obj is ClrWin32ElementHost) return ((ClrWin32ElementHost) obj) == this;
			if (obj is ClrObject) return Equals((ClrObject) obj);
			return false;
		}

		/// <summary>Method to quickly compare other also for derived type</summary>
		[DispId(38)]
		public Boolean
			Equal(ClrObject obj)
		{
			// Compares obj against a fresh wrapper of this host through ClrObject.Equals; a null
			// obj throws NullReferenceException.
			return obj.Equals( AsClrObject() );
		}

		/// <summary>
		/// CreateControl creates the window only if none exists yet, so a parent set after the
		/// window is created does not affect the existing window.
		/// </summary>
		[DispId(39)]
		public void SetParentHandle(IntPtr parent)
		{
			m_ParentHandle = parent;
			m_HostContainerInternal.CreateControl();
		}

		/// <summary>
		/// Only clears the stored value; an existing window keeps its parent, and a later handle
		/// creation gets zero.
		/// </summary>
		[DispId(40)]
		public void ReleaseParentHandle()
		{
			m_ParentHandle = (IntPtr)0;
		}

		[DispId(41)]
		public void Realign()
		{
			SetChildControlBounds();
		}

		/// <summary>
		/// Renders the child's client area into a bitmap sized to the container and returns it as
		/// BMP file bytes; the byte[] result converts to ByteArray. Having no child, or any
		/// failure, yields an empty ByteArray.
		/// </summary>
		[DispId(42)]
		public ByteArray
			ControlBitmapToByteArray()
		{
			try
			{
				if (m_Child == null) return new ByteArray( 0 );
				var image = new System.Drawing.Bitmap(Width, Height);
				m_Child.DrawToBitmap( image, m_Child.ClientRectangle );
				using (var stream = new MemoryStream())
				{
					image.Save( stream, ImageFormat.Bmp );
					return stream.ToArray();
				}
			}
			catch
			{
				return new ByteArray( 0 );
			}
		}

		/// <summary>
		/// Always throws, since the host has no pointer representation.
		/// </summary>
		IntPtr IClrObject.AsPointer()
		{
			throw new NotSupportedException();
		}

		#endregion
		

		#region Private Members

		/// <summary>
		/// Non-null only after a design-mode initialisation; this reference is cleared when the
		/// control leaves design mode.
		/// </summary>
		System.Windows.Forms.PictureBox m_DesignControl;
		ClrInternalControl m_HostContainerInternal;
		Boolean m_IsDesignMode;
		String m_Name;
		Windows.Forms.Control m_Child;
		/// <summary>
		/// Read by OnCreateParamsCalled each time the container's window is created.
		/// </summary>
		IntPtr m_ParentHandle;

		#endregion
	}

	/// <summary>
	/// Its only addition to UserControl is a hook that lets the host edit CreateParams.
	/// </summary>
	class ClrInternalControl : UserControl
	{
		public event CreateParamsEventHandler CreateParamsCalled;

		public ClrInternalControl( ClrWin32ElementHost host )
		{
			m_host = host;
		}

		protected override CreateParams
			CreateParams
		{
			[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
			get
			{
				// Windows Forms reads this property when it creates the window handle; base
				// supplies the defaults, and handlers may modify them.
				var cp = base.CreateParams;
				if (CreateParamsCalled != null)
				{
					var eventArg = new ClrCreateParamEventArg(cp);
					CreateParamsCalled(m_host, eventArg);
					cp = eventArg.CreateParams;
				}

				return cp;
			}
		}

		/// <summary>
		/// Passed as the event sender, so handlers receive the host rather than this control.
		/// </summary>
		ClrWin32ElementHost m_host;
	}
}
