/*
 * Wraps a System.ComponentModel.Design.ObjectSelectorEditor.Selector, the tree-view control used
 * by the object selector editor, behind a VallaRel-typed surface with COM dispatch ids. Every
 * property reads or writes the one instance stored in _Selector, so the wrapper keeps no state of
 * its own. Any change shows at once through the raw control and through any other wrapper around
 * it. Values cross over either by implicit conversions between VallaRel and System types or, for
 * interfaces and untyped objects, through ClrUtils. Four implicit operators let callers pass the
 * wrapper, the raw control or a ClrObject in place of one another, mapping null to null in each
 * direction.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Layout;
namespace VallaRel.ComponentModel.Design {
    public partial class ObjectSelectorEditor_Selector : IClrObject {
        #region Constructors

        /// <summary>
        /// The single wrapped control that every property forwards to. A constructor sets it once
        /// and nothing here reassigns it. If a constructor stores null, every property access
        /// throws NullReferenceException, since none of them checks the field.
        /// </summary>
        private System.ComponentModel.Design.ObjectSelectorEditor.Selector _Selector;
        /// <summary>
        /// Stores the given Selector as is, without copying it, so the wrapper and any other code
        /// holding that Selector share one control.
        /// </summary>
        public ObjectSelectorEditor_Selector(System.ComponentModel.Design.ObjectSelectorEditor.Selector objectSelectorEditor_Selector) {
            _Selector = objectSelectorEditor_Selector;
        }
        /// <summary>
        /// Builds a brand-new Selector control for the given editor and then chains to the wrapping
        /// constructor. The cast first turns the VallaRel editor into the System editor type.
        /// Unlike the TreeView overload, this one always creates a new control rather than reusing
        /// an existing one.
        /// </summary>
        public ObjectSelectorEditor_Selector(ObjectSelectorEditor editor)
            : this(new System.ComponentModel.Design.ObjectSelectorEditor.Selector((System.ComponentModel.Design.ObjectSelectorEditor)editor)) {
        }
        /// <summary>
        /// Reuses the control behind a VallaRel TreeView instead of creating one. ClrUtils.UnWrap
        /// pulls out the underlying object as a Selector and the chained constructor stores it, so
        /// the TreeView wrapper and this wrapper then drive the same control.
        /// </summary>
        public ObjectSelectorEditor_Selector(VallaRel.Windows.Forms.TreeView treeview)
            : this(ClrUtils.UnWrap<System.ComponentModel.Design.ObjectSelectorEditor.Selector>(treeview)) {
        }

        #endregion
        #region Interface IWrappedType

        /// <summary>
        /// Creates a new wrapper on every conversion, so converting the same Selector twice yields
        /// two distinct wrapper objects that share one control. A null Selector gives a null
        /// wrapper, never a wrapper around null.
        /// </summary>
        public static implicit operator ObjectSelectorEditor_Selector(System.ComponentModel.Design.ObjectSelectorEditor.Selector objectSelectorEditor_Selector) {
            if (objectSelectorEditor_Selector != null)
                return new ObjectSelectorEditor_Selector(objectSelectorEditor_Selector);
            return null;
        }
        /// <summary>
        /// Hands back the stored control itself, which lets a wrapper be passed wherever the System
        /// Selector is expected. A null wrapper converts to null instead of throwing.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.ObjectSelectorEditor.Selector(ObjectSelectorEditor_Selector objectSelectorEditor_Selector) {
            if (objectSelectorEditor_Selector != null)
                return objectSelectorEditor_Selector._Selector;
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to Selector. If the underlying object is some
        /// other type, the cast throws InvalidCastException. A null ClrObject yields null without
        /// calling ClrUtils at all.
        /// </summary>
        public static implicit operator ObjectSelectorEditor_Selector(ClrObject rObject) {
            if (rObject != null)
                return new ObjectSelectorEditor_Selector((System.ComponentModel.Design.ObjectSelectorEditor.Selector)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Exposes the stored control through ClrUtils.AsClrObject for callers that work with
        /// generic ClrObject values; a null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(ObjectSelectorEditor_Selector objectSelectorEditor_Selector) {
            if (objectSelectorEditor_Selector != null)
                return ClrUtils.AsClrObject(objectSelectorEditor_Selector._Selector);
            return null;
        }

        #endregion
        #region Methods

        #endregion
        #region Properties

        /// <summary>
        /// Dispatch ids run from 0 through 101 in declaration order, one per property, so
        /// late-bound callers can address members by number. A new member should take the next free
        /// id. Renumbering existing ones would break callers that have kept the old ids. clickSeen
        /// forwards straight to the Selector member of the same name with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool clickSeen
        {
            get { return _Selector.clickSeen; }
            set { _Selector.clickSeen = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return _Selector.BackColor; }
            set { _Selector.BackColor = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return _Selector.BackgroundImage; }
            set { _Selector.BackgroundImage = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _Selector.BackgroundImageLayout; }
            set { _Selector.BackgroundImageLayout = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return _Selector.BorderStyle; }
            set { _Selector.BorderStyle = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool CheckBoxes
        {
            get { return _Selector.CheckBoxes; }
            set { _Selector.CheckBoxes = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return _Selector.ForeColor; }
            set { _Selector.ForeColor = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool FullRowSelect
        {
            get { return _Selector.FullRowSelect; }
            set { _Selector.FullRowSelect = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool HideSelection
        {
            get { return _Selector.HideSelection; }
            set { _Selector.HideSelection = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool HotTracking
        {
            get { return _Selector.HotTracking; }
            set { _Selector.HotTracking = value; }
        }

        /// <summary>
        /// In the Windows Forms TreeView, ImageIndex and ImageKey pick the image in two ways and
        /// setting one clears the other. So after setting ImageIndex, ImageKey no longer returns
        /// the key set before. Both values pass through here unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int ImageIndex
        {
            get { return _Selector.ImageIndex; }
            set { _Selector.ImageIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string ImageKey
        {
            get { return _Selector.ImageKey; }
            set { _Selector.ImageKey = value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Windows.Forms.ImageList ImageList
        {
            get { return _Selector.ImageList; }
            set { _Selector.ImageList = value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Windows.Forms.ImageList StateImageList
        {
            get { return _Selector.StateImageList; }
            set { _Selector.StateImageList = value; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public int Indent
        {
            get { return _Selector.Indent; }
            set { _Selector.Indent = value; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public int ItemHeight
        {
            get { return _Selector.ItemHeight; }
            set { _Selector.ItemHeight = value; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool LabelEdit
        {
            get { return _Selector.LabelEdit; }
            set { _Selector.LabelEdit = value; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Drawing.Color LineColor
        {
            get { return _Selector.LineColor; }
            set { _Selector.LineColor = value; }
        }

        /// <summary>
        /// There is no setter, so the tree's contents change only through the returned collection
        /// or through the raw control, never by replacing the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Windows.Forms.TreeNodeCollection Nodes { get { return _Selector.Nodes; } }
        [System.Runtime.InteropServices.DispId(19)]
        public System.Windows.Forms.TreeViewDrawMode DrawMode
        {
            get { return _Selector.DrawMode; }
            set { _Selector.DrawMode = value; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public string PathSeparator
        {
            get { return _Selector.PathSeparator; }
            set { _Selector.PathSeparator = value; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get { return _Selector.Padding; }
            set { _Selector.Padding = value; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool RightToLeftLayout
        {
            get { return _Selector.RightToLeftLayout; }
            set { _Selector.RightToLeftLayout = value; }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool Scrollable
        {
            get { return _Selector.Scrollable; }
            set { _Selector.Scrollable = value; }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public int SelectedImageIndex
        {
            get { return _Selector.SelectedImageIndex; }
            set { _Selector.SelectedImageIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string SelectedImageKey
        {
            get { return _Selector.SelectedImageKey; }
            set { _Selector.SelectedImageKey = value; }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Windows.Forms.TreeNode SelectedNode
        {
            get { return _Selector.SelectedNode; }
            set { _Selector.SelectedNode = value; }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool ShowLines
        {
            get { return _Selector.ShowLines; }
            set { _Selector.ShowLines = value; }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool ShowNodeToolTips
        {
            get { return _Selector.ShowNodeToolTips; }
            set { _Selector.ShowNodeToolTips = value; }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public bool ShowPlusMinus
        {
            get { return _Selector.ShowPlusMinus; }
            set { _Selector.ShowPlusMinus = value; }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public bool ShowRootLines
        {
            get { return _Selector.ShowRootLines; }
            set { _Selector.ShowRootLines = value; }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public bool Sorted
        {
            get { return _Selector.Sorted; }
            set { _Selector.Sorted = value; }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Collections.IComparer TreeViewNodeSorter
        {
            // Interface-typed values pass through ClrUtils.Wrap and UnWrap. Most other properties
            // instead rely on implicit conversions between the VallaRel and System types.
            get { return ClrUtils.Wrap<IComparer>(_Selector.TreeViewNodeSorter); }
            set { _Selector.TreeViewNodeSorter = ClrUtils.UnWrap<System.Collections.IComparer>(value); }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string Text
        {
            get { return _Selector.Text; }
            set { _Selector.Text = value; }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Windows.Forms.TreeNode TopNode
        {
            get { return _Selector.TopNode; }
            set { _Selector.TopNode = value; }
        }

        /// <summary>
        /// VisibleCount is computed by the control from its client height and ItemHeight, so it
        /// changes whenever Height or ItemHeight is set. For example, a client height of 160 with
        /// ItemHeight 16 shows 10 full items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public int VisibleCount { get { return _Selector.VisibleCount; } }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject { get { return _Selector.AccessibilityObject; } }
        [System.Runtime.InteropServices.DispId(37)]
        public string AccessibleDefaultActionDescription
        {
            get { return _Selector.AccessibleDefaultActionDescription; }
            set { _Selector.AccessibleDefaultActionDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(38)]
        public string AccessibleDescription
        {
            get { return _Selector.AccessibleDescription; }
            set { _Selector.AccessibleDescription = value; }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public string AccessibleName
        {
            get { return _Selector.AccessibleName; }
            set { _Selector.AccessibleName = value; }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _Selector.AccessibleRole; }
            set { _Selector.AccessibleRole = value; }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public bool AllowDrop
        {
            get { return _Selector.AllowDrop; }
            set { _Selector.AllowDrop = value; }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _Selector.Anchor; }
            set { _Selector.Anchor = value; }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public bool AutoSize
        {
            get { return _Selector.AutoSize; }
            set { _Selector.AutoSize = value; }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return _Selector.AutoScrollOffset; }
            set { _Selector.AutoScrollOffset = value; }
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return _Selector.LayoutEngine; } }
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get { return _Selector.BindingContext; }
            set { _Selector.BindingContext = value; }
        }

        /// <summary>
        /// Bottom is derived by the control as Top plus Height, so Top 20 with Height 50 reads 70.
        /// It has no setter; to move the lower edge, set Top or Height.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public int Bottom { get { return _Selector.Bottom; } }
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get { return _Selector.Bounds; }
            set { _Selector.Bounds = value; }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool CanFocus { get { return _Selector.CanFocus; } }
        [System.Runtime.InteropServices.DispId(50)]
        public bool CanSelect { get { return _Selector.CanSelect; } }
        [System.Runtime.InteropServices.DispId(51)]
        public bool Capture
        {
            get { return _Selector.Capture; }
            set { _Selector.Capture = value; }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool CausesValidation
        {
            get { return _Selector.CausesValidation; }
            set { _Selector.CausesValidation = value; }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return _Selector.ClientRectangle; } }
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return _Selector.ClientSize; }
            set { _Selector.ClientSize = value; }
        }

        /// <summary>
        /// These name and version strings come from the assembly that defines the wrapped control's
        /// type, not from the calling program's assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public string CompanyName { get { return _Selector.CompanyName; } }
        [System.Runtime.InteropServices.DispId(56)]
        public bool ContainsFocus { get { return _Selector.ContainsFocus; } }
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get { return _Selector.ContextMenu; }
            set { _Selector.ContextMenu = value; }
        }

        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get { return _Selector.ContextMenuStrip; }
            set { _Selector.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Controls, DataBindings and the other read-only collections come back converted to
        /// VallaRel types. Since no setter exists, callers change them only through the returned
        /// objects or the raw control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls { get { return _Selector.Controls; } }
        [System.Runtime.InteropServices.DispId(60)]
        public bool Created { get { return _Selector.Created; } }
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get { return _Selector.Cursor; }
            set { _Selector.Cursor = value; }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings { get { return _Selector.DataBindings; } }
        [System.Runtime.InteropServices.DispId(63)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return _Selector.DisplayRectangle; } }
        /// <summary>
        /// IsDisposed and Disposing report the raw control's state. After disposal the wrapper
        /// still holds the disposed control, and members that need a window handle, such as Handle,
        /// throw ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public bool IsDisposed { get { return _Selector.IsDisposed; } }
        [System.Runtime.InteropServices.DispId(65)]
        public bool Disposing { get { return _Selector.Disposing; } }
        /// <summary>
        /// In Windows Forms a Dock other than None takes precedence over Anchor during layout. Both
        /// values forward unchanged, so that precedence applies exactly as on the raw control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _Selector.Dock; }
            set { _Selector.Dock = value; }
        }

        [System.Runtime.InteropServices.DispId(67)]
        public bool Enabled
        {
            get { return _Selector.Enabled; }
            set { _Selector.Enabled = value; }
        }

        [System.Runtime.InteropServices.DispId(68)]
        public bool Focused { get { return _Selector.Focused; } }
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Drawing.Font Font
        {
            get { return _Selector.Font; }
            set { _Selector.Font = value; }
        }

        /// <summary>
        /// In Windows Forms, reading Handle creates the native window if IsHandleCreated is still
        /// false, so this getter can have that side effect. Check IsHandleCreated first to test for
        /// a window without creating one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public System.IntPtr Handle { get { return _Selector.Handle; } }
        [System.Runtime.InteropServices.DispId(71)]
        public bool HasChildren { get { return _Selector.HasChildren; } }
        [System.Runtime.InteropServices.DispId(72)]
        public int Height
        {
            get { return _Selector.Height; }
            set { _Selector.Height = value; }
        }

        /// <summary>
        /// Nothing here marshals calls onto the control's thread; every getter and setter runs on
        /// the caller's thread. When InvokeRequired is true, the caller must switch to the UI
        /// thread before using the other properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public bool IsHandleCreated { get { return _Selector.IsHandleCreated; } }
        [System.Runtime.InteropServices.DispId(74)]
        public bool InvokeRequired { get { return _Selector.InvokeRequired; } }
        [System.Runtime.InteropServices.DispId(75)]
        public bool IsAccessible
        {
            get { return _Selector.IsAccessible; }
            set { _Selector.IsAccessible = value; }
        }

        [System.Runtime.InteropServices.DispId(76)]
        public bool IsMirrored { get { return _Selector.IsMirrored; } }
        /// <summary>
        /// Left, Top, Width, Height, Location, Size and Bounds all write the same rectangle on the
        /// control. For any edge they share, the last setter called wins. For example, setting
        /// Bounds after Left overrides the Left value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public int Left
        {
            get { return _Selector.Left; }
            set { _Selector.Left = value; }
        }

        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Drawing.Point Location
        {
            get { return _Selector.Location; }
            set { _Selector.Location = value; }
        }

        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get { return _Selector.Margin; }
            set { _Selector.Margin = value; }
        }

        /// <summary>
        /// The control clamps Size between MinimumSize and MaximumSize, where zero in a dimension
        /// of MaximumSize means no limit. A Size written outside them is stored clamped, so reading
        /// Size back can differ from what was written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return _Selector.MaximumSize; }
            set { _Selector.MaximumSize = value; }
        }

        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return _Selector.MinimumSize; }
            set { _Selector.MinimumSize = value; }
        }

        [System.Runtime.InteropServices.DispId(82)]
        public string Name
        {
            get { return _Selector.Name; }
            set { _Selector.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.Windows.Forms.Control Parent
        {
            get { return _Selector.Parent; }
            set { _Selector.Parent = value; }
        }

        [System.Runtime.InteropServices.DispId(84)]
        public string ProductName { get { return _Selector.ProductName; } }
        [System.Runtime.InteropServices.DispId(85)]
        public string ProductVersion { get { return _Selector.ProductVersion; } }
        [System.Runtime.InteropServices.DispId(86)]
        public bool RecreatingHandle { get { return _Selector.RecreatingHandle; } }
        [System.Runtime.InteropServices.DispId(87)]
        public VallaRel.Drawing.Region Region
        {
            get { return _Selector.Region; }
            set { _Selector.Region = value; }
        }

        /// <summary>
        /// Right is Left plus Width: Left 10 with Width 100 reads 110. It is read-only, so change
        /// Left or Width to move the right edge.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public int Right { get { return _Selector.Right; } }
        [System.Runtime.InteropServices.DispId(89)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return _Selector.RightToLeft; }
            set { _Selector.RightToLeft = value; }
        }

        /// <summary>
        /// The VallaRel ISite given to the setter must be one that ClrUtils.UnWrap can turn back
        /// into a System ISite, because that unwrapped value is what the control stores.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<ISite>(_Selector.Site); }
            set { _Selector.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.Drawing.Size Size
        {
            get { return _Selector.Size; }
            set { _Selector.Size = value; }
        }

        [System.Runtime.InteropServices.DispId(92)]
        public int TabIndex
        {
            get { return _Selector.TabIndex; }
            set { _Selector.TabIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(93)]
        public bool TabStop
        {
            get { return _Selector.TabStop; }
            set { _Selector.TabStop = value; }
        }

        /// <summary>
        /// Tag and Tag_ read and write the same Tag slot on the control. Tag passes the object
        /// through untouched, while Tag_ converts it to and from ClrObject. A value set through one
        /// is therefore seen, in its other form, through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public object Tag
        {
            get { return _Selector.Tag; }
            set { _Selector.Tag = value; }
        }

        /// <summary>
        /// Reading Tag_ wraps whatever object is stored with ClrUtils.AsClrObject. Writing stores
        /// the result of ClrUtils.UnwrapObject, so the value read back is a new conversion of the
        /// stored object rather than the ClrObject that was set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_Selector.Tag); }
            set { _Selector.Tag = ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public int Top
        {
            get { return _Selector.Top; }
            set { _Selector.Top = value; }
        }

        [System.Runtime.InteropServices.DispId(97)]
        public VallaRel.Windows.Forms.Control TopLevelControl { get { return _Selector.TopLevelControl; } }
        [System.Runtime.InteropServices.DispId(98)]
        public bool UseWaitCursor
        {
            get { return _Selector.UseWaitCursor; }
            set { _Selector.UseWaitCursor = value; }
        }

        [System.Runtime.InteropServices.DispId(99)]
        public bool Visible
        {
            get { return _Selector.Visible; }
            set { _Selector.Visible = value; }
        }

        [System.Runtime.InteropServices.DispId(100)]
        public int Width
        {
            get { return _Selector.Width; }
            set { _Selector.Width = value; }
        }

        /// <summary>
        /// WindowTarget receives the control's window messages in Windows Forms. Like Site, it
        /// crosses ClrUtils in both directions, so what comes back is whatever ClrUtils.Wrap yields
        /// for the stored target, not necessarily the same reference that was set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.Windows.Forms.IWindowTarget WindowTarget
        {
            get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_Selector.WindowTarget); }
            set { _Selector.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }

        #endregion
        #region Events
        #endregion
    }
}
