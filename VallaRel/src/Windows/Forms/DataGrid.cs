/*
 * Wraps one Windows Forms DataGrid and republishes its members with fixed DispId numbers for
 * late-bound callers. Every property and both indexers read or write straight through the wrapped
 * grid. Where this library has its own interface types, such as Site, WindowTarget and Container,
 * Wrap and UnWrap convert between the two worlds. Implicit operators let callers move between the
 * wrapper, the raw grid and a ClrObject. Event methods route subscriptions through the shared
 * ClrEventCallbacks.Instance, keyed by event name and grid, so a later remove call can find what
 * an earlier add call stored.
 */
using System;
using System.ComponentModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

using VallaRel.Windows.Forms.Layout;
using WFClrLibrary = System.Windows.Forms;


namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    using Size = VallaRel.Drawing.Size;
    public partial class DataGrid : IClrObject
    {
       
        /// <summary>
        /// The single grid behind this wrapper. The constructors set it, and every property,
        /// indexer and event method goes through it. If it is null, every member access throws
        /// NullReferenceException.
        /// </summary>
        private WFClrLibrary.DataGrid _DataGrid;


        /// <summary>
        /// Stores the caller's grid rather than a new one, so changes made through this wrapper
        /// show on that grid and the other way round. A null argument is accepted here but makes
        /// every later member fail.
        /// </summary>
        public DataGrid(WFClrLibrary.DataGrid dataGrid)
        {
            _DataGrid = dataGrid;
        }


        /// <summary>
        /// Creates a fresh grid that only this wrapper refers to, until it is handed out through
        /// the conversion operators.
        /// </summary>
        public DataGrid()
        {
            _DataGrid = new WFClrLibrary.DataGrid();
        }



        #region Conversion
        /// <summary>
        /// Unwraps the Control to its underlying Windows Forms DataGrid and then reuses the
        /// wrapping constructor, so both paths share the same field setup.
        /// </summary>
        public DataGrid(Control control) :
            this(control.UnWrap<WFClrLibrary.DataGrid>()) { }

  




        /// <summary>
        /// Builds a new wrapper on every conversion. Converting the same grid twice gives two
        /// wrapper objects that are not reference-equal, though both act on one grid. Null maps to
        /// null instead of a wrapper around nothing.
        /// </summary>
        public static implicit operator DataGrid(WFClrLibrary.DataGrid dataGrid)
        {
            if (dataGrid != null)
            {
                return new DataGrid(dataGrid);
            }
            return null;
        }







        /// <summary>
        /// Hands back the wrapped grid itself, so a round trip from grid to wrapper to grid yields
        /// the original instance. A null wrapper becomes a null grid.
        /// </summary>
        public static implicit operator WFClrLibrary.DataGrid(DataGrid dataGrid)
        {
            if (dataGrid != null)
            {
                return dataGrid._DataGrid;
            }

            return null;
        }







        public static implicit operator DataGrid(ClrObject rObject)
        {
            // Typing the null as ClrObject makes the comparison resolve on ClrObject rather than
            // through one of this class's conversion operators.
            if (!(rObject == (ClrObject)null))
            {
                // The explicit cast throws InvalidCastException when the ClrObject holds something
                // other than a Windows Forms DataGrid.
                return new DataGrid((WFClrLibrary.DataGrid)rObject.UnwrapObject());
            }
            return null;
        }







        public static implicit operator ClrObject(DataGrid dataGrid)
        {
            if (dataGrid != null)
            {
                // Exposes the inner grid, not this wrapper, as a ClrObject. Converting it back
                // through the ClrObject operator therefore builds a new wrapper.
                return dataGrid._DataGrid.AsClrObject();
            }

            return null;
        }
        #endregion


        #region Properties


        /// <summary>
        /// DispIds run from 0 upward, one per member and one per overload. Late-bound callers bind
        /// by these numbers, so renumbering or reordering them changes which member an existing
        /// call reaches.
        /// </summary>
        [DispId(0)]
        public bool AllowSorting
        {
            get { return _DataGrid.AllowSorting; }
            set { _DataGrid.AllowSorting = value; }
        }




        [DispId(1)]
        public Color AlternatingBackColor
        {
            get { return _DataGrid.AlternatingBackColor; }
            set { _DataGrid.AlternatingBackColor = value; }
        }




        [DispId(2)]
        public Color BackColor
        {
            get { return _DataGrid.BackColor; }
            set { _DataGrid.BackColor = value; }
        }



        [DispId(3)]
        public Color ForeColor
        {
            get { return _DataGrid.ForeColor; }
            set { _DataGrid.ForeColor = value; }
        }




        [DispId(4)]
        public WFClrLibrary.BorderStyle BorderStyle
        {
            get { return _DataGrid.BorderStyle; }
            set { _DataGrid.BorderStyle = value; }
        }




        [DispId(5)]
        public Color CaptionBackColor
        {
            get { return _DataGrid.CaptionBackColor; }
            set { _DataGrid.CaptionBackColor = value; }
        }




        [DispId(6)]
        public Color CaptionForeColor
        {
            get { return _DataGrid.CaptionForeColor; }
            set { _DataGrid.CaptionForeColor = value; }
        }




        [DispId(7)]
        public Font CaptionFont
        {
            get { return _DataGrid.CaptionFont; }
            set { _DataGrid.CaptionFont = value; }
        }





        /// <summary>
        /// Caption text is forwarded unchanged. Whether it shows depends on CaptionVisible.
        /// </summary>
        [DispId(8)]
        public string CaptionText
        {
            get { return _DataGrid.CaptionText; }
            set { _DataGrid.CaptionText = value; }
        }




        [DispId(9)]
        public bool CaptionVisible
        {
            get { return _DataGrid.CaptionVisible; }
            set { _DataGrid.CaptionVisible = value; }
        }




        /// <summary>
        /// Reads and writes the grid's focused cell. The row and column inside it follow the grid's
        /// own range rules.
        /// </summary>
        [DispId(10)]
        public DataGridCell CurrentCell
        {
            get { return _DataGrid.CurrentCell; }
            set { _DataGrid.CurrentCell = value; }
        }




        [DispId(11)]
        public Color SelectionBackColor
        {
            get { return _DataGrid.SelectionBackColor; }
            set { _DataGrid.SelectionBackColor = value; }
        }




        [DispId(12)]
        public Color SelectionForeColor
        {
            get { return _DataGrid.SelectionForeColor; }
            set { _DataGrid.SelectionForeColor = value; }
        }



        /// <summary>
        /// Accepts any object the grid accepts as a data source. DataMember then picks a list
        /// within it.
        /// </summary>
        [DispId(13)]
        public object DataSource
        {
            get { return _DataGrid.DataSource; }
            set { _DataGrid.DataSource = value; }
        }




        /// <summary>
        /// Gives a second, ClrObject-typed view of the same DataSource slot. Setting either
        /// property replaces what the other one returns. The getter wraps the current source and
        /// the setter unwraps the value before storing it.
        /// </summary>
        [DispId(14)]
        public ClrObject DataSource_
        {
            get { return _DataGrid.DataSource.AsClrObject(); }
            set { _DataGrid.DataSource = value.UnwrapObject(); }
        }



        [DispId(15)]
        public string DataMember
        {
            get { return _DataGrid.DataMember; }
            set { _DataGrid.DataMember = value; }
        }




        /// <summary>
        /// Only forwards. Any range checks on the index come from the grid itself.
        /// </summary>
        [DispId(16)]
        public int CurrentRowIndex
        {
            get { return _DataGrid.CurrentRowIndex; }
            set { _DataGrid.CurrentRowIndex = value; }
        }




        /// <summary>
        /// Has no setter, so styles can only be changed through the collection object this returns.
        /// </summary>
        [DispId(17)]
        public GridTableStylesCollection TableStyles
        {
            get { return _DataGrid.TableStyles; }
        }




        [DispId(18)]
        public Color GridLineColor
        {
            get { return _DataGrid.GridLineColor; }
            set { _DataGrid.GridLineColor = value; }
        }




        [DispId(19)]
        public WFClrLibrary.DataGridLineStyle GridLineStyle
        {
            get { return _DataGrid.GridLineStyle; }
            set { _DataGrid.GridLineStyle = value; }
        }




        [DispId(20)]
        public WFClrLibrary.DataGridParentRowsLabelStyle ParentRowsLabelStyle
        {
            get { return _DataGrid.ParentRowsLabelStyle; }
            set { _DataGrid.ParentRowsLabelStyle = value; }
        }




        /// <summary>
        /// Read-only because the grid works it out from scrolling. The same holds for
        /// VisibleColumnCount and VisibleRowCount.
        /// </summary>
        [DispId(21)]
        public int FirstVisibleColumn
        {
            get { return _DataGrid.FirstVisibleColumn; }
        }




        [DispId(22)]
        public bool FlatMode
        {
            get { return _DataGrid.FlatMode; }
            set { _DataGrid.FlatMode = value; }
        }


        [DispId(23)]
        public Color HeaderBackColor
        {
            get { return _DataGrid.HeaderBackColor; }
            set { _DataGrid.HeaderBackColor = value; }
        }




        [DispId(24)]
        public Color BackgroundColor
        {
            get { return _DataGrid.BackgroundColor; }
            set { _DataGrid.BackgroundColor = value; }
        }




        [DispId(25)]
        public Font HeaderFont
        {
            get { return _DataGrid.HeaderFont; }
            set { _DataGrid.HeaderFont = value; }
        }




        [DispId(26)]
        public Color HeaderForeColor
        {
            get { return _DataGrid.HeaderForeColor; }
            set { _DataGrid.HeaderForeColor = value; }
        }




        [DispId(27)]
        public Color LinkColor
        {
            get { return _DataGrid.LinkColor; }
            set { _DataGrid.LinkColor = value; }
        }




        [DispId(28)]
        public Color LinkHoverColor
        {
            get { return _DataGrid.LinkHoverColor; }
            set { _DataGrid.LinkHoverColor = value; }
        }




        [DispId(29)]
        public bool AllowNavigation
        {
            get { return _DataGrid.AllowNavigation; }
            set { _DataGrid.AllowNavigation = value; }
        }




        [DispId(30)]
        public Cursor Cursor
        {
            get { return _DataGrid.Cursor; }
            set { _DataGrid.Cursor = value; }
        }




        [DispId(31)]
        public Image BackgroundImage
        {
            get { return _DataGrid.BackgroundImage; }
            set { _DataGrid.BackgroundImage = value; }
        }




        [DispId(32)]
        public WFClrLibrary.ImageLayout BackgroundImageLayout
        {
            get { return _DataGrid.BackgroundImageLayout; }
            set { _DataGrid.BackgroundImageLayout = value; }
        }




        [DispId(33)]
        public Color ParentRowsBackColor
        {
            get { return _DataGrid.ParentRowsBackColor; }
            set { _DataGrid.ParentRowsBackColor = value; }
        }




        [DispId(34)]
        public Color ParentRowsForeColor
        {
            get { return _DataGrid.ParentRowsForeColor; }
            set { _DataGrid.ParentRowsForeColor = value; }
        }




        [DispId(35)]
        public int PreferredColumnWidth
        {
            get { return _DataGrid.PreferredColumnWidth; }
            set { _DataGrid.PreferredColumnWidth = value; }
        }




        [DispId(36)]
        public int PreferredRowHeight
        {
            get { return _DataGrid.PreferredRowHeight; }
            set { _DataGrid.PreferredRowHeight = value; }
        }




        [DispId(37)]
        public bool ReadOnly
        {
            get { return _DataGrid.ReadOnly; }
            set { _DataGrid.ReadOnly = value; }
        }




        [DispId(38)]
        public bool ColumnHeadersVisible
        {
            get { return _DataGrid.ColumnHeadersVisible; }
            set { _DataGrid.ColumnHeadersVisible = value; }
        }




        [DispId(39)]
        public bool ParentRowsVisible
        {
            get { return _DataGrid.ParentRowsVisible; }
            set { _DataGrid.ParentRowsVisible = value; }
        }




        [DispId(40)]
        public bool RowHeadersVisible
        {
            get { return _DataGrid.RowHeadersVisible; }
            set { _DataGrid.RowHeadersVisible = value; }
        }




        [DispId(41)]
        public int RowHeaderWidth
        {
            get { return _DataGrid.RowHeaderWidth; }
            set { _DataGrid.RowHeaderWidth = value; }
        }




        [DispId(42)]
        public string Text
        {
            get { return _DataGrid.Text; }
            set { _DataGrid.Text = value; }
        }




        [DispId(43)]
        public int VisibleColumnCount
        {
            get { return _DataGrid.VisibleColumnCount; }
        }




        [DispId(44)]
        public int VisibleRowCount
        {
            get { return _DataGrid.VisibleRowCount; }
        }




        /// <summary>
        /// The row index comes first and the column second. Both go straight to the grid's indexer,
        /// so out-of-range handling is the grid's.
        /// </summary>
        [DispId(45)]
        public object this[int rowIndex, int columnIndex]
        {
            get { return _DataGrid[rowIndex, columnIndex]; }
            set { _DataGrid[rowIndex, columnIndex] = value; }
        }


        /// <summary>
        /// Second indexer overload with its own DispId (46), addressing the cell by a DataGridCell
        /// value instead of two indexes.
        /// </summary>
        [DispId(46)]
        public object this[DataGridCell cell]
        {
            get { return _DataGrid[cell]; }
            set { _DataGrid[cell] = value; }
        }




        /// <summary>
        /// Converts between this library's ISite and System.ComponentModel.ISite on each access, so
        /// the getter returns a newly wrapped object rather than a stored one.
        /// </summary>
        [DispId(47)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return _DataGrid.Site.Wrap<VallaRel.ComponentModel.ISite>(); }
            set { _DataGrid.Site = value.UnWrap<System.ComponentModel.ISite>(); }
        }




        /// <summary>
        /// Read-only. The accessibility object comes from the grid and cannot be replaced through
        /// this wrapper.
        /// </summary>
        [DispId(48)]
        public AccessibleObject AccessibilityObject
        {
            get { return _DataGrid.AccessibilityObject; }
        }




        [DispId(49)]
        public string AccessibleDefaultActionDescription
        {
            get { return _DataGrid.AccessibleDefaultActionDescription; }
            set { _DataGrid.AccessibleDefaultActionDescription = value; }
        }




        [DispId(50)]
        public string AccessibleDescription
        {
            get { return _DataGrid.AccessibleDescription; }
            set { _DataGrid.AccessibleDescription = value; }
        }




        [DispId(51)]
        public string AccessibleName
        {
            get { return _DataGrid.AccessibleName; }
            set { _DataGrid.AccessibleName = value; }
        }




        [DispId(52)]
        public WFClrLibrary.AccessibleRole AccessibleRole
        {
            get { return _DataGrid.AccessibleRole; }
            set { _DataGrid.AccessibleRole = value; }
        }




        [DispId(53)]
        public bool AllowDrop
        {
            get { return _DataGrid.AllowDrop; }
            set { _DataGrid.AllowDrop = value; }
        }


        [DispId(54)]
        public WFClrLibrary.AnchorStyles Anchor
        {
            get { return _DataGrid.Anchor; }
            set { _DataGrid.Anchor = value; }
        }




        [DispId(55)]
        public bool AutoSize
        {
            get { return _DataGrid.AutoSize; }
            set { _DataGrid.AutoSize = value; }
        }




        [DispId(56)]
        public Point AutoScrollOffset
        {
            // Point here is the VallaRel.Drawing alias declared at the top, so the getter and
            // setter convert between it and the Windows Forms point type.
            get { return _DataGrid.AutoScrollOffset; }
            set { _DataGrid.AutoScrollOffset = value; }
        }




        [DispId(57)]
        public LayoutEngine LayoutEngine
        {
            get { return _DataGrid.LayoutEngine; }
        }




        [DispId(58)]
        public BindingContext BindingContext
        {
            get { return _DataGrid.BindingContext; }
            set { _DataGrid.BindingContext = value; }
        }




        [DispId(59)]
        public int Bottom
        {
            get { return _DataGrid.Bottom; }
        }




        /// <summary>
        /// Setting Bounds moves and resizes in one step. Left, Top, Width, Height, Location and
        /// Size act on the same rectangle.
        /// </summary>
        [DispId(60)]
        public Rectangle Bounds
        {
            get { return _DataGrid.Bounds; }
            set { _DataGrid.Bounds = value; }
        }




        [DispId(61)]
        public bool CanFocus
        {
            get { return _DataGrid.CanFocus; }
        }




        [DispId(62)]
        public bool CanSelect
        {
            get { return _DataGrid.CanSelect; }
        }




        [DispId(63)]
        public bool Capture
        {
            get { return _DataGrid.Capture; }
            set { _DataGrid.Capture = value; }
        }




        [DispId(64)]
        public bool CausesValidation
        {
            get { return _DataGrid.CausesValidation; }
            set { _DataGrid.CausesValidation = value; }
        }




        [DispId(65)]
        public Rectangle ClientRectangle
        {
            get { return _DataGrid.ClientRectangle; }
        }




        /// <summary>
        /// Size here is the VallaRel.Drawing alias, converted on both get and set like Point.
        /// </summary>
        [DispId(66)]
        public Size ClientSize
        {
            get { return _DataGrid.ClientSize; }
            set { _DataGrid.ClientSize = value; }
        }




        [DispId(67)]
        public string CompanyName
        {
            get { return _DataGrid.CompanyName; }
        }




        [DispId(68)]
        public bool ContainsFocus
        {
            get { return _DataGrid.ContainsFocus; }
        }




        [DispId(69)]
        public ContextMenu ContextMenu
        {
            get { return _DataGrid.ContextMenu; }
            set { _DataGrid.ContextMenu = value; }
        }




        [DispId(70)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _DataGrid.ContextMenuStrip; }
            set { _DataGrid.ContextMenuStrip = value; }
        }




        /// <summary>
        /// Returns the grid's child control collection. Membership changes only through that
        /// collection.
        /// </summary>
        [DispId(71)]
        public Control_ControlCollection Controls
        {
            get { return _DataGrid.Controls; }
        }




        [DispId(72)]
        public bool Created
        {
            get { return _DataGrid.Created; }
        }




        [DispId(73)]
        public ControlBindingsCollection DataBindings
        {
            get { return _DataGrid.DataBindings; }
        }




        [DispId(74)]
        public Rectangle DisplayRectangle
        {
            get { return _DataGrid.DisplayRectangle; }
        }




        [DispId(75)]
        public bool IsDisposed
        {
            get { return _DataGrid.IsDisposed; }
        }




        [DispId(76)]
        public bool Disposing
        {
            get { return _DataGrid.Disposing; }
        }




        [DispId(77)]
        public WFClrLibrary.DockStyle Dock
        {
            get { return _DataGrid.Dock; }
            set { _DataGrid.Dock = value; }
        }

        [DispId(78)]
        public bool Enabled
        {
            get { return _DataGrid.Enabled; }
            set { _DataGrid.Enabled = value; }
        }

        [DispId(79)]
        public bool Focused
        {
            get { return _DataGrid.Focused; }
        }




        [DispId(80)]
        public Font Font
        {
            get { return _DataGrid.Font; }
            set { _DataGrid.Font = value; }
        }




        /// <summary>
        /// Reading Handle on a Windows Forms control creates the window handle if it does not exist
        /// yet. IsHandleCreated checks without that side effect.
        /// </summary>
        [DispId(81)]
        public IntPtr Handle
        {
            get { return _DataGrid.Handle; }
        }




        [DispId(82)]
        public bool HasChildren
        {
            get { return _DataGrid.HasChildren; }
        }




        [DispId(83)]
        public int Height
        {
            get { return _DataGrid.Height; }
            set { _DataGrid.Height = value; }
        }




        [DispId(84)]
        public bool IsHandleCreated
        {
            get { return _DataGrid.IsHandleCreated; }
        }




        /// <summary>
        /// True when the caller is on a thread other than the one that owns the grid's handle, in
        /// which case the grid must not be touched directly.
        /// </summary>
        [DispId(85)]
        public bool InvokeRequired
        {
            get { return _DataGrid.InvokeRequired; }
        }




        [DispId(86)]
        public bool IsAccessible
        {
            get { return _DataGrid.IsAccessible; }
            set { _DataGrid.IsAccessible = value; }
        }




        [DispId(87)]
        public bool IsMirrored
        {
            get { return _DataGrid.IsMirrored; }
        }




        [DispId(88)]
        public int Left
        {
            get { return _DataGrid.Left; }
            set { _DataGrid.Left = value; }
        }

        [DispId(89)]
        public Point Location
        {
            get { return _DataGrid.Location; }
            set { _DataGrid.Location = value; }
        }




        [DispId(90)]
        public Padding Margin
        {
            get { return _DataGrid.Margin; }
            set { _DataGrid.Margin = value; }
        }




        [DispId(91)]
        public Size MaximumSize
        {
            get { return _DataGrid.MaximumSize; }
            set { _DataGrid.MaximumSize = value; }
        }




        [DispId(92)]
        public Size MinimumSize
        {
            get { return _DataGrid.MinimumSize; }
            set { _DataGrid.MinimumSize = value; }
        }




        [DispId(93)]
        public string Name
        {
            get { return _DataGrid.Name; }
            set { _DataGrid.Name = value; }
        }




        /// <summary>
        /// Forwards the parent between this library's Control type and the grid's parent.
        /// </summary>
        [DispId(94)]
        public Control Parent
        {
            get { return _DataGrid.Parent; }
            set { _DataGrid.Parent = value; }
        }

        [DispId(95)]
        public string ProductName
        {
            get { return _DataGrid.ProductName; }
        }




        [DispId(96)]
        public string ProductVersion
        {
            get { return _DataGrid.ProductVersion; }
        }




        [DispId(97)]
        public bool RecreatingHandle
        {
            get { return _DataGrid.RecreatingHandle; }
        }


        [DispId(98)]
        public Region Region
        {
            get { return _DataGrid.Region; }
            set { _DataGrid.Region = value; }
        }




        [DispId(99)]
        public int Right
        {
            get { return _DataGrid.Right; }
        }




        [DispId(100)]
        public WFClrLibrary.RightToLeft RightToLeft
        {
            get { return _DataGrid.RightToLeft; }
            set { _DataGrid.RightToLeft = value; }
        }

        [DispId(101)]
        public Size Size
        {
            get { return _DataGrid.Size; }
            set { _DataGrid.Size = value; }
        }




        [DispId(102)]
        public int TabIndex
        {
            get { return _DataGrid.TabIndex; }
            set { _DataGrid.TabIndex = value; }
        }

        [DispId(103)]
        public bool TabStop
        {
            get { return _DataGrid.TabStop; }
            set { _DataGrid.TabStop = value; }
        }




        [DispId(104)]
        public object Tag
        {
            get { return _DataGrid.Tag; }
            set { _DataGrid.Tag = value; }
        }




        /// <summary>
        /// ClrObject view of the same Tag slot as Tag. Writing either replaces what the other
        /// returns.
        /// </summary>
        [DispId(105)]
        public ClrObject Tag_
        {
            get { return _DataGrid.Tag.AsClrObject(); }
            set { _DataGrid.Tag = value.UnwrapObject(); }
        }




        [DispId(106)]
        public int Top
        {
            get { return _DataGrid.Top; }
            set { _DataGrid.Top = value; }
        }




        [DispId(107)]
        public Control TopLevelControl
        {
            get { return _DataGrid.TopLevelControl; }
        }




        [DispId(108)]
        public bool UseWaitCursor
        {
            get { return _DataGrid.UseWaitCursor; }
            set { _DataGrid.UseWaitCursor = value; }
        }

        [DispId(109)]
        public bool Visible
        {
            get { return _DataGrid.Visible; }
            set { _DataGrid.Visible = value; }
        }




        [DispId(110)]
        public int Width
        {
            get { return _DataGrid.Width; }
            set { _DataGrid.Width = value; }
        }




        /// <summary>
        /// Wraps the grid's window target in this library's IWindowTarget on read. On write it
        /// unwraps the value back to the Windows Forms interface.
        /// </summary>
        [DispId(111)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get { return _DataGrid.WindowTarget.Wrap<VallaRel.Windows.Forms.IWindowTarget>(); }
            set { _DataGrid.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>(); }
        }




        [DispId(112)]
        public Size PreferredSize
        {
            get { return _DataGrid.PreferredSize; }
        }




        [DispId(113)]
        public Padding Padding
        {
            get { return _DataGrid.Padding; }
            set { _DataGrid.Padding = value; }
        }




        [DispId(114)]
        public WFClrLibrary.ImeMode ImeMode
        {
            get { return _DataGrid.ImeMode; }
            set { _DataGrid.ImeMode = value; }
        }




        /// <summary>
        /// Read-only. It wraps whatever container the grid was sited in each time it is read.
        /// </summary>
        [DispId(115)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return _DataGrid.Container.Wrap<VallaRel.ComponentModel.IContainer>(); }
        }


        #endregion




        #region Events


        /// <summary>
        /// Managed subscription. A null handler does nothing, so adding and removing null are both
        /// harmless.
        /// </summary>
        [DispId(116)]
        public void Add_BorderStyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The caller's handler is placed in a new System.EventHandler lambda. KeepHandler
                // records it under the event name, the grid and the original handler, and returns
                // the delegate that is then attached to the grid's event.
                _DataGrid.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _DataGrid, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, e)));
            }
        }




        /// <summary>
        /// Undoes Add_BorderStyleChanged for the same handler. It must be called with the same
        /// handler object that was added.
        /// </summary>
        [DispId(117)]
        public void Remove_BorderStyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda made here is a different delegate from the one attached at add time,
                // so -= can only detach the original if TakeHandler returns the one stored by
                // KeepHandler for this name, grid and handler.
                _DataGrid.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _DataGrid, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, e)));
            }
        }




        /// <summary>
        /// Pointer-based subscription: the object pointer and function pointer go straight to
        /// RegisterEventCallBack under the name BorderStyleChanged, with no null check here.
        /// </summary>
        [DispId(118)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // The event name string is the key shared with the matching Remove call, so both must
            // spell it the same way.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _DataGrid, DelphiObject, FunctionPointer);
        }




        /// <summary>
        /// Removes by function pointer alone, under the same event name and grid used when it was
        /// registered.
        /// </summary>
        [DispId(119)]
        public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _DataGrid, FunctionPointer);
        }




        /// <summary>
        /// Same registration as the pointer form, but the callback arrives as a Delegate together
        /// with the object pointer.
        /// </summary>
        [DispId(120)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _DataGrid, DelphiObject, ADelegate);
        }




        /// <summary>
        /// Removes by the Delegate alone, so it must be the same delegate passed to the
        /// Delegate-based add.
        /// </summary>
        [DispId(121)]
        public void Remove_BorderStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _DataGrid, ADelegate);
        }


        /// <summary>
        /// Same pattern as Add_BorderStyleChanged, keyed by the name CaptionVisibleChanged so its
        /// bookkeeping stays separate from other events on this grid.
        /// </summary>
        [DispId(122)]
        public void Add_CaptionVisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.CaptionVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CaptionVisibleChanged", _DataGrid, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, e)));
            }
        }




        /// <summary>
        /// Detaching works only if TakeHandler returns the wrapper stored at add time under
        /// CaptionVisibleChanged for this grid and handler.
        /// </summary>
        [DispId(123)]
        public void Remove_CaptionVisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.CaptionVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CaptionVisibleChanged", _DataGrid, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, e)));
            }
        }




        /// <summary>
        /// Pointer-based registration for CaptionVisibleChanged. It stores the object and function
        /// pointers under this event name with no null check.
        /// </summary>
        [DispId(124)]
        public void Add_CaptionVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("CaptionVisibleChanged", _DataGrid, DelphiObject, FunctionPointer);
        }


        #endregion
    }

}
