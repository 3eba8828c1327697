/*
 * Wraps three Windows Forms grid objects: a band, the base grid element and a button cell. Each
 * wrapper keeps one private reference to its native object and forwards its properties and most
 * methods to it. It holds no state of its own, so reads and writes act on the live native object.
 * Values cross in two shapes: plain objects, and ClrObject twins (members ending in an underscore)
 * that go through ClrUtils.UnwrapObject on the way in and AsClrObject on the way out. Implicit
 * conversions let native objects, wrappers and ClrObject values stand in for one another, mapping
 * null to null, and every member carries a DispId so late-bound callers can address it by number.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

using System.Runtime.CompilerServices;

namespace VallaRel.Windows.Forms
{
    #region DataGridViewBand

    /// <summary>
    /// Holds nothing besides the native band reference, so several wrappers made around the same
    /// band all read and change that one row or column of the grid.
    /// </summary>
    public class DataGridViewBand : IClrObject
    {
        #region Internal Fields

        /// <summary>
        /// Set only by a constructor and never reassigned. The forwarding members dereference it,
        /// so a wrapper built around null throws NullReferenceException from them.
        /// </summary>
        private System.Windows.Forms.DataGridViewBand _DataGridViewBand;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given, without copying or checking it. The null-to-null mapping
        /// lives in the implicit conversions, not here.
        /// </summary>
        public DataGridViewBand(System.Windows.Forms.DataGridViewBand dataGridViewBand)
        {
            this._DataGridViewBand = dataGridViewBand;
        }

        /// <summary>
        /// Rewraps an element wrapper as a band. ClrUtils.UnWrap is asked for the native object as
        /// a System.Windows.Forms.DataGridViewBand, and its result goes to the constructor above.
        /// </summary>
        public DataGridViewBand(DataGridViewElement datagridviewelement) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewBand>(datagridviewelement)) { }
        #endregion

        #region Conversion

        /// <summary>
        /// A null native band converts to null rather than to a wrapper around null, so a null test
        /// on the converted value still works.
        /// </summary>
        public static implicit operator DataGridViewBand(System.Windows.Forms.DataGridViewBand dataGridViewBand)
        {
            return (dataGridViewBand != null) ? new DataGridViewBand(dataGridViewBand) : null;
        }

        /// <summary>
        /// Returns the stored native object itself, so the wrapper can be passed wherever Windows
        /// Forms expects a band. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewBand(DataGridViewBand dataGridViewBand)
        {
            return (dataGridViewBand != null) ? dataGridViewBand._DataGridViewBand : null;
        }

        /// <summary>
        /// The object behind the ClrObject comes from ClrUtils.UnwrapObject and is then cast to the
        /// native band. A ClrObject carrying some other type fails here with InvalidCastException,
        /// and only a null ClrObject short-circuits to null.
        /// </summary>
        public static implicit operator DataGridViewBand(ClrObject rObject)
        {
            return (rObject != null) ? new DataGridViewBand((System.Windows.Forms.DataGridViewBand)(ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <summary>
        /// The ClrObject is built from the native band through its AsClrObject extension, not from
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewBand dataGridViewBand)
        {
            return (dataGridViewBand != null) ? dataGridViewBand._DataGridViewBand.AsClrObject() : null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The DispId numbers are written by hand, running from 0 here up to 30 at AsClrObject. A
        /// new member needs an unused number, and changing an existing one alters which member a
        /// late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return this._DataGridViewBand.ContextMenuStrip; }
            set { this._DataGridViewBand.ContextMenuStrip = value; }
        }

        [DispId(1)]
        public DataGridViewCellStyle DefaultCellStyle
        {
            get { return this._DataGridViewBand.DefaultCellStyle; }
            set { this._DataGridViewBand.DefaultCellStyle = value; }
        }

        [DispId(2)]
        public Type DefaultHeaderCellType
        {
            get { return this._DataGridViewBand.DefaultHeaderCellType; }
            set { this._DataGridViewBand.DefaultHeaderCellType = value; }
        }

        [DispId(3)]
        public Boolean Displayed
        {
            get { return this._DataGridViewBand.Displayed; }
        }

        [DispId(4)]
        public Boolean Frozen
        {
            get { return this._DataGridViewBand.Frozen; }
            set { this._DataGridViewBand.Frozen = value; }
        }

        [DispId(5)]
        public Boolean HasDefaultCellStyle
        {
            get { return this._DataGridViewBand.HasDefaultCellStyle; }
        }

        [DispId(6)]
        public int Index
        {
            get { return this._DataGridViewBand.Index; }
        }

        [DispId(7)]
        public DataGridViewCellStyle InheritedStyle
        {
            get { return this._DataGridViewBand.InheritedStyle; }
        }

        [DispId(8)]
        public Boolean ReadOnly
        {
            get { return this._DataGridViewBand.ReadOnly; }
            set { this._DataGridViewBand.ReadOnly = value; }
        }

        /// <summary>
        /// The band's Resizable is the three-state DataGridViewTriState (True, False, NotSet),
        /// unlike the Boolean Resizable of the button cell below.
        /// </summary>
        [DispId(9)]
        public System.Windows.Forms.DataGridViewTriState Resizable
        {
            get { return this._DataGridViewBand.Resizable; }
            set { this._DataGridViewBand.Resizable = value; }
        }

        [DispId(10)]
        public Boolean Selected
        {
            get { return this._DataGridViewBand.Selected; }
            set { this._DataGridViewBand.Selected = value; }
        }

        [DispId(11)]
        public Object Tag
        {
            get { return this._DataGridViewBand.Tag; }
            set { this._DataGridViewBand.Tag = value; }
        }

        /// <summary>
        /// Tag and Tag_ read and write the same native Tag. The getter returns the stored object in
        /// ClrObject form, and the setter stores the result of ClrUtils.UnwrapObject, so a value
        /// set through one is visible through the other.
        /// </summary>
        [DispId(12)]
        public ClrObject Tag_
        {
            get { return this._DataGridViewBand.Tag.AsClrObject(); }
            set { this._DataGridViewBand.Tag = ClrUtils.UnwrapObject(value); }
        }

        [DispId(13)]
        public Boolean Visible
        {
            get { return this._DataGridViewBand.Visible; }
            set { this._DataGridViewBand.Visible = value; }
        }

        /// <summary>
        /// State and DataGridView repeat the members of the element wrapper below. They are
        /// forwarded straight to this band rather than through a DataGridViewElement wrapper.
        /// </summary>
        [DispId(14)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get { return this._DataGridViewBand.State; }
        }

        [DispId(15)]
        public DataGridView DataGridView
        {
            get { return this._DataGridViewBand.DataGridView; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The native copy comes back as a plain object and is not wrapped in this class. To use it
        /// through the wrapper, cast it to the native band and rely on the implicit conversion.
        /// </summary>
        [DispId(16)]
        public object Clone()
        {
            return this._DataGridViewBand.Clone();
        }

        /// <summary>
        /// The same fresh clone, returned in ClrObject form for callers on the ClrObject side.
        /// </summary>
        [DispId(17)]
        public ClrObject Clone_()
        {
            return this._DataGridViewBand.Clone().AsClrObject();
        }

        /// <summary>
        /// Disposes the native band itself, not just the wrapper. The wrapper keeps its reference
        /// afterwards, so later member calls still reach that disposed object.
        /// </summary>
        [DispId(18)]
        public void Dispose()
        {
            this._DataGridViewBand.Dispose();
        }

        [DispId(19)]
        public override string ToString()
        {
            return this._DataGridViewBand.ToString();
        }

        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject and the native band's Equals
        /// decides against whatever that returns. Wrapper instances are never compared with each
        /// other directly.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return this._DataGridViewBand.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The overload for ClrObject arguments, taking the same unwrap-then-compare path as the
        /// object version.
        /// </summary>
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewBand.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the native object's hash, which keeps hashing in line with Equals, since that also
        /// defers to the native band.
        /// </summary>
        [DispId(22)]
        public override int GetHashCode()
        {
            return this._DataGridViewBand.GetHashCode();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Passes this band's native object to ClrUtils.Wrap with the element wrapper as target
        /// type. The constructor taking a DataGridViewElement goes the other way.
        /// </summary>
        [DispId(23)]
        public DataGridViewElement AsDataGridViewElement()
        {
            return ClrUtils.Wrap<DataGridViewElement>(this._DataGridViewBand);
        }

        /// <summary>
        /// The native band implements ICloneable and IDisposable. This method and the next hand the
        /// same native object to ClrUtils.Wrap with the interface as target type.
        /// </summary>
        [DispId(24)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._DataGridViewBand);
        }

        /// <summary>
        /// The IDisposable counterpart of AsICloneable, wrapping the same native band.
        /// </summary>
        [DispId(25)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._DataGridViewBand);
        }

        /// <summary>
        /// Hides object.GetType with new, since GetType is not virtual. Called through this class's
        /// static type it reports the native runtime type, for example
        /// System.Windows.Forms.DataGridViewColumn when the band is a column. A call through an
        /// object reference still gets the wrapper's own type.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return this._DataGridViewBand.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance. It returns the wrapper's runtime
        /// type, VallaRel.Windows.Forms.DataGridViewBand, while GetType above reports the native
        /// one.
        /// </summary>
        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the stored native reference, the same object the implicit conversion to the
        /// native type yields.
        /// </summary>
        [DispId(28)]
        public object Unwrap()
        {
            return this._DataGridViewBand;
        }

        /// <summary>
        /// ClrUtils.AsPointer is given the native band, not this wrapper.
        /// </summary>
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DataGridViewBand);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, but needs no cast. The
        /// conversion adds only a null check on the wrapper.
        /// </summary>
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return this._DataGridViewBand.AsClrObject();
        }
        #endregion
    }

    #endregion

    #region DataGridViewElement

    /// <summary>
    /// Wraps the base grid element, which exposes only State and DataGridView. Its DispIds start
    /// again at 0, so State is 0 here but 14 on the band and 38 on the button cell: each class
    /// keeps its own numbering.
    /// </summary>
    public class DataGridViewElement : IClrObject
    {
        #region Internal Fields

        /// <summary>
        /// May hold a band, cell or plain element, since both bands and cells derive from the
        /// native element. Members here forward only what the base element declares.
        /// </summary>
        private System.Windows.Forms.DataGridViewElement _DataGridViewElement;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given reference without a null check. The implicit conversion from the native
        /// type is the path that maps null to null.
        /// </summary>
        public DataGridViewElement(System.Windows.Forms.DataGridViewElement dataGridViewElement)
        {
            this._DataGridViewElement = dataGridViewElement;
        }

        /// <summary>
        /// Creates a fresh native element that is not attached to any grid.
        /// </summary>
        public DataGridViewElement()
        {
            this._DataGridViewElement = new System.Windows.Forms.DataGridViewElement();
        }
        #endregion

        #region Conversion

        /// <summary>
        /// Any non-null native element, including a row, column or cell seen through its base type,
        /// gets a new wrapper on each conversion. Two conversions of one element therefore give
        /// different wrapper instances, and == between them, which compares references here, is
        /// false.
        /// </summary>
        public static implicit operator DataGridViewElement(System.Windows.Forms.DataGridViewElement dataGridViewElement)
        {
            return (dataGridViewElement != null) ? new DataGridViewElement(dataGridViewElement) : null;
        }

        /// <summary>
        /// Returns the stored reference, so converting a wrapper back gives the element it was
        /// built from.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewElement(DataGridViewElement dataGridViewElement)
        {
            return (dataGridViewElement != null) ? dataGridViewElement._DataGridViewElement : null;
        }

        /// <summary>
        /// Uses the same unwrap-then-cast path as the band conversion. A ClrObject carrying a row,
        /// column or cell passes the cast because each derives from the native element, while
        /// unrelated types throw InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewElement(ClrObject rObject)
        {
            return (rObject != null) ? new DataGridViewElement((System.Windows.Forms.DataGridViewElement)(ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <summary>
        /// Built from the native element through AsClrObject, not from this wrapper. A null wrapper
        /// gives null.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewElement dataGridViewElement)
        {
            return (dataGridViewElement != null) ? dataGridViewElement._DataGridViewElement.AsClrObject() : null;
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get { return this._DataGridViewElement.State; }
        }

        [DispId(1)]
        public DataGridView DataGridView
        {
            get { return this._DataGridViewElement.DataGridView; }
        }

        #endregion

        #region Public Methods

        [DispId(2)]
        public override string ToString()
        {
            return this._DataGridViewElement.ToString();
        }

        /// <summary>
        /// Unwraps the argument and lets the native element's Equals decide, as in the band
        /// wrapper.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return this._DataGridViewElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the native hash, so it agrees with the native-based Equals above.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return this._DataGridViewElement.GetHashCode();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Hides the non-virtual object.GetType to report the native runtime type. This is only
        /// reached through this class's static type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return this._DataGridViewElement.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type by way of object.GetType on this instance.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored native element itself.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return this._DataGridViewElement;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DataGridViewElement);
        }

        /// <summary>
        /// Gives the ClrObject form of the native element, the same result as the implicit
        /// conversion but callable without a cast.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return this._DataGridViewElement.AsClrObject();
        }
        #endregion
    }

    #endregion

    #region DataGridViewButtonCell

    /// <summary>
    /// Forwards the button cell's own members plus those it inherits from the native cell and
    /// element, including the editing, layout and parsing calls. It has no state beyond the native
    /// reference.
    /// </summary>
    public class DataGridViewButtonCell : IClrObject
    {
        #region Internal Fields

        /// <summary>
        /// Set only by a constructor. The forwarding members dereference it, so a null reference
        /// surfaces as NullReferenceException from them.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonCell _DataGridViewButtonCell;

        #endregion

        #region Constructors

        public DataGridViewButtonCell(System.Windows.Forms.DataGridViewButtonCell dataGridViewButtonCell)
        {
            this._DataGridViewButtonCell = dataGridViewButtonCell;
        }

        /// <summary>
        /// Builds a fresh native button cell with no owning grid, row or column. Until a grid takes
        /// it, ColumnIndex and RowIndex report -1.
        /// </summary>
        public DataGridViewButtonCell()
        {
            this._DataGridViewButtonCell = new System.Windows.Forms.DataGridViewButtonCell();
        }

        /// <summary>
        /// Rewraps a cell wrapper as a button cell. ClrUtils.UnWrap is asked for a
        /// System.Windows.Forms.DataGridViewButtonCell, and the result goes to the constructor that
        /// stores it.
        /// </summary>
        public DataGridViewButtonCell(DataGridViewCell datagridviewcell) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewButtonCell>(datagridviewcell)) { }
        #endregion

        #region Conversion

        public static implicit operator DataGridViewButtonCell(System.Windows.Forms.DataGridViewButtonCell dataGridViewButtonCell)
        {
            return (dataGridViewButtonCell != null) ? new DataGridViewButtonCell(dataGridViewButtonCell) : null;
        }

        public static implicit operator System.Windows.Forms.DataGridViewButtonCell(DataGridViewButtonCell dataGridViewButtonCell)
        {
            return (dataGridViewButtonCell != null) ? dataGridViewButtonCell._DataGridViewButtonCell : null;
        }

        /// <summary>
        /// After ClrUtils.UnwrapObject the object is cast to the native button cell. A ClrObject
        /// carrying another kind of cell, such as a text box cell, throws InvalidCastException
        /// here.
        /// </summary>
        public static implicit operator DataGridViewButtonCell(ClrObject rObject)
        {
            return (rObject != null) ? new DataGridViewButtonCell((System.Windows.Forms.DataGridViewButtonCell)(ClrUtils.UnwrapObject(rObject))) : null;
        }

        public static implicit operator ClrObject(DataGridViewButtonCell dataGridViewButtonCell)
        {
            return (dataGridViewButtonCell != null) ? dataGridViewButtonCell._DataGridViewButtonCell.AsClrObject() : null;
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public Type EditType
        {
            get { return this._DataGridViewButtonCell.EditType; }
        }

        [DispId(1)]
        public System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return this._DataGridViewButtonCell.FlatStyle; }
            set { this._DataGridViewButtonCell.FlatStyle = value; }
        }

        [DispId(2)]
        public Type FormattedValueType
        {
            get { return this._DataGridViewButtonCell.FormattedValueType; }
        }

        /// <summary>
        /// When true, the native cell shows its owning column's Text rather than its own Value.
        /// </summary>
        [DispId(3)]
        public Boolean UseColumnTextForButtonValue
        {
            get { return this._DataGridViewButtonCell.UseColumnTextForButtonValue; }
            set { this._DataGridViewButtonCell.UseColumnTextForButtonValue = value; }
        }

        [DispId(4)]
        public Type ValueType
        {
            get { return this._DataGridViewButtonCell.ValueType; }
        }

        [DispId(5)]
        public AccessibleObject AccessibilityObject
        {
            get { return this._DataGridViewButtonCell.AccessibilityObject; }
        }

        [DispId(6)]
        public int ColumnIndex
        {
            get { return this._DataGridViewButtonCell.ColumnIndex; }
        }

        /// <summary>
        /// The native rectangle is handed back as a VallaRel.Drawing.Rectangle through that type's
        /// conversion. The same applies to ErrorIconBounds, PreferredSize, Size and the bounds
        /// passed to the positioning methods.
        /// </summary>
        [DispId(7)]
        public VallaRel.Drawing.Rectangle ContentBounds
        {
            get { return this._DataGridViewButtonCell.ContentBounds; }
        }

        [DispId(8)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return this._DataGridViewButtonCell.ContextMenuStrip; }
            set { this._DataGridViewButtonCell.ContextMenuStrip = value; }
        }

        [DispId(9)]
        public Object DefaultNewRowValue
        {
            get { return this._DataGridViewButtonCell.DefaultNewRowValue; }
        }

        /// <summary>
        /// DefaultNewRowValue_, EditedFormattedValue_ and FormattedValue_ are the ClrObject forms
        /// of their object twins. Like the native properties, they have only getters.
        /// </summary>
        [DispId(10)]
        public ClrObject DefaultNewRowValue_
        {
            get { return this._DataGridViewButtonCell.DefaultNewRowValue.AsClrObject(); }
        }

        [DispId(11)]
        public Boolean Displayed
        {
            get { return this._DataGridViewButtonCell.Displayed; }
        }

        [DispId(12)]
        public Object EditedFormattedValue
        {
            get { return this._DataGridViewButtonCell.EditedFormattedValue; }
        }

        [DispId(13)]
        public ClrObject EditedFormattedValue_
        {
            get { return this._DataGridViewButtonCell.EditedFormattedValue.AsClrObject(); }
        }

        [DispId(14)]
        public VallaRel.Drawing.Rectangle ErrorIconBounds
        {
            get { return this._DataGridViewButtonCell.ErrorIconBounds; }
        }

        [DispId(15)]
        public String ErrorText
        {
            get { return this._DataGridViewButtonCell.ErrorText; }
            set { this._DataGridViewButtonCell.ErrorText = value; }
        }

        [DispId(16)]
        public Object FormattedValue
        {
            get { return this._DataGridViewButtonCell.FormattedValue; }
        }

        [DispId(17)]
        public ClrObject FormattedValue_
        {
            get { return this._DataGridViewButtonCell.FormattedValue.AsClrObject(); }
        }

        [DispId(18)]
        public Boolean Frozen
        {
            get { return this._DataGridViewButtonCell.Frozen; }
        }

        [DispId(19)]
        public Boolean HasStyle
        {
            get { return this._DataGridViewButtonCell.HasStyle; }
        }

        [DispId(20)]
        public System.Windows.Forms.DataGridViewElementStates InheritedState
        {
            get { return this._DataGridViewButtonCell.InheritedState; }
        }

        [DispId(21)]
        public DataGridViewCellStyle InheritedStyle
        {
            get { return this._DataGridViewButtonCell.InheritedStyle; }
        }

        [DispId(22)]
        public Boolean IsInEditMode
        {
            get { return this._DataGridViewButtonCell.IsInEditMode; }
        }

        [DispId(23)]
        public DataGridViewColumn OwningColumn
        {
            get { return this._DataGridViewButtonCell.OwningColumn; }
        }

        [DispId(24)]
        public DataGridViewRow OwningRow
        {
            get { return this._DataGridViewButtonCell.OwningRow; }
        }

        [DispId(25)]
        public VallaRel.Drawing.Size PreferredSize
        {
            get { return this._DataGridViewButtonCell.PreferredSize; }
        }

        [DispId(26)]
        public Boolean ReadOnly
        {
            get { return this._DataGridViewButtonCell.ReadOnly; }
            set { this._DataGridViewButtonCell.ReadOnly = value; }
        }

        /// <summary>
        /// Read-only and Boolean here, unlike the band's settable three-state Resizable.
        /// </summary>
        [DispId(27)]
        public Boolean Resizable
        {
            get { return this._DataGridViewButtonCell.Resizable; }
        }

        [DispId(28)]
        public int RowIndex
        {
            get { return this._DataGridViewButtonCell.RowIndex; }
        }

        [DispId(29)]
        public Boolean Selected
        {
            get { return this._DataGridViewButtonCell.Selected; }
            set { this._DataGridViewButtonCell.Selected = value; }
        }

        [DispId(30)]
        public VallaRel.Drawing.Size Size
        {
            get { return this._DataGridViewButtonCell.Size; }
        }

        [DispId(31)]
        public DataGridViewCellStyle Style
        {
            get { return this._DataGridViewButtonCell.Style; }
            set { this._DataGridViewButtonCell.Style = value; }
        }

        [DispId(32)]
        public Object Tag
        {
            get { return this._DataGridViewButtonCell.Tag; }
            set { this._DataGridViewButtonCell.Tag = value; }
        }

        /// <summary>
        /// Reads and writes the same native Tag as the property above. The setter stores what
        /// ClrUtils.UnwrapObject returns.
        /// </summary>
        [DispId(33)]
        public ClrObject Tag_
        {
            get { return this._DataGridViewButtonCell.Tag.AsClrObject(); }
            set { this._DataGridViewButtonCell.Tag = ClrUtils.UnwrapObject(value); }
        }

        [DispId(34)]
        public String ToolTipText
        {
            get { return this._DataGridViewButtonCell.ToolTipText; }
            set { this._DataGridViewButtonCell.ToolTipText = value; }
        }

        [DispId(35)]
        public Object Value
        {
            get { return this._DataGridViewButtonCell.Value; }
            set { this._DataGridViewButtonCell.Value = value; }
        }

        /// <summary>
        /// The setter stores the result of ClrUtils.UnwrapObject in the native Value, and the
        /// getter converts that stored value back with AsClrObject, so Value and Value_ always
        /// share one underlying value.
        /// </summary>
        [DispId(36)]
        public ClrObject Value_
        {
            get { return this._DataGridViewButtonCell.Value.AsClrObject(); }
            set { this._DataGridViewButtonCell.Value = ClrUtils.UnwrapObject(value); }
        }

        [DispId(37)]
        public Boolean Visible
        {
            get { return this._DataGridViewButtonCell.Visible; }
        }

        [DispId(38)]
        public System.Windows.Forms.DataGridViewElementStates State
        {
            get { return this._DataGridViewButtonCell.State; }
        }

        [DispId(39)]
        public DataGridView DataGridView
        {
            get { return this._DataGridViewButtonCell.DataGridView; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The native clone comes back as a plain object and is not wrapped in this class.
        /// </summary>
        [DispId(40)]
        public object Clone()
        {
            return this._DataGridViewButtonCell.Clone();
        }

        /// <summary>
        /// The same clone in ClrObject form.
        /// </summary>
        [DispId(41)]
        public ClrObject Clone_()
        {
            return this._DataGridViewButtonCell.Clone().AsClrObject();
        }

        [DispId(42)]
        public override string ToString()
        {
            return this._DataGridViewButtonCell.ToString();
        }

        /// <summary>
        /// Passes all six arguments through in order and returns the native result unchanged.
        /// </summary>
        [DispId(43)]
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return this._DataGridViewButtonCell.AdjustCellBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        [DispId(44)]
        public void DetachEditingControl()
        {
            this._DataGridViewButtonCell.DetachEditingControl();
        }

        /// <summary>
        /// Disposes the native cell. The wrapper keeps its reference afterwards.
        /// </summary>
        [DispId(45)]
        public void Dispose()
        {
            this._DataGridViewButtonCell.Dispose();
        }

        /// <summary>
        /// Unlike the ContentBounds property, this takes the row index explicitly. The native
        /// rectangle converts to VallaRel.Drawing.Rectangle on return.
        /// </summary>
        [DispId(46)]
        public VallaRel.Drawing.Rectangle GetContentBounds(int rowIndex)
        {
            return this._DataGridViewButtonCell.GetContentBounds(rowIndex);
        }

        [DispId(47)]
        public Object GetEditedFormattedValue(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return this._DataGridViewButtonCell.GetEditedFormattedValue(rowIndex, context);
        }

        /// <summary>
        /// The ClrObject form of the call above, with the same row index and context flags.
        /// </summary>
        [DispId(48)]
        public ClrObject GetEditedFormattedValue_(int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return this._DataGridViewButtonCell.GetEditedFormattedValue(rowIndex, context).AsClrObject();
        }

        [DispId(49)]
        public ContextMenuStrip GetInheritedContextMenuStrip(int rowIndex)
        {
            return this._DataGridViewButtonCell.GetInheritedContextMenuStrip(rowIndex);
        }

        [DispId(50)]
        public System.Windows.Forms.DataGridViewElementStates GetInheritedState(int rowIndex)
        {
            return this._DataGridViewButtonCell.GetInheritedState(rowIndex);
        }

        [DispId(51)]
        public DataGridViewCellStyle GetInheritedStyle(DataGridViewCellStyle inheritedCellStyle, int rowIndex, bool includeColors)
        {
            return this._DataGridViewButtonCell.GetInheritedStyle(inheritedCellStyle, rowIndex, includeColors);
        }

        /// <summary>
        /// The object overload also runs the initial value through ClrUtils.UnwrapObject, so both
        /// overloads hand the native call whatever UnwrapObject returns.
        /// </summary>
        [DispId(52)]
        public void InitializeEditingControl(int rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            this._DataGridViewButtonCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }

        [DispId(53)]
        public void InitializeEditingControl(int rowIndex, ClrObject initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            this._DataGridViewButtonCell.InitializeEditingControl(rowIndex, ClrUtils.UnwrapObject(initialFormattedValue), dataGridViewCellStyle);
        }

        [DispId(54)]
        public bool KeyEntersEditMode(KeyEventArgs e)
        {
            return this._DataGridViewButtonCell.KeyEntersEditMode(e);
        }

        /// <summary>
        /// The VallaRel type converters are passed to the native call, which relies on their
        /// conversion to System.ComponentModel.TypeConverter. The formatted value is unwrapped
        /// first.
        /// </summary>
        [DispId(55)]
        public Object ParseFormattedValue(Object formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            return this._DataGridViewButtonCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// Unwraps the formatted value, lets the native cell parse it with the converters, and
        /// converts the parsed result with AsClrObject.
        /// </summary>
        [DispId(56)]
        public ClrObject ParseFormattedValue(ClrObject formattedValue, DataGridViewCellStyle cellStyle, VallaRel.ComponentModel.TypeConverter formattedValueTypeConverter, VallaRel.ComponentModel.TypeConverter valueTypeConverter)
        {
            return this._DataGridViewButtonCell.ParseFormattedValue(ClrUtils.UnwrapObject(formattedValue), cellStyle, formattedValueTypeConverter, valueTypeConverter).AsClrObject();
        }

        /// <summary>
        /// Forwards all nine arguments in the native order and returns nothing. Only the two
        /// rectangles pass through a conversion.
        /// </summary>
        [DispId(57)]
        public void PositionEditingControl(bool setLocation, bool setSize, VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            this._DataGridViewButtonCell.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        /// <summary>
        /// Takes the same layout arguments as PositionEditingControl minus the two set flags. The
        /// panel rectangle computed by the native cell converts to VallaRel.Drawing.Rectangle on
        /// return.
        /// </summary>
        [DispId(58)]
        public VallaRel.Drawing.Rectangle PositionEditingPanel(VallaRel.Drawing.Rectangle cellBounds, VallaRel.Drawing.Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            return this._DataGridViewButtonCell.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        /// <summary>
        /// The argument is unwrapped and the native button cell's Equals decides. The ClrObject
        /// overload below follows the same path.
        /// </summary>
        [DispId(59)]
        public override bool Equals(object obj)
        {
            return this._DataGridViewButtonCell.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(60)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewButtonCell.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the native hash, in step with the native-based Equals.
        /// </summary>
        [DispId(61)]
        public override int GetHashCode()
        {
            return this._DataGridViewButtonCell.GetHashCode();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Hands the native button cell to ClrUtils.Wrap with the cell wrapper as target type. The
        /// constructor taking a DataGridViewCell goes the other way.
        /// </summary>
        [DispId(62)]
        public DataGridViewCell AsDataGridViewCell()
        {
            return ClrUtils.Wrap<DataGridViewCell>(this._DataGridViewButtonCell);
        }

        [DispId(63)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._DataGridViewButtonCell);
        }

        [DispId(64)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._DataGridViewButtonCell);
        }

        /// <summary>
        /// Hides the non-virtual object.GetType and reports the native runtime type, but only
        /// through this class's static type.
        /// </summary>
        [DispId(65)]
        public new Type GetType()
        {
            return this._DataGridViewButtonCell.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type by way of object.GetType on this instance, while
        /// GetType above reports the native type.
        /// </summary>
        [DispId(66)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored native button cell itself.
        /// </summary>
        [DispId(67)]
        public object Unwrap()
        {
            return this._DataGridViewButtonCell;
        }

        /// <summary>
        /// ClrUtils.AsPointer is given the native cell, not this wrapper.
        /// </summary>
        [DispId(68)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DataGridViewButtonCell);
        }

        /// <summary>
        /// Gives the ClrObject form of the native cell, the same result as the implicit conversion
        /// but callable without a cast.
        /// </summary>
        [DispId(69)]
        public ClrObject AsClrObject()
        {
            return this._DataGridViewButtonCell.AsClrObject();
        }
        #endregion
    }
    #endregion
}
