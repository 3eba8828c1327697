/*
 * Wraps one System.Windows.Forms.TreeView so it can be used through the VallaRel type system, with
 * every property forwarding to the single control held in _TreeView. Values are converted between
 * VallaRel and System types on the way in and out. Four conversion operators let callers pass the
 * wrapper, the raw control or a ClrObject interchangeably, and each maps null to null. Events are
 * exposed as Add_/Remove_ method groups that register subscriptions with the shared
 * ClrEventCallbacks.Instance, keyed by the event name and the wrapped control. The DispId
 * attributes number properties from 0 to 103 and continue from 104 through the event methods.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Forms = System.Windows.Forms;

using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Windows.Forms.Layout;

using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    public partial class TreeView : IClrObject
    {
        /// <summary>
        /// The one control that every member reads and writes; nothing in this class reassigns it
        /// after construction. Members dereference it without a null check, so it must be non-null
        /// before any property or event method is used.
        /// </summary>
        private System.Windows.Forms.TreeView _TreeView = null;

        /// <summary>
        /// Stores the reference it is given rather than a copy, so changes made through this
        /// wrapper and through the caller's own reference act on the same control.
        /// </summary>
        public TreeView(System.Windows.Forms.TreeView treeView)
        {
            _TreeView = treeView;
        }

        /// <summary>
        /// Creates a fresh, empty control and hands it to the adopting constructor, so the new
        /// wrapper owns the only reference to it.
        /// </summary>
        public TreeView()
        : this(new System.Windows.Forms.TreeView())
        {
        }
        /// <summary>
        /// Pulls the underlying control out of another VallaRel wrapper with ClrUtils.UnWrap typed
        /// as TreeView, so the argument is expected to wrap a TreeView.
        /// </summary>
        public TreeView(VallaRel.Windows.Forms.Control control)
        : this(ClrUtils.UnWrap<System.Windows.Forms.TreeView>(control))
        {
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion, so converting the same control twice gives
        /// two distinct wrapper objects that share one control; reference comparison of wrappers
        /// therefore says nothing about whether they hold the same control.
        /// </summary>
        public static implicit operator TreeView(System.Windows.Forms.TreeView treeView)
        {
            return (treeView!=null)? new TreeView(treeView) : null ;
        }

        /// <summary>
        /// Returns the exact control instance held, so the wrapper can be passed straight to
        /// WinForms APIs and changes there show through this wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.TreeView(TreeView treeView)
        {
            return (treeView != null) ? treeView._TreeView : null;
        }

        /// <summary>
        /// Unwraps the ClrObject to a plain object and casts it, so an InvalidCastException is
        /// raised when the held object is not a TreeView.
        /// </summary>
        public static implicit operator TreeView(ClrObject rObject)
        {
            return (rObject!=null)? new TreeView((System.Windows.Forms.TreeView)ClrUtils.UnwrapObject(rObject)) : null ;
        }

        /// <summary>
        /// The reverse of the ClrObject conversion above: the held control is wrapped as a
        /// ClrObject by ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(TreeView treeView)
        {
            return (treeView != null) ? ClrUtils.AsClrObject(treeView._TreeView) : null ;
        }

        #region Standard No GUI Type Members

        /// <summary>
        /// Colors cross the boundary by casting between VallaRel.Drawing.Color and
        /// System.Drawing.Color in both directions; images, points, sizes, rectangles, fonts and
        /// regions below follow the same cast pattern.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Color BackColor { get { return (VallaRel.Drawing.Color)_TreeView.BackColor ; } set { _TreeView.BackColor = (System.Drawing.Color)value ;  } }

        [DispId(1)]
        public Drawing.Image BackgroundImage { get { return (Drawing.Image)_TreeView.BackgroundImage ; } set { _TreeView.BackgroundImage = (System.Drawing.Image)value ;  } }

        /// <summary>
        /// Enum-typed properties such as this one pass through untouched, because both sides use
        /// the System.Windows.Forms enum type and no conversion is needed.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return  _TreeView.BackgroundImageLayout ; } set { _TreeView.BackgroundImageLayout = value ;  } }

        [DispId(3)]
        public System.Windows.Forms.BorderStyle BorderStyle { get { return  _TreeView.BorderStyle ; } set { _TreeView.BorderStyle = value ;  } }

        [DispId(4)]
        public bool CheckBoxes { get { return  _TreeView.CheckBoxes ; } set { _TreeView.CheckBoxes = value ;  } }

        [DispId(5)]
        public VallaRel.Drawing.Color ForeColor { get { return (VallaRel.Drawing.Color)_TreeView.ForeColor ; } set { _TreeView.ForeColor = (System.Drawing.Color)value ;  } }

        [DispId(6)]
        public bool FullRowSelect { get { return  _TreeView.FullRowSelect ; } set { _TreeView.FullRowSelect = value ;  } }

        [DispId(7)]
        public bool HideSelection { get { return  _TreeView.HideSelection ; } set { _TreeView.HideSelection = value ;  } }

        [DispId(8)]
        public bool HotTracking { get { return  _TreeView.HotTracking ; } set { _TreeView.HotTracking = value ;  } }

        [DispId(9)]
        public int ImageIndex { get { return  _TreeView.ImageIndex ; } set { _TreeView.ImageIndex = value ;  } }

        [DispId(10)]
        public string ImageKey { get { return  _TreeView.ImageKey ; } set { _TreeView.ImageKey = value ;  } }

        /// <summary>
        /// The getter casts to the VallaRel ImageList type and the setter casts back to
        /// System.Windows.Forms.ImageList; StateImageList below does the same.
        /// </summary>
        [DispId(11)]
        public ImageList ImageList { get { return (ImageList)_TreeView.ImageList ; } set { _TreeView.ImageList = (System.Windows.Forms.ImageList)value ;  } }

        [DispId(12)]
        public ImageList StateImageList { get { return (ImageList)_TreeView.StateImageList ; } set { _TreeView.StateImageList = (System.Windows.Forms.ImageList)value ;  } }

        [DispId(13)]
        public int Indent { get { return  _TreeView.Indent ; } set { _TreeView.Indent = value ;  } }

        [DispId(14)]
        public int ItemHeight { get { return  _TreeView.ItemHeight ; } set { _TreeView.ItemHeight = value ;  } }

        [DispId(15)]
        public bool LabelEdit { get { return  _TreeView.LabelEdit ; } set { _TreeView.LabelEdit = value ;  } }

        [DispId(16)]
        public VallaRel.Drawing.Color LineColor { get { return (VallaRel.Drawing.Color)_TreeView.LineColor ; } set { _TreeView.LineColor = (System.Drawing.Color)value ;  } }

        /// <summary>
        /// Only a getter is exposed, so nodes are added and removed through the returned collection
        /// rather than by replacing it.
        /// </summary>
        [DispId(17)]
        public TreeNodeCollection Nodes { get { return (TreeNodeCollection)_TreeView.Nodes ; } }

        [DispId(18)]
        public System.Windows.Forms.TreeViewDrawMode DrawMode { get { return  _TreeView.DrawMode ; } set { _TreeView.DrawMode = value ;  } }

        /// <summary>
        /// WinForms joins node labels with this string when building TreeNode.FullPath, so changing
        /// it changes every node's FullPath.
        /// </summary>
        [DispId(19)]
        public string PathSeparator { get { return  _TreeView.PathSeparator ; } set { _TreeView.PathSeparator = value ;  } }

        [DispId(20)]
        public Padding Padding { get { return (Padding)_TreeView.Padding ; } set { _TreeView.Padding = (System.Windows.Forms.Padding)value ;  } }

        [DispId(21)]
        public bool RightToLeftLayout { get { return  _TreeView.RightToLeftLayout ; } set { _TreeView.RightToLeftLayout = value ;  } }

        [DispId(22)]
        public bool Scrollable { get { return  _TreeView.Scrollable ; } set { _TreeView.Scrollable = value ;  } }

        [DispId(23)]
        public int SelectedImageIndex { get { return  _TreeView.SelectedImageIndex ; } set { _TreeView.SelectedImageIndex = value ;  } }

        [DispId(24)]
        public string SelectedImageKey { get { return  _TreeView.SelectedImageKey ; } set { _TreeView.SelectedImageKey = value ;  } }

        /// <summary>
        /// Reading and writing convert between the VallaRel and System TreeNode types by cast;
        /// TopNode below follows the same pattern.
        /// </summary>
        [DispId(25)]
        public TreeNode SelectedNode { get { return (TreeNode)_TreeView.SelectedNode ; } set { _TreeView.SelectedNode = (System.Windows.Forms.TreeNode)value ;  } }

        [DispId(26)]
        public bool ShowLines { get { return  _TreeView.ShowLines ; } set { _TreeView.ShowLines = value ;  } }

        [DispId(27)]
        public bool ShowNodeToolTips { get { return  _TreeView.ShowNodeToolTips ; } set { _TreeView.ShowNodeToolTips = value ;  } }

        [DispId(28)]
        public bool ShowPlusMinus { get { return  _TreeView.ShowPlusMinus ; } set { _TreeView.ShowPlusMinus = value ;  } }

        [DispId(29)]
        public bool ShowRootLines { get { return  _TreeView.ShowRootLines ; } set { _TreeView.ShowRootLines = value ;  } }

        [DispId(30)]
        public bool Sorted { get { return  _TreeView.Sorted ; } set { _TreeView.Sorted = value ;  } }

        /// <summary>
        /// Interface-typed values use ClrUtils.Wrap on read and ClrUtils.UnWrap on write instead of
        /// casts; Site, WindowTarget and Container follow this pattern, with Container read-only.
        /// </summary>
        [DispId(31)]
        public VallaRel.Collections.IComparer TreeViewNodeSorter { get { return ClrUtils.Wrap<VallaRel.Collections.IComparer>(_TreeView.TreeViewNodeSorter) ; } set { _TreeView.TreeViewNodeSorter = ClrUtils.UnWrap<System.Collections.IComparer>(value) ;  } }

        [DispId(32)]
        public string Text { get { return  _TreeView.Text ; } set { _TreeView.Text = value ;  } }

        [DispId(33)]
        public TreeNode TopNode { get { return (TreeNode)_TreeView.TopNode ; } set { _TreeView.TopNode = (System.Windows.Forms.TreeNode)value ;  } }

        /// <summary>
        /// Read-only, since the count is computed by the control from its height and item height
        /// rather than set.
        /// </summary>
        [DispId(34)]
        public int VisibleCount { get { return  _TreeView.VisibleCount ; } }

        [DispId(35)]
        public AccessibleObject AccessibilityObject { get { return (AccessibleObject)_TreeView.AccessibilityObject ; } }

        [DispId(36)]
        public string AccessibleDefaultActionDescription { get { return  _TreeView.AccessibleDefaultActionDescription ; } set { _TreeView.AccessibleDefaultActionDescription = value ;  } }

        [DispId(37)]
        public string AccessibleDescription { get { return  _TreeView.AccessibleDescription ; } set { _TreeView.AccessibleDescription = value ;  } }

        [DispId(38)]
        public string AccessibleName { get { return  _TreeView.AccessibleName ; } set { _TreeView.AccessibleName = value ;  } }

        [DispId(39)]
        public System.Windows.Forms.AccessibleRole AccessibleRole { get { return  _TreeView.AccessibleRole ; } set { _TreeView.AccessibleRole = value ;  } }

        [DispId(40)]
        public bool AllowDrop { get { return  _TreeView.AllowDrop ; } set { _TreeView.AllowDrop = value ;  } }

        [DispId(41)]
        public System.Windows.Forms.AnchorStyles Anchor { get { return  _TreeView.Anchor ; } set { _TreeView.Anchor = value ;  } }

        [DispId(42)]
        public bool AutoSize { get { return  _TreeView.AutoSize ; } set { _TreeView.AutoSize = value ;  } }

        [DispId(43)]
        public VallaRel.Drawing.Point AutoScrollOffset { get { return (VallaRel.Drawing.Point)_TreeView.AutoScrollOffset ; } set { _TreeView.AutoScrollOffset = (System.Drawing.Point)value ;  } }

        [DispId(44)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_TreeView.LayoutEngine ; } }

        [DispId(45)]
        public BindingContext BindingContext { get { return (BindingContext)_TreeView.BindingContext ; } set { _TreeView.BindingContext = (System.Windows.Forms.BindingContext)value ;  } }

        /// <summary>
        /// Derived by WinForms as Top plus Height: with Top 10 and Height 100, Bottom reads 110. To
        /// move the bottom edge, set Top or Height instead.
        /// </summary>
        [DispId(46)]
        public int Bottom { get { return  _TreeView.Bottom ; } }

        /// <summary>
        /// Setting Bounds moves and resizes in one step, so Left, Top, Width and Height all change
        /// together.
        /// </summary>
        [DispId(47)]
        public VallaRel.Drawing.Rectangle Bounds { get { return (VallaRel.Drawing.Rectangle)_TreeView.Bounds ; } set { _TreeView.Bounds = (System.Drawing.Rectangle)value ;  } }

        [DispId(48)]
        public bool CanFocus { get { return  _TreeView.CanFocus ; } }

        [DispId(49)]
        public bool CanSelect { get { return  _TreeView.CanSelect ; } }

        [DispId(50)]
        public bool Capture { get { return  _TreeView.Capture ; } set { _TreeView.Capture = value ;  } }

        [DispId(51)]
        public bool CausesValidation { get { return  _TreeView.CausesValidation ; } set { _TreeView.CausesValidation = value ;  } }

        [DispId(52)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return (VallaRel.Drawing.Rectangle)_TreeView.ClientRectangle ; } }

        [DispId(53)]
        public VallaRel.Drawing.Size ClientSize { get { return (VallaRel.Drawing.Size)_TreeView.ClientSize ; } set { _TreeView.ClientSize = (System.Drawing.Size)value ;  } }

        [DispId(54)]
        public string CompanyName { get { return  _TreeView.CompanyName ; } }

        [DispId(55)]
        public bool ContainsFocus { get { return  _TreeView.ContainsFocus ; } }

        /// <summary>
        /// Forms is the alias for System.Windows.Forms declared among the usings, so this property
        /// and the others typed with Forms hand out raw WinForms objects and their casts do no
        /// conversion.
        /// </summary>
        [DispId(56)]
        public Forms.ContextMenu ContextMenu { get { return (Forms.ContextMenu)_TreeView.ContextMenu ; } set { _TreeView.ContextMenu = (System.Windows.Forms.ContextMenu)value ;  } }

        [DispId(57)]
        public Forms.ContextMenuStrip ContextMenuStrip { get { return (Forms.ContextMenuStrip)_TreeView.ContextMenuStrip ; } set { _TreeView.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value ;  } }

        /// <summary>
        /// The child control collection is read-only here; children are added through the returned
        /// collection.
        /// </summary>
        [DispId(58)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls { get { return (Control_ControlCollection)_TreeView.Controls ; } }

        [DispId(59)]
        public bool Created { get { return  _TreeView.Created ; } }

        [DispId(60)]
        public Forms.Cursor Cursor { get { return (Forms.Cursor)_TreeView.Cursor ; } set { _TreeView.Cursor = (System.Windows.Forms.Cursor)value ;  } }

        [DispId(61)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings { get { return (ControlBindingsCollection)_TreeView.DataBindings ; } }

        [DispId(62)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return (VallaRel.Drawing.Rectangle)_TreeView.DisplayRectangle ; } }

        /// <summary>
        /// Disposing the control does not clear _TreeView, so a wrapper can outlive its control;
        /// check this before further use.
        /// </summary>
        [DispId(63)]
        public bool IsDisposed { get { return  _TreeView.IsDisposed ; } }

        [DispId(64)]
        public bool Disposing { get { return  _TreeView.Disposing ; } }

        [DispId(65)]
        public System.Windows.Forms.DockStyle Dock { get { return  _TreeView.Dock ; } set { _TreeView.Dock = value ;  } }

        [DispId(66)]
        public bool Enabled { get { return  _TreeView.Enabled ; } set { _TreeView.Enabled = value ;  } }

        [DispId(67)]
        public bool Focused { get { return  _TreeView.Focused ; } }

        [DispId(68)]
        public VallaRel.Drawing.Font Font { get { return (VallaRel.Drawing.Font)_TreeView.Font ; } set { _TreeView.Font = (System.Drawing.Font)value ;  } }

        /// <summary>
        /// Reading Handle makes WinForms create the native window if it does not exist yet, so this
        /// getter has a side effect; IsHandleCreated below checks without creating it.
        /// </summary>
        [DispId(69)]
        public IntPtr Handle { get { return (IntPtr)_TreeView.Handle ; } }

        [DispId(70)]
        public bool HasChildren { get { return  _TreeView.HasChildren ; } }

        [DispId(71)]
        public int Height { get { return  _TreeView.Height ; } set { _TreeView.Height = value ;  } }

        [DispId(72)]
        public bool IsHandleCreated { get { return  _TreeView.IsHandleCreated ; } }

        /// <summary>
        /// WinForms controls must be used on the thread that created them, so callers on other
        /// threads check this before touching other members.
        /// </summary>
        [DispId(73)]
        public bool InvokeRequired { get { return  _TreeView.InvokeRequired ; } }

        [DispId(74)]
        public bool IsAccessible { get { return  _TreeView.IsAccessible ; } set { _TreeView.IsAccessible = value ;  } }

        [DispId(75)]
        public bool IsMirrored { get { return  _TreeView.IsMirrored ; } }

        [DispId(76)]
        public int Left { get { return  _TreeView.Left ; } set { _TreeView.Left = value ;  } }

        [DispId(77)]
        public VallaRel.Drawing.Point Location { get { return (VallaRel.Drawing.Point)_TreeView.Location ; } set { _TreeView.Location = (System.Drawing.Point)value ;  } }

        [DispId(78)]
        public Padding Margin { get { return (Padding)_TreeView.Margin ; } set { _TreeView.Margin = (System.Windows.Forms.Padding)value ;  } }

        [DispId(79)]
        public VallaRel.Drawing.Size MaximumSize { get { return (VallaRel.Drawing.Size)_TreeView.MaximumSize ; } set { _TreeView.MaximumSize = (System.Drawing.Size)value ;  } }

        [DispId(80)]
        public VallaRel.Drawing.Size MinimumSize { get { return (VallaRel.Drawing.Size)_TreeView.MinimumSize ; } set { _TreeView.MinimumSize = (System.Drawing.Size)value ;  } }

        [DispId(81)]
        public string Name { get { return  _TreeView.Name ; } set { _TreeView.Name = value ;  } }

        [DispId(82)]
        public Forms.Control Parent { get { return (Forms.Control)_TreeView.Parent ; } set { _TreeView.Parent = (System.Windows.Forms.Control)value ;  } }

        [DispId(83)]
        public string ProductName { get { return  _TreeView.ProductName ; } }

        [DispId(84)]
        public string ProductVersion { get { return  _TreeView.ProductVersion ; } }

        [DispId(85)]
        public bool RecreatingHandle { get { return  _TreeView.RecreatingHandle ; } }

        [DispId(86)]
        public VallaRel.Drawing.Region Region { get { return (VallaRel.Drawing.Region)_TreeView.Region ; } set { _TreeView.Region = (System.Drawing.Region)value ;  } }

        /// <summary>
        /// Derived as Left plus Width: with Left 20 and Width 200, Right reads 220.
        /// </summary>
        [DispId(87)]
        public int Right { get { return  _TreeView.Right ; } }

        [DispId(88)]
        public System.Windows.Forms.RightToLeft RightToLeft { get { return  _TreeView.RightToLeft ; } set { _TreeView.RightToLeft = value ;  } }

        [DispId(89)]
        public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_TreeView.Site) ; } set { _TreeView.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value) ;  } }

        [DispId(90)]
        public VallaRel.Drawing.Size Size { get { return (VallaRel.Drawing.Size)_TreeView.Size ; } set { _TreeView.Size = (System.Drawing.Size)value ;  } }

        [DispId(91)]
        public int TabIndex { get { return  _TreeView.TabIndex ; } set { _TreeView.TabIndex = value ;  } }

        [DispId(92)]
        public bool TabStop { get { return  _TreeView.TabStop ; } set { _TreeView.TabStop = value ;  } }

        /// <summary>
        /// Tag and Tag_ share the same storage on the control.
        /// </summary>
        [DispId(93)]
        public object Tag { get { return  _TreeView.Tag ; } set { _TreeView.Tag = value ;  } }

        /// <summary>
        /// Wraps the Tag value as a ClrObject on read and unwraps it on write, so a value set
        /// through either Tag or Tag_ is visible through the other.
        /// </summary>
        [DispId(94)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_TreeView.Tag) ; } set { _TreeView.Tag = ClrUtils.UnwrapObject(value) ;  } }

        [DispId(95)]
        public int Top { get { return  _TreeView.Top ; } set { _TreeView.Top = value ;  } }

        [DispId(96)]
        public Forms.Control TopLevelControl { get { return (Forms.Control)_TreeView.TopLevelControl ; } }

        [DispId(97)]
        public bool UseWaitCursor { get { return  _TreeView.UseWaitCursor ; } set { _TreeView.UseWaitCursor = value ;  } }

        [DispId(98)]
        public bool Visible { get { return  _TreeView.Visible ; } set { _TreeView.Visible = value ;  } }

        [DispId(99)]
        public int Width { get { return  _TreeView.Width ; } set { _TreeView.Width = value ;  } }

        [DispId(100)]
        public IWindowTarget WindowTarget { get { return ClrUtils.Wrap<IWindowTarget>(_TreeView.WindowTarget) ; } set { _TreeView.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value) ;  } }

        [DispId(101)]
        public VallaRel.Drawing.Size PreferredSize { get { return (VallaRel.Drawing.Size)_TreeView.PreferredSize ; } }

        [DispId(102)]
        public System.Windows.Forms.ImeMode ImeMode { get { return  _TreeView.ImeMode ; } set { _TreeView.ImeMode = value ;  } }

        /// <summary>
        /// Read-only: the container is set when the control is added to one, so no setter is
        /// exposed here.
        /// </summary>
        [DispId(103)]
        public VallaRel.ComponentModel.IContainer Container { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_TreeView.Container) ; } }

        #endregion

        #region Standard No GUI Events

        /// <summary>
        /// Ignores a null Event. Otherwise it builds a System.EventHandler lambda that forwards
        /// sender and args to Event, records it with KeepHandler under the event name, the control
        /// and Event, and subscribes the handler KeepHandler returns.
        /// </summary>
        [DispId(104)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        /// <summary>
        /// Does nothing for null. The lambda built here is a new delegate instance, not the one Add
        /// subscribed, so which handler is detached depends on what TakeHandler returns for this
        /// name, control and Event. Removing a delegate that was never subscribed leaves the event
        /// unchanged.
        /// </summary>
        [DispId(105)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        /// <summary>
        /// Registers a native callback, given as an object pointer and a function pointer, with
        /// ClrEventCallbacks instead of subscribing on the control directly; unlike the
        /// EventHandler overload, there is no null check here.
        /// </summary>
        [DispId(106)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer alone, so the object pointer given at registration is
        /// not needed to remove the callback.
        /// </summary>
        [DispId(107)]
        public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Same registration path as the pointer overload, but the callback is a managed Delegate
        /// paired with the object pointer.
        /// </summary>
        [DispId(108)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the Delegate alone, matching the delegate passed to the Add overload above.
        /// </summary>
        [DispId(109)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Same group of six methods as BackgroundImageChanged, differing only in the event name
        /// string. That string must be the same in every Add and Remove of the group, because the
        /// callback registry keys on it together with the control.
        /// </summary>
        [DispId(110)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(111)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(112)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(113)]
        public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TreeView, FunctionPointer);
        }

        [DispId(114)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(115)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Follows the same pattern for PaddingChanged, keyed by the name "PaddingChanged"
        /// throughout.
        /// </summary>
        [DispId(116)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(117)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(118)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(119)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TreeView, FunctionPointer);
        }

        [DispId(120)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(121)]
        public void Remove_PaddingChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Follows the same pattern for TextChanged, which fires when the Text property above is
        /// changed.
        /// </summary>
        [DispId(122)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(123)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null) _TreeView.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _TreeView, Event, new System.EventHandler((sender, e) => { Event((object)sender, (EventArgs)e);})) ;
        }

        [DispId(124)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [DispId(125)]
        public void Remove_TextChanged(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TreeView, FunctionPointer);
        }

        [DispId(126)]
        public void Add_TextChanged(System.IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _TreeView, DelphiObject, ADelegate);
        }

        [DispId(127)]
        public void Remove_TextChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Uses NodeLabelEditEventHandler rather than EventHandler, so the forwarding lambda passes
        /// sender through uncast and casts the WinForms event args to the NodeLabelEditEventArgs
        /// type that Event expects; a null Event is ignored, as in the other overloads.
        /// </summary>
        [DispId(128)]
        public void Add_BeforeLabelEdit(NodeLabelEditEventHandler Event)
        {
            if (Event != null) _TreeView.BeforeLabelEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.NodeLabelEditEventHandler>("BeforeLabelEdit", _TreeView, Event, new System.Windows.Forms.NodeLabelEditEventHandler((sender, e) => { Event(sender, (NodeLabelEditEventArgs)e);})) ;
        }

        #endregion


    }
}
