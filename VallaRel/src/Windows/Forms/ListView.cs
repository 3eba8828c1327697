/*
 * Exposes a System.Windows.Forms.ListView to callers outside the CLR through a wrapper whose
 * members carry fixed DispId numbers. One private field holds the wrapped control, and every
 * property reads or writes that control directly, converting drawing, layout, collection and
 * interface values to and from VallaRel types. The wrapper caches no state of its own, so what a
 * getter returns always reflects the control at that moment. Implicit operators let the wrapper
 * stand in for the raw control or a ClrObject and back, with null mapping to null. Event members
 * attach handlers through ClrEventCallbacks.Instance, either as an adapted managed EventHandler or
 * as raw pointer or delegate callbacks registered under the event's name and this control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using System.Windows.Forms;
using System.ComponentModel;
namespace VallaRel.Windows.Forms
{
  public partial class ListView : IClrObject
  {

    /// <summary>
    /// The wrapper's only state. Every member goes through this reference, and no values are copied
    /// out of it, so changes made to the control by other code show up here at once.
    /// </summary>
    private System.Windows.Forms.ListView _ListView;

    /// <summary>
    /// Wraps an existing control without copying it. The argument is stored as given; a null here
    /// is not rejected, and the first member access afterwards would throw NullReferenceException
    /// when it dereferences the field.
    /// </summary>
    public ListView(System.Windows.Forms.ListView listView)
    {
      _ListView = listView;
    }

    /// <summary>
    /// Creates a new control that only this wrapper refers to until it is handed out through the
    /// conversion operators below.
    /// </summary>
    public ListView()
    {
      _ListView = new System.Windows.Forms.ListView();
    }

    /// <summary>
    /// Passes what ClrUtils.UnWrap returns for the given VallaRel Control, typed as a WinForms
    /// ListView, to the first constructor, so the new wrapper works on that same underlying control
    /// rather than on a copy.
    /// </summary>
    public ListView(Windows.Forms.Control control) :
      this(ClrUtils.UnWrap<System.Windows.Forms.ListView>(control))
    {
    }


    /// <summary>
    /// Each conversion allocates a new wrapper, so converting one control twice gives two distinct
    /// wrapper objects over the same control, and comparing them by reference yields false. A null
    /// control gives null rather than a wrapper around null.
    /// </summary>
    public static implicit operator ListView(System.Windows.Forms.ListView listView)
    {
      if (listView != null)
        return new ListView(listView);
      return null;
    }

    /// <summary>
    /// Returns the held control itself, not a copy, so changes made through the result are visible
    /// through this wrapper. A null wrapper converts to a null control.
    /// </summary>
    public static implicit operator System.Windows.Forms.ListView(ListView listView)
    {
      if (listView != null)
        return listView._ListView;
      return null;
    }


    /// <summary>
    /// ClrUtils.UnwrapObject yields a plain object that is then cast to the WinForms ListView; the
    /// cast throws InvalidCastException if the ClrObject holds some other type, and a null result
    /// from UnwrapObject would produce a wrapper holding null.
    /// </summary>
    public static implicit operator ListView(ClrObject rObject)
    {
      if (!(rObject == null))
      {
        return new ListView((System.Windows.Forms.ListView)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// The held control, not this wrapper, is what gets passed to ClrUtils.AsClrObject, so
    /// converting the result back through the ClrObject operator above yields a new wrapper on the
    /// same control.
    /// </summary>
    public static implicit operator ClrObject(ListView listView)
    {
      if (listView != null)
      {
        return ClrUtils.AsClrObject(listView._ListView);
      }
      return null;
    }



    /// <summary>
    /// DispId numbers run in order from 0 through the last event member and are how late-bound
    /// callers identify each member; give a new member an unused number rather than renumbering,
    /// since a caller bound to a number would reach a different member after a shift.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Windows.Forms.ItemActivation Activation
    {
      get
      {
        return _ListView.Activation;
      }
      set
      {
        // Values go straight to the control with no check in the wrapper, so any argument
        // validation WinForms performs, and the exception it throws, reaches the caller unchanged;
        // this holds for every setter here.
        _ListView.Activation = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Windows.Forms.ListViewAlignment Alignment
    {
      get
      {
        return _ListView.Alignment;
      }
      set
      {
        _ListView.Alignment = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool AllowColumnReorder
    {
      get
      {
        return _ListView.AllowColumnReorder;
      }
      set
      {
        _ListView.AllowColumnReorder = value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool AutoArrange
    {
      get
      {
        return _ListView.AutoArrange;
      }
      set
      {
        _ListView.AutoArrange = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Drawing.Color BackColor
    {
      get
      {
        // The getter relies on a conversion from System.Drawing.Color to VallaRel.Drawing.Color,
        // and the setter on the explicit cast back; the same pairing of an implicit read
        // conversion and an explicit write cast is used for the Size, Point, Rectangle, Padding,
        // Font, Image and Region properties below.
        return _ListView.BackColor;
      }
      set
      {
        _ListView.BackColor = (System.Drawing.Color)value;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public System.Windows.Forms.ImageLayout BackgroundImageLayout
    {
      get
      {
        return _ListView.BackgroundImageLayout;
      }
      set
      {
        _ListView.BackgroundImageLayout = value;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool BackgroundImageTiled
    {
      get
      {
        return _ListView.BackgroundImageTiled;
      }
      set
      {
        _ListView.BackgroundImageTiled = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public System.Windows.Forms.BorderStyle BorderStyle
    {
      get
      {
        return _ListView.BorderStyle;
      }
      set
      {
        _ListView.BorderStyle = value;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool CheckBoxes
    {
      get
      {
        return _ListView.CheckBoxes;
      }
      set
      {
        _ListView.CheckBoxes = value;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public ListView_CheckedIndexCollection CheckedIndices
    {
      get
      {
        // Get-only, like the WinForms property; the System collection is turned into
        // ListView_CheckedIndexCollection by a conversion that type supplies, and callers work on
        // the checked state through that result.
        return _ListView.CheckedIndices;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public ListView_CheckedListViewItemCollection CheckedItems
    {
      get
      {
        return _ListView.CheckedItems;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public ListView_ColumnHeaderCollection Columns
    {
      get
      {
        // Column headers are changed through the returned collection wrapper; there is no setter
        // that replaces the collection itself.
        return _ListView.Columns;
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Windows.Forms.ListViewItem FocusedItem
    {
      get
      {
        return _ListView.FocusedItem;
      }
      set
      {
        // The incoming VallaRel item is cast to the WinForms ListViewItem before assignment, so
        // the item must convert to one; the getter performs the reverse conversion on whatever the
        // control reports as focused.
        _ListView.FocusedItem = (System.Windows.Forms.ListViewItem)value;
      }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Drawing.Color ForeColor
    {
      get
      {
        return _ListView.ForeColor;
      }
      set
      {
        _ListView.ForeColor = (System.Drawing.Color)value;
      }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public bool FullRowSelect
    {
      get
      {
        return _ListView.FullRowSelect;
      }
      set
      {
        _ListView.FullRowSelect = value;
      }
    }

    [System.Runtime.InteropServices.DispId(15)]
    public bool GridLines
    {
      get
      {
        return _ListView.GridLines;
      }
      set
      {
        _ListView.GridLines = value;
      }
    }

    [System.Runtime.InteropServices.DispId(16)]
    public Windows.Forms.ListViewGroupCollection Groups
    {
      get
      {
        // Like the other collection properties, this has no setter; the VallaRel
        // ListViewGroupCollection comes from a conversion of the control's own groups collection.
        return _ListView.Groups;
      }
    }

    [System.Runtime.InteropServices.DispId(17)]
    public System.Windows.Forms.ColumnHeaderStyle HeaderStyle
    {
      get
      {
        return _ListView.HeaderStyle;
      }
      set
      {
        _ListView.HeaderStyle = value;
      }
    }

    [System.Runtime.InteropServices.DispId(18)]
    public bool HideSelection
    {
      get
      {
        return _ListView.HideSelection;
      }
      set
      {
        _ListView.HideSelection = value;
      }
    }

    [System.Runtime.InteropServices.DispId(19)]
    public bool HotTracking
    {
      get
      {
        return _ListView.HotTracking;
      }
      set
      {
        _ListView.HotTracking = value;
      }
    }

    [System.Runtime.InteropServices.DispId(20)]
    public bool HoverSelection
    {
      get
      {
        return _ListView.HoverSelection;
      }
      set
      {
        _ListView.HoverSelection = value;
      }
    }

    [System.Runtime.InteropServices.DispId(21)]
    public Windows.Forms.ListViewInsertionMark InsertionMark
    {
      get
      {
        return _ListView.InsertionMark;
      }
    }

    [System.Runtime.InteropServices.DispId(22)]
    public ListView_ListViewItemCollection Items
    {
      get
      {
        // Items are added, removed and read through the returned ListView_ListViewItemCollection;
        // each read converts the control's current collection again rather than returning a stored
        // one.
        return _ListView.Items;
      }
    }

    [System.Runtime.InteropServices.DispId(23)]
    public bool LabelEdit
    {
      get
      {
        return _ListView.LabelEdit;
      }
      set
      {
        _ListView.LabelEdit = value;
      }
    }

    [System.Runtime.InteropServices.DispId(24)]
    public bool LabelWrap
    {
      get
      {
        return _ListView.LabelWrap;
      }
      set
      {
        _ListView.LabelWrap = value;
      }
    }

    [System.Runtime.InteropServices.DispId(25)]
    public Windows.Forms.ImageList LargeImageList
    {
      get
      {
        return _ListView.LargeImageList;
      }
      set
      {
        _ListView.LargeImageList = (System.Windows.Forms.ImageList)value;
      }
    }

    [System.Runtime.InteropServices.DispId(26)]
    public Collections.IComparer ListViewItemSorter
    {
      get
      {
        // Unlike the plain casts used elsewhere, the sorter is an interface, so the getter wraps
        // whatever comparer the control holds with ClrUtils.Wrap, and the setter unwraps the
        // VallaRel comparer to a System.Collections.IComparer with ClrUtils.UnWrap before storing
        // it on the control.
        return ClrUtils.Wrap<Collections.IComparer>(_ListView.ListViewItemSorter);
      }
      set
      {
        _ListView.ListViewItemSorter = (System.Collections.IComparer)ClrUtils.UnWrap<System.Collections.IComparer>(value);
      }
    }

    [System.Runtime.InteropServices.DispId(27)]
    public bool MultiSelect
    {
      get
      {
        return _ListView.MultiSelect;
      }
      set
      {
        _ListView.MultiSelect = value;
      }
    }

    [System.Runtime.InteropServices.DispId(28)]
    public bool OwnerDraw
    {
      get
      {
        return _ListView.OwnerDraw;
      }
      set
      {
        _ListView.OwnerDraw = value;
      }
    }

    [System.Runtime.InteropServices.DispId(29)]
    public bool RightToLeftLayout
    {
      get
      {
        return _ListView.RightToLeftLayout;
      }
      set
      {
        _ListView.RightToLeftLayout = value;
      }
    }

    [System.Runtime.InteropServices.DispId(30)]
    public bool Scrollable
    {
      get
      {
        return _ListView.Scrollable;
      }
      set
      {
        _ListView.Scrollable = value;
      }
    }

    [System.Runtime.InteropServices.DispId(31)]
    public ListView_SelectedIndexCollection SelectedIndices
    {
      get
      {
        // Get-only: the selection is changed through the items, and this only reports the
        // control's current selected indices converted to the wrapper collection type.
        return _ListView.SelectedIndices;
      }
    }

    [System.Runtime.InteropServices.DispId(32)]
    public ListView_SelectedListViewItemCollection SelectedItems
    {
      get
      {
        // Same pattern as SelectedIndices, but yields the selected items rather than their
        // positions.
        return _ListView.SelectedItems;
      }
    }

    [System.Runtime.InteropServices.DispId(33)]
    public bool ShowGroups
    {
      get
      {
        return _ListView.ShowGroups;
      }
      set
      {
        _ListView.ShowGroups = value;
      }
    }

    [System.Runtime.InteropServices.DispId(34)]
    public Windows.Forms.ImageList SmallImageList
    {
      get
      {
        return _ListView.SmallImageList;
      }
      set
      {
        // The image lists share one pattern: the VallaRel ImageList is cast to the WinForms type
        // on write, and the control's list is converted back on read.
        _ListView.SmallImageList = (System.Windows.Forms.ImageList)value;
      }
    }

    [System.Runtime.InteropServices.DispId(35)]
    public bool ShowItemToolTips
    {
      get
      {
        return _ListView.ShowItemToolTips;
      }
      set
      {
        _ListView.ShowItemToolTips = value;
      }
    }

    [System.Runtime.InteropServices.DispId(36)]
    public System.Windows.Forms.SortOrder Sorting
    {
      get
      {
        return _ListView.Sorting;
      }
      set
      {
        _ListView.Sorting = value;
      }
    }

    [System.Runtime.InteropServices.DispId(37)]
    public Windows.Forms.ImageList StateImageList
    {
      get
      {
        return _ListView.StateImageList;
      }
      set
      {
        _ListView.StateImageList = (System.Windows.Forms.ImageList)value;
      }
    }

    [System.Runtime.InteropServices.DispId(38)]
    public string Text
    {
      get
      {
        return _ListView.Text;
      }
      set
      {
        _ListView.Text = value;
      }
    }

    [System.Runtime.InteropServices.DispId(39)]
    public VallaRel.Drawing.Size TileSize
    {
      get
      {
        return _ListView.TileSize;
      }
      set
      {
        _ListView.TileSize = (System.Drawing.Size)value;
      }
    }

    [System.Runtime.InteropServices.DispId(40)]
    public Windows.Forms.ListViewItem TopItem
    {
      get
      {
        return _ListView.TopItem;
      }
      set
      {
        _ListView.TopItem = (System.Windows.Forms.ListViewItem)value;
      }
    }

    [System.Runtime.InteropServices.DispId(41)]
    public bool UseCompatibleStateImageBehavior
    {
      get
      {
        return _ListView.UseCompatibleStateImageBehavior;
      }
      set
      {
        _ListView.UseCompatibleStateImageBehavior = value;
      }
    }

    [System.Runtime.InteropServices.DispId(42)]
    public System.Windows.Forms.View View
    {
      get
      {
        return _ListView.View;
      }
      set
      {
        _ListView.View = value;
      }
    }

    [System.Runtime.InteropServices.DispId(43)]
    public int VirtualListSize
    {
      get
      {
        return _ListView.VirtualListSize;
      }
      set
      {
        // Passed through unchecked; any range or mode rules for the virtual list size are those of
        // the WinForms control, and violations surface as its exceptions.
        _ListView.VirtualListSize = value;
      }
    }

    [System.Runtime.InteropServices.DispId(44)]
    public bool VirtualMode
    {
      get
      {
        return _ListView.VirtualMode;
      }
      set
      {
        // Switching virtual mode is forwarded as is; WinForms may reject it depending on the
        // control's current items and settings, and any such exception comes straight through.
        _ListView.VirtualMode = value;
      }
    }

    [System.Runtime.InteropServices.DispId(45)]
    public Windows.Forms.Padding Padding
    {
      get
      {
        return _ListView.Padding;
      }
      set
      {
        _ListView.Padding = (System.Windows.Forms.Padding)value;
      }
    }

    [System.Runtime.InteropServices.DispId(46)]
    public AccessibleObject AccessibilityObject
    {
      get
      {
        // Returns the control's accessibility object through a conversion to AccessibleObject;
        // there is no setter because the control creates it.
        return _ListView.AccessibilityObject;
      }
    }

    [System.Runtime.InteropServices.DispId(47)]
    public string AccessibleDefaultActionDescription
    {
      get
      {
        return _ListView.AccessibleDefaultActionDescription;
      }
      set
      {
        _ListView.AccessibleDefaultActionDescription = value;
      }
    }

    [System.Runtime.InteropServices.DispId(48)]
    public string AccessibleDescription
    {
      get
      {
        return _ListView.AccessibleDescription;
      }
      set
      {
        _ListView.AccessibleDescription = value;
      }
    }

    [System.Runtime.InteropServices.DispId(49)]
    public string AccessibleName
    {
      get
      {
        return _ListView.AccessibleName;
      }
      set
      {
        _ListView.AccessibleName = value;
      }
    }

    [System.Runtime.InteropServices.DispId(50)]
    public System.Windows.Forms.AccessibleRole AccessibleRole
    {
      get
      {
        return _ListView.AccessibleRole;
      }
      set
      {
        _ListView.AccessibleRole = value;
      }
    }

    [System.Runtime.InteropServices.DispId(51)]
    public bool AllowDrop
    {
      get
      {
        return _ListView.AllowDrop;
      }
      set
      {
        _ListView.AllowDrop = value;
      }
    }

    [System.Runtime.InteropServices.DispId(52)]
    public System.Windows.Forms.AnchorStyles Anchor
    {
      get
      {
        return _ListView.Anchor;
      }
      set
      {
        _ListView.Anchor = value;
      }
    }

    [System.Runtime.InteropServices.DispId(53)]
    public bool AutoSize
    {
      get
      {
        return _ListView.AutoSize;
      }
      set
      {
        _ListView.AutoSize = value;
      }
    }

    [System.Runtime.InteropServices.DispId(54)]
    public VallaRel.Drawing.Point AutoScrollOffset
    {
      get
      {
        return _ListView.AutoScrollOffset;
      }
      set
      {
        _ListView.AutoScrollOffset = (System.Drawing.Point)value;
      }
    }

    [System.Runtime.InteropServices.DispId(55)]
    public Layout.LayoutEngine LayoutEngine
    {
      get
      {
        // Read-only; exposes the control's layout engine converted to the VallaRel
        // Layout.LayoutEngine type.
        return _ListView.LayoutEngine;
      }
    }

    [System.Runtime.InteropServices.DispId(56)]
    public VallaRel.Drawing.Image BackgroundImage
    {
      get
      {
        return _ListView.BackgroundImage;
      }
      set
      {
        _ListView.BackgroundImage = (System.Drawing.Image)value;
      }
    }

    [System.Runtime.InteropServices.DispId(57)]
    public Windows.Forms.BindingContext BindingContext
    {
      get
      {
        return _ListView.BindingContext;
      }
      set
      {
        _ListView.BindingContext = (System.Windows.Forms.BindingContext)value;
      }
    }

    [System.Runtime.InteropServices.DispId(58)]
    public int Bottom
    {
      get
      {
        return _ListView.Bottom;
      }
    }

    [System.Runtime.InteropServices.DispId(59)]
    public VallaRel.Drawing.Rectangle Bounds
    {
      get
      {
        return _ListView.Bounds;
      }
      set
      {
        _ListView.Bounds = (System.Drawing.Rectangle)value;
      }
    }

    [System.Runtime.InteropServices.DispId(60)]
    public bool CanFocus
    {
      get
      {
        return _ListView.CanFocus;
      }
    }

    [System.Runtime.InteropServices.DispId(61)]
    public bool CanSelect
    {
      get
      {
        return _ListView.CanSelect;
      }
    }

    [System.Runtime.InteropServices.DispId(62)]
    public bool Capture
    {
      get
      {
        return _ListView.Capture;
      }
      set
      {
        _ListView.Capture = value;
      }
    }

    [System.Runtime.InteropServices.DispId(63)]
    public bool CausesValidation
    {
      get
      {
        return _ListView.CausesValidation;
      }
      set
      {
        _ListView.CausesValidation = value;
      }
    }

    [System.Runtime.InteropServices.DispId(64)]
    public VallaRel.Drawing.Rectangle ClientRectangle
    {
      get
      {
        return _ListView.ClientRectangle;
      }
    }

    [System.Runtime.InteropServices.DispId(65)]
    public VallaRel.Drawing.Size ClientSize
    {
      get
      {
        return _ListView.ClientSize;
      }
      set
      {
        _ListView.ClientSize = (System.Drawing.Size)value;
      }
    }

    [System.Runtime.InteropServices.DispId(66)]
    public string CompanyName
    {
      get
      {
        return _ListView.CompanyName;
      }
    }

    [System.Runtime.InteropServices.DispId(67)]
    public bool ContainsFocus
    {
      get
      {
        return _ListView.ContainsFocus;
      }
    }

    [System.Runtime.InteropServices.DispId(68)]
    public Windows.Forms.ContextMenu ContextMenu
    {
      get
      {
        return _ListView.ContextMenu;
      }
      set
      {
        _ListView.ContextMenu = (System.Windows.Forms.ContextMenu)value;
      }
    }

    [System.Runtime.InteropServices.DispId(69)]
    public Windows.Forms.ContextMenuStrip ContextMenuStrip
    {
      get
      {
        return _ListView.ContextMenuStrip;
      }
      set
      {
        _ListView.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
      }
    }

    [System.Runtime.InteropServices.DispId(70)]
    public Windows.Forms.Control_ControlCollection Controls
    {
      get
      {
        // Child controls are reached through the returned wrapper collection; this property only
        // converts the control's own collection and does not copy it.
        return _ListView.Controls;
      }
    }

    [System.Runtime.InteropServices.DispId(71)]
    public bool Created
    {
      get
      {
        return _ListView.Created;
      }
    }

    [System.Runtime.InteropServices.DispId(72)]
    public Windows.Forms.Cursor Cursor
    {
      get
      {
        return _ListView.Cursor;
      }
      set
      {
        _ListView.Cursor = (System.Windows.Forms.Cursor)value;
      }
    }

    [System.Runtime.InteropServices.DispId(73)]
    public Windows.Forms.ControlBindingsCollection DataBindings
    {
      get
      {
        return _ListView.DataBindings;
      }
    }

    [System.Runtime.InteropServices.DispId(74)]
    public VallaRel.Drawing.Rectangle DisplayRectangle
    {
      get
      {
        return _ListView.DisplayRectangle;
      }
    }

    [System.Runtime.InteropServices.DispId(75)]
    public bool IsDisposed
    {
      get
      {
        return _ListView.IsDisposed;
      }
    }

    [System.Runtime.InteropServices.DispId(76)]
    public bool Disposing
    {
      get
      {
        return _ListView.Disposing;
      }
    }

    [System.Runtime.InteropServices.DispId(77)]
    public System.Windows.Forms.DockStyle Dock
    {
      get
      {
        return _ListView.Dock;
      }
      set
      {
        _ListView.Dock = value;
      }
    }

    [System.Runtime.InteropServices.DispId(78)]
    public bool Enabled
    {
      get
      {
        return _ListView.Enabled;
      }
      set
      {
        _ListView.Enabled = value;
      }
    }

    [System.Runtime.InteropServices.DispId(79)]
    public bool Focused
    {
      get
      {
        return _ListView.Focused;
      }
    }

    [System.Runtime.InteropServices.DispId(80)]
    public VallaRel.Drawing.Font Font
    {
      get
      {
        return _ListView.Font;
      }
      set
      {
        _ListView.Font = (System.Drawing.Font)value;
      }
    }

    [System.Runtime.InteropServices.DispId(81)]
    public System.IntPtr Handle
    {
      get
      {
        // Reading Handle on a WinForms control creates the native window if it does not yet exist,
        // so this getter can have that side effect; IsHandleCreated below reports the state
        // without creating it.
        return _ListView.Handle;
      }
    }

    [System.Runtime.InteropServices.DispId(82)]
    public bool HasChildren
    {
      get
      {
        return _ListView.HasChildren;
      }
    }

    [System.Runtime.InteropServices.DispId(83)]
    public int Height
    {
      get
      {
        return _ListView.Height;
      }
      set
      {
        _ListView.Height = value;
      }
    }

    [System.Runtime.InteropServices.DispId(84)]
    public bool IsHandleCreated
    {
      get
      {
        return _ListView.IsHandleCreated;
      }
    }

    [System.Runtime.InteropServices.DispId(85)]
    public bool InvokeRequired
    {
      get
      {
        // The wrapper does no thread marshalling: every member touches the control on the calling
        // thread, so callers on another thread must check this and switch to the control's thread
        // themselves.
        return _ListView.InvokeRequired;
      }
    }

    [System.Runtime.InteropServices.DispId(86)]
    public bool IsAccessible
    {
      get
      {
        return _ListView.IsAccessible;
      }
      set
      {
        _ListView.IsAccessible = value;
      }
    }

    [System.Runtime.InteropServices.DispId(87)]
    public bool IsMirrored
    {
      get
      {
        return _ListView.IsMirrored;
      }
    }

    [System.Runtime.InteropServices.DispId(88)]
    public int Left
    {
      get
      {
        return _ListView.Left;
      }
      set
      {
        _ListView.Left = value;
      }
    }

    [System.Runtime.InteropServices.DispId(89)]
    public VallaRel.Drawing.Point Location
    {
      get
      {
        return _ListView.Location;
      }
      set
      {
        _ListView.Location = (System.Drawing.Point)value;
      }
    }

    [System.Runtime.InteropServices.DispId(90)]
    public Windows.Forms.Padding Margin
    {
      get
      {
        return _ListView.Margin;
      }
      set
      {
        _ListView.Margin = (System.Windows.Forms.Padding)value;
      }
    }

    [System.Runtime.InteropServices.DispId(91)]
    public VallaRel.Drawing.Size MaximumSize
    {
      get
      {
        return _ListView.MaximumSize;
      }
      set
      {
        _ListView.MaximumSize = (System.Drawing.Size)value;
      }
    }

    [System.Runtime.InteropServices.DispId(92)]
    public VallaRel.Drawing.Size MinimumSize
    {
      get
      {
        return _ListView.MinimumSize;
      }
      set
      {
        _ListView.MinimumSize = (System.Drawing.Size)value;
      }
    }

    [System.Runtime.InteropServices.DispId(93)]
    public string Name
    {
      get
      {
        return _ListView.Name;
      }
      set
      {
        _ListView.Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId(94)]
    public Windows.Forms.Control Parent
    {
      get
      {
        return _ListView.Parent;
      }
      set
      {
        // The VallaRel Control is cast to the WinForms Control type before assignment, which
        // re-parents the underlying control, not this wrapper.
        _ListView.Parent = (System.Windows.Forms.Control)value;
      }
    }

    [System.Runtime.InteropServices.DispId(95)]
    public string ProductName
    {
      get
      {
        return _ListView.ProductName;
      }
    }

    [System.Runtime.InteropServices.DispId(96)]
    public string ProductVersion
    {
      get
      {
        return _ListView.ProductVersion;
      }
    }

    [System.Runtime.InteropServices.DispId(97)]
    public bool RecreatingHandle
    {
      get
      {
        return _ListView.RecreatingHandle;
      }
    }

    [System.Runtime.InteropServices.DispId(98)]
    public VallaRel.Drawing.Region Region
    {
      get
      {
        return _ListView.Region;
      }
      set
      {
        _ListView.Region = (System.Drawing.Region)value;
      }
    }

    [System.Runtime.InteropServices.DispId(99)]
    public int Right
    {
      get
      {
        return _ListView.Right;
      }
    }

    [System.Runtime.InteropServices.DispId(100)]
    public System.Windows.Forms.RightToLeft RightToLeft
    {
      get
      {
        return _ListView.RightToLeft;
      }
      set
      {
        _ListView.RightToLeft = value;
      }
    }

    [System.Runtime.InteropServices.DispId(101)]
    public VallaRel.ComponentModel.ISite Site
    {
      get
      {
        // Site is an interface, so like ListViewItemSorter it goes through ClrUtils.Wrap on read
        // and ClrUtils.UnWrap on write instead of a direct cast.
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ListView.Site);
      }
      set
      {
        _ListView.Site = (System.ComponentModel.ISite)ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    [System.Runtime.InteropServices.DispId(102)]
    public VallaRel.Drawing.Size Size
    {
      get
      {
        return _ListView.Size;
      }
      set
      {
        _ListView.Size = (System.Drawing.Size)value;
      }
    }

    [System.Runtime.InteropServices.DispId(103)]
    public int TabIndex
    {
      get
      {
        return _ListView.TabIndex;
      }
      set
      {
        _ListView.TabIndex = value;
      }
    }

    [System.Runtime.InteropServices.DispId(104)]
    public bool TabStop
    {
      get
      {
        return _ListView.TabStop;
      }
      set
      {
        _ListView.TabStop = value;
      }
    }

    [System.Runtime.InteropServices.DispId(105)]
    public object Tag
    {
      get
      {
        // Stores and returns the raw object with no wrapping; Tag_ below uses the same slot on the
        // control, so a value set through one is read back through the other.
        return _ListView.Tag;
      }
      set
      {
        _ListView.Tag = value;
      }
    }

    /// <summary>
    /// Same storage as Tag, but the value crosses the boundary as a ClrObject:
    /// ClrUtils.UnwrapObject turns it into the plain object that is stored, and
    /// ClrUtils.AsClrObject wraps the stored object on read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(106)]
    public ClrObject Tag_
    {
      get
      {
        return ClrUtils.AsClrObject(_ListView.Tag);
      }
      set
      {
        _ListView.Tag = ClrUtils.UnwrapObject(value);
      }
    }

    [System.Runtime.InteropServices.DispId(107)]
    public int Top
    {
      get
      {
        return _ListView.Top;
      }
      set
      {
        _ListView.Top = value;
      }
    }

    [System.Runtime.InteropServices.DispId(108)]
    public Windows.Forms.Control TopLevelControl
    {
      get
      {
        return _ListView.TopLevelControl;
      }
    }

    [System.Runtime.InteropServices.DispId(109)]
    public bool UseWaitCursor
    {
      get
      {
        return _ListView.UseWaitCursor;
      }
      set
      {
        _ListView.UseWaitCursor = value;
      }
    }

    [System.Runtime.InteropServices.DispId(110)]
    public bool Visible
    {
      get
      {
        return _ListView.Visible;
      }
      set
      {
        _ListView.Visible = value;
      }
    }

    [System.Runtime.InteropServices.DispId(111)]
    public int Width
    {
      get
      {
        return _ListView.Width;
      }
      set
      {
        _ListView.Width = value;
      }
    }

    [System.Runtime.InteropServices.DispId(112)]
    public IWindowTarget WindowTarget
    {
      get
      {
        // WindowTarget is handled like the other interface-typed properties, wrapped with
        // ClrUtils.Wrap on read and unwrapped with ClrUtils.UnWrap on write.
        return ClrUtils.Wrap<IWindowTarget>(_ListView.WindowTarget);
      }
      set
      {
        _ListView.WindowTarget = (System.Windows.Forms.IWindowTarget)ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
      }
    }

    [System.Runtime.InteropServices.DispId(113)]
    public VallaRel.Drawing.Size PreferredSize
    {
      get
      {
        return _ListView.PreferredSize;
      }
    }

    [System.Runtime.InteropServices.DispId(114)]
    public System.Windows.Forms.ImeMode ImeMode
    {
      get
      {
        return _ListView.ImeMode;
      }
      set
      {
        _ListView.ImeMode = value;
      }
    }

    [System.Runtime.InteropServices.DispId(115)]
    public VallaRel.ComponentModel.IContainer Container
    {
      get
      {
        // Get-only; the component container, if any, is wrapped as a VallaRel IContainer on each
        // read.
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ListView.Container);
      }
    }

    /// <summary>
    /// A null Event is ignored. The lambda adapts the control's sender and EventArgs to the given
    /// EventHandler, and KeepHandler receives the event name, the control, Event and that adapter;
    /// what KeepHandler returns is what gets subscribed to the control's event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(116)]
    public void Add_BackgroundImageLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// A null Event is ignored. The new lambda here is a different delegate instance from the one
    /// built in the Add member, so removing it directly would not match; what gets unsubscribed is
    /// whatever TakeHandler returns for this event name, control and Event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(117)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// No null check is made; DelphiObject and FunctionPointer are passed to RegisterEventCallBack
    /// together with the event name and this control. The name string is what ties this member to
    /// its Remove counterpart, so it must stay identical in both.
    /// </summary>
    [System.Runtime.InteropServices.DispId(118)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ListView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unregisters by FunctionPointer alone, without DelphiObject, under the same event name and
    /// control used when registering.
    /// </summary>
    [System.Runtime.InteropServices.DispId(119)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ListView, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer overload above, but the callback is supplied as a Delegate instead of a
    /// raw function pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(120)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ListView, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes a delegate registered through the overload above, matched by the same event name,
    /// control and ADelegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(121)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ListView, ADelegate);
    }

    /// <summary>
    /// Same adapter pattern as the BackgroundImageLayoutChanged handlers, keyed by the name
    /// "RightToLeftLayoutChanged"; a null Event adds nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(122)]
    public void Add_RightToLeftLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// Pairs with the Add member above: TakeHandler is given the same name, control and Event so it
    /// can supply the delegate to unsubscribe.
    /// </summary>
    [System.Runtime.InteropServices.DispId(123)]
    public void Remove_RightToLeftLayoutChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// Registers a raw callback for RightToLeftLayoutChanged; no null check is made on either
    /// pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(124)]
    public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ListView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes the raw callback by FunctionPointer for this event name and control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(125)]
    public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ListView, FunctionPointer);
    }

    /// <summary>
    /// Delegate form of the RightToLeftLayoutChanged registration, stored under the same event name
    /// as the pointer form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(126)]
    public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ListView, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Undoes the delegate registration above, matched by the same event name, control and
    /// ADelegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(127)]
    public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ListView, ADelegate);
    }

    /// <summary>
    /// TextChanged follows the same pattern: a null Event is ignored, and the adapter from
    /// KeepHandler is attached to the control's TextChanged event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(128)]
    public void Add_TextChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// Removal relies on TakeHandler returning the delegate registered for this name, control and
    /// Event; the lambda built here is only passed along to it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(129)]
    public void Remove_TextChanged(EventHandler Event)
    {
      if (Event != null)
      {
        _ListView.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ListView, Event, new System.EventHandler((sender, e) =>
        {
          Event(sender, (EventArgs)e);
        }));
      }
    }

    /// <summary>
    /// Raw-pointer registration for TextChanged, keyed by the name "TextChanged" and this control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(130)]
    public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ListView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unregisters the raw TextChanged callback by its FunctionPointer only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(131)]
    public void Remove_TextChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ListView, FunctionPointer);
    }

    /// <summary>
    /// Delegate registration for TextChanged, stored through RegisterEventCallBack under the same
    /// name as the other TextChanged members.
    /// </summary>
    [System.Runtime.InteropServices.DispId(132)]
    public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ListView, DelphiObject, ADelegate);
    }


  }
}
