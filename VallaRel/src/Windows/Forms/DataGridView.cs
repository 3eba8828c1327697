/*
 * Exposes a Windows Forms DataGridView to a script host by holding one native grid and forwarding
 * every member to it. Values of plain and enum types pass through unchanged, while styles, colors,
 * geometry, cells, rows and collections are converted between the native types and the host-side
 * types of the same names on each read and write. Four implicit operators move between the
 * wrapper, the native grid and a generic ClrObject handle, and each maps null to null. Each member
 * carries a fixed DispId so late-bound callers can dispatch to it. The wrapper keeps no state of
 * its own beyond the grid reference, so several wrappers over one grid always agree.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VallaRel.Common;
using Layout = VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        /// <summary>
        /// The native grid is held for the wrapper's lifetime. Every property and conversion below
        /// reads or writes this one instance.
        /// </summary>
        private System.Windows.Forms.DataGridView _DataGridView;

        /// <summary>
        /// Adopts an existing grid rather than copying it, so changes made through the wrapper show
        /// on that grid. No null check is made here; a null grid fails only later, on first member
        /// access.
        /// </summary>
        public DataGridView(System.Windows.Forms.DataGridView dataGridView)
        {
            // Only the reference is stored. All grid state lives on the native control, so any
            // other code holding the same grid sees, and can cause, the same changes.
            _DataGridView = dataGridView;
        }
        /// <summary>
        /// Creates and owns a fresh native grid for hosts that build the control from script.
        /// </summary>
        public DataGridView()
        {
            // The new grid starts with Windows Forms defaults, such as AllowUserToAddRows and
            // AutoGenerateColumns both true, and has no parent until it is added to a form or
            // container.
            _DataGridView = new System.Windows.Forms.DataGridView();
        }

        /// <summary>
        /// Takes a general control and unwraps it to the grid type through ClrUtils.UnWrap. The
        /// control given must therefore hold a grid underneath.
        /// </summary>
        public DataGridView(Control control): this(ClrUtils.UnWrap<System.Windows.Forms.DataGridView>(control)) { }


        #region Operators
        /// <summary>
        /// Perform an implicit conversion from CLR object to R object.
        /// </summary>
        /// <param name="dataGridView">The CLR DataGridView instance.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator DataGridView(System.Windows.Forms.DataGridView dataGridView)
        {
            // Null maps to null so a missing grid stays missing on the host side. Each conversion
            // builds a new wrapper, so two conversions of the same grid give distinct wrapper
            // objects that share one native control. Reference equality between wrappers does not
            // mean the same grid.
            if (dataGridView != null)
                return new VallaRel.Windows.Forms.DataGridView(dataGridView);

            // Reached only for a null grid. The host then gets no wrapper, rather than one whose
            // every member would fail on first use.
            return null;
        }

        /// <summary>
        /// Perform an implicit conversion from R object to CLR object.
        /// </summary>
        /// <param name="dataGridView">The R DataGridView instance.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.Windows.Forms.DataGridView(DataGridView dataGridView)
        {
            // Hands back the wrapped instance itself, not a copy. Converting a grid to the wrapper
            // and back yields the original object.
            if (dataGridView != null)
                return dataGridView._DataGridView;

            // A null wrapper becomes a null grid here instead of failing on the field access.
            return null;
        }
        /// <summary>
        /// Perform an implicit conversion from CLR object to R object.
        /// </summary>
        /// <param name="rObject">The reference to an R object.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator DataGridView(ClrObject rObject)
        {
            // A null handle gives a null wrapper. Otherwise the unwrapped object is cast directly
            // to a grid. A handle to anything else throws InvalidCastException here rather than
            // yielding a null.
            if (!(rObject == null))
                return new VallaRel.Windows.Forms.DataGridView((System.Windows.Forms.DataGridView)ClrUtils.UnwrapObject(rObject));

            // Reached only when the handle itself is null.
            return null;
        }

        /// <summary>
        /// Perform an implicit conversion from R object to CLR object.
        /// </summary>
        /// <param name="dataGridView">The R DataGridView instance.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(DataGridView dataGridView)
        {
            // Exposes the native grid to the host as a generic handle, so script can pass it
            // wherever an untyped object is expected.
            if (dataGridView != null)
                return ClrUtils.AsClrObject(dataGridView._DataGridView);

            // A null wrapper gives a null handle, mirroring the other three operators.
            return null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The DispId values number the members in order from 0, and late-bound callers use these
        /// ids to dispatch. Reusing or renumbering an id changes which member an existing caller
        /// reaches, so new members should take fresh numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdjustedTopLeftHeaderBorderStyle
        {
            get
            {
                // Read-only, because the native grid only computes this style. The value is
                // converted to the wrapper's border-style type on every read.
                VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle _AdjustedTopLeftHeaderBorderStyle_ = (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)_DataGridView.AdjustedTopLeftHeaderBorderStyle;
                return _AdjustedTopLeftHeaderBorderStyle_;
            }
        }

        /// <summary>
        /// No setter is exposed, so script can read the per-side cell border settings but cannot
        /// assign a new object. CellBorderStyle, further below, is the writable choice for the
        /// common cases.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdvancedCellBorderStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle _AdvancedCellBorderStyle_ = (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)_DataGridView.AdvancedCellBorderStyle;
                return _AdvancedCellBorderStyle_;
            }
        }

        /// <summary>
        /// Column-header border settings, read-only here. ColumnHeadersBorderStyle at DispId 22 is
        /// the writable enum for the same headers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdvancedColumnHeadersBorderStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle _AdvancedColumnHeadersBorderStyle_ = (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)_DataGridView.AdvancedColumnHeadersBorderStyle;
                return _AdvancedColumnHeadersBorderStyle_;
            }
        }

        /// <summary>
        /// Row-header border settings, read-only here. RowHeadersBorderStyle at DispId 56 is the
        /// writable enum for the same headers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle AdvancedRowHeadersBorderStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle _AdvancedRowHeadersBorderStyle_ = (VallaRel.Windows.Forms.DataGridViewAdvancedBorderStyle)_DataGridView.AdvancedRowHeadersBorderStyle;
                return _AdvancedRowHeadersBorderStyle_;
            }
        }

        /// <summary>
        /// When true, the grid shows an extra empty row at the bottom for new records. RowCount
        /// counts this row, and NewRowIndex reports its index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool AllowUserToAddRows
        {
            get
            {
                // Properties of a plain value or enum type pass straight through to the native
                // grid with no conversion.
                return _DataGridView.AllowUserToAddRows;
            }
            set
            {
                _DataGridView.AllowUserToAddRows = value;
            }
        }

        /// <summary>
        /// Governs only deletion by the user with the Delete key. Rows removed from code through
        /// Rows are not blocked by this flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool AllowUserToDeleteRows
        {
            get
            {
                return _DataGridView.AllowUserToDeleteRows;
            }
            set
            {
                _DataGridView.AllowUserToDeleteRows = value;
            }
        }

        /// <summary>
        /// Dragging a header changes a column's display order, not its index. Code that addresses
        /// cells by column index keeps reaching the same columns after a user reorders them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool AllowUserToOrderColumns
        {
            get
            {
                return _DataGridView.AllowUserToOrderColumns;
            }
            set
            {
                _DataGridView.AllowUserToOrderColumns = value;
            }
        }

        /// <summary>
        /// Restricts only mouse resizing. Widths set from code or by AutoSizeColumnsMode still
        /// apply.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool AllowUserToResizeColumns
        {
            get
            {
                return _DataGridView.AllowUserToResizeColumns;
            }
            set
            {
                _DataGridView.AllowUserToResizeColumns = value;
            }
        }

        /// <summary>
        /// Like the column flag, this blocks only user resizing of row heights with the mouse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool AllowUserToResizeRows
        {
            get
            {
                return _DataGridView.AllowUserToResizeRows;
            }
            set
            {
                _DataGridView.AllowUserToResizeRows = value;
            }
        }

        /// <summary>
        /// Applies to rows with odd indexes (1, 3, 5 and so on) and overrides RowsDefaultCellStyle
        /// for those rows. Row 0 uses the plain row style, and row 1 uses this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle AlternatingRowsDefaultCellStyle
        {
            get
            {
                // Style getters and setters convert between wrapper and native styles on each
                // access. A value read here is a converted result, not a live handle stored in
                // this class.
                VallaRel.Windows.Forms.DataGridViewCellStyle _AlternatingRowsDefaultCellStyle_ = (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridView.AlternatingRowsDefaultCellStyle;
                return _AlternatingRowsDefaultCellStyle_;
            }
            set
            {
                _DataGridView.AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }

        /// <summary>
        /// Set this before DataSource. When true, binding creates one column for each bindable
        /// property of the source items. Changing it afterwards does not remove columns that were
        /// already generated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool AutoGenerateColumns
        {
            get
            {
                return _DataGridView.AutoGenerateColumns;
            }
            set
            {
                _DataGridView.AutoGenerateColumns = value;
            }
        }

        /// <summary>
        /// When true, the control grows or shrinks to fit its content, which interacts with the
        /// Dock and Anchor settings further below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool AutoSize
        {
            get
            {
                return _DataGridView.AutoSize;
            }
            set
            {
                _DataGridView.AutoSize = value;
            }
        }

        /// <summary>
        /// With Fill, columns share the client width, so changing one column's width shifts the
        /// others. Other modes size each column from the cell content they measure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Windows.Forms.DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get
            {
                return _DataGridView.AutoSizeColumnsMode;
            }
            set
            {
                _DataGridView.AutoSizeColumnsMode = value;
            }
        }

        /// <summary>
        /// Any mode other than None makes the grid recompute row heights as content changes, which
        /// costs time when there are many rows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Windows.Forms.DataGridViewAutoSizeRowsMode AutoSizeRowsMode
        {
            get
            {
                return _DataGridView.AutoSizeRowsMode;
            }
            set
            {
                _DataGridView.AutoSizeRowsMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                // Colors cross the boundary by conversion in both directions, and the native
                // control decides what a default or empty color means.
                VallaRel.Drawing.Color _BackColor_ = (VallaRel.Drawing.Color)_DataGridView.BackColor;
                return _BackColor_;
            }
            set
            {
                _DataGridView.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Paints the part of the control that no cell covers, such as the area below the last row.
        /// Cell backgrounds come from the cell styles instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Drawing.Color BackgroundColor
        {
            get
            {
                VallaRel.Drawing.Color _BackgroundColor_ = (VallaRel.Drawing.Color)_DataGridView.BackgroundColor;
                return _BackgroundColor_;
            }
            set
            {
                _DataGridView.BackgroundColor = (System.Drawing.Color)value;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            // Reads the grid's current image, which is null when none has been set, and passes it
            // through the wrapper image conversion.
            get
            {
                VallaRel.Drawing.Image _BackgroundImage_ = (VallaRel.Drawing.Image)_DataGridView.BackgroundImage;
                return _BackgroundImage_;
            }
            set
            {
                // The image is converted to the native type before assignment, so the grid holds
                // the native image and not the wrapper passed in.
                _DataGridView.BackgroundImage = (System.Drawing.Image)value;
            }
        }

        /// <summary>
        /// Decides how BackgroundImage is placed, using the ImageLayout values None, Tile, Center,
        /// Stretch and Zoom.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return _DataGridView.BackgroundImageLayout;
            }
            set
            {
                _DataGridView.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Border around the whole control. CellBorderStyle, by contrast, draws the lines between
        /// cells.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get
            {
                return _DataGridView.BorderStyle;
            }
            set
            {
                _DataGridView.BorderStyle = value;
            }
        }

        /// <summary>
        /// Enum shortcut over the per-side settings read through AdvancedCellBorderStyle. Setting
        /// it changes what that property reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Windows.Forms.DataGridViewCellBorderStyle CellBorderStyle
        {
            get
            {
                return _DataGridView.CellBorderStyle;
            }
            set
            {
                _DataGridView.CellBorderStyle = value;
            }
        }

        /// <summary>
        /// Controls whether Ctrl+C copies the selected cells and whether header text is included.
        /// Disable turns copying off.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public System.Windows.Forms.DataGridViewClipboardCopyMode ClipboardCopyMode
        {
            get
            {
                return _DataGridView.ClipboardCopyMode;
            }
            set
            {
                _DataGridView.ClipboardCopyMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public int ColumnCount
        {
            // Lowering the count removes columns from the end, and raising it adds text-box
            // columns. For example, going from 5 to 3 drops the columns at indexes 3 and 4.
            get
            {
                return _DataGridView.ColumnCount;
            }
            set
            {
                // Passed straight to the native grid, which enforces its own limits. Windows Forms
                // rejects setting the column or row count while the grid is bound to a data
                // source.
                _DataGridView.ColumnCount = value;
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public System.Windows.Forms.DataGridViewHeaderBorderStyle ColumnHeadersBorderStyle
        {
            get
            {
                return _DataGridView.ColumnHeadersBorderStyle;
            }
            set
            {
                _DataGridView.ColumnHeadersBorderStyle = value;
            }
        }

        /// <summary>
        /// Base style for column header cells. Individual column header styles override it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle ColumnHeadersDefaultCellStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewCellStyle _ColumnHeadersDefaultCellStyle_ = (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridView.ColumnHeadersDefaultCellStyle;
                return _ColumnHeadersDefaultCellStyle_;
            }
            set
            {
                _DataGridView.ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }

        /// <summary>
        /// Used as a fixed height only when ColumnHeadersHeightSizeMode is not AutoSize. In
        /// AutoSize mode the grid recomputes the height from the header content.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public int ColumnHeadersHeight
        {
            get
            {
                return _DataGridView.ColumnHeadersHeight;
            }
            set
            {
                _DataGridView.ColumnHeadersHeight = value;
            }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get
            {
                return _DataGridView.ColumnHeadersHeightSizeMode;
            }
            set
            {
                _DataGridView.ColumnHeadersHeightSizeMode = value;
            }
        }

        /// <summary>
        /// Hiding the column headers also hides the top-left header cell and removes the headers
        /// the user would click to sort or select columns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public bool ColumnHeadersVisible
        {
            get
            {
                return _DataGridView.ColumnHeadersVisible;
            }
            set
            {
                _DataGridView.ColumnHeadersVisible = value;
            }
        }

        /// <summary>
        /// The size of this collection and ColumnCount both come from the same native columns, so
        /// they always match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Windows.Forms.DataGridViewColumnCollection Columns
        {
            get
            {
                // Collections are converted on every read. Repeated reads may return different
                // wrapper objects over the same native collection.
                VallaRel.Windows.Forms.DataGridViewColumnCollection _Columns_ = (VallaRel.Windows.Forms.DataGridViewColumnCollection)_DataGridView.Columns;
                return _Columns_;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Windows.Forms.DataGridViewCell CurrentCell
        {
            get
            {
                // The current cell may be null when the grid has no current cell. The wrapper cell
                // conversion then receives null.
                VallaRel.Windows.Forms.DataGridViewCell _CurrentCell_ = (VallaRel.Windows.Forms.DataGridViewCell)_DataGridView.CurrentCell;
                return _CurrentCell_;
            }
            // On the native grid, setting a cell makes it current and scrolls it into view.
            // Setting a cell in a hidden row or column throws, and setting null clears the current
            // cell, which first ends any running edit.
            set
            {
                _DataGridView.CurrentCell = (System.Windows.Forms.DataGridViewCell)value;
            }
        }

        /// <summary>
        /// X is the column index and Y the row index, and both are -1 when there is no current
        /// cell. A current cell at column 2, row 5 reads as (2, 5). The property is read-only, so
        /// move the current cell through CurrentCell.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Drawing.Point CurrentCellAddress
        {
            get
            {
                VallaRel.Drawing.Point _CurrentCellAddress_ = (VallaRel.Drawing.Point)_DataGridView.CurrentCellAddress;
                return _CurrentCellAddress_;
            }
        }

        /// <summary>
        /// The row holding CurrentCell, or null when there is none. It is read-only because it
        /// follows CurrentCell.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Windows.Forms.DataGridViewRow CurrentRow
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewRow _CurrentRow_ = (VallaRel.Windows.Forms.DataGridViewRow)_DataGridView.CurrentRow;
                return _CurrentRow_;
            }
        }

        /// <summary>
        /// Picks one list inside DataSource, such as a table name when the source holds several
        /// tables. Leave it empty when the source is itself a list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public string DataMember
        {
            get
            {
                return _DataGridView.DataMember;
            }
            set
            {
                _DataGridView.DataMember = value;
            }
        }
        
        /// <summary>
        /// With AutoGenerateColumns true, binding a new source regenerates the generated columns.
        /// While any source is bound, setting ColumnCount, RowCount or adding rows directly is
        /// refused.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object DataSource
        {
            get
            {
                // Returns the native data source as is. Use DataSource_ when the host needs a
                // generic handle instead of the raw object.
                return _DataGridView.DataSource;
            }
            set
            {
                // Unwraps first, so either a host handle or an ordinary object can be bound. The
                // grid always receives the underlying object.
                _DataGridView.DataSource = ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject DataSource_
        {
            get
            {
                // Same binding as DataSource, but the read side is wrapped as a host handle. Both
                // setters store to the same native property, so setting one also changes what the
                // other returns.
                return ClrUtils.AsClrObject(_DataGridView.DataSource);
            }
            set
            {
                // Stores to exactly the same native property as the DataSource setter, so
                // whichever of the two setters runs last decides the binding.
                _DataGridView.DataSource = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Lowest layer of the grid's styles. Column, row and cell styles override its values, so a
        /// color set here shows only where nothing more specific sets one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle DefaultCellStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewCellStyle _DefaultCellStyle_ = (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridView.DefaultCellStyle;
                return _DefaultCellStyle_;
            }
            set
            {
                _DataGridView.DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }

        /// <summary>
        /// Read-only area used to lay out the grid's content, given in client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                VallaRel.Drawing.Rectangle _DisplayRectangle_ = (VallaRel.Drawing.Rectangle)_DataGridView.DisplayRectangle;
                return _DisplayRectangle_;
            }
        }

        /// <summary>
        /// EditOnEnter starts editing as soon as a cell becomes current, while EditProgrammatically
        /// starts an edit only when code asks. EditingControl is non-null only during an edit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public System.Windows.Forms.DataGridViewEditMode EditMode
        {
            get
            {
                return _DataGridView.EditMode;
            }
            set
            {
                _DataGridView.EditMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Windows.Forms.Control EditingControl
        {
            get
            {
                // The editing control exists only while a cell is being edited; outside that it
                // may be null.
                VallaRel.Windows.Forms.Control _EditingControl_ = (VallaRel.Windows.Forms.Control)_DataGridView.EditingControl;
                return _EditingControl_;
            }
        }

        /// <summary>
        /// Read-only. The editing control is placed inside this panel while a cell is being edited.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Windows.Forms.Panel EditingPanel
        {
            get
            {
                VallaRel.Windows.Forms.Panel _EditingPanel_ = (VallaRel.Windows.Forms.Panel)_DataGridView.EditingPanel;
                return _EditingPanel_;
            }
        }

        /// <summary>
        /// When true, visual styles can override the colors in ColumnHeadersDefaultCellStyle and
        /// RowHeadersDefaultCellStyle. Set it to false for custom header colors to show.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool EnableHeadersVisualStyles
        {
            get
            {
                return _DataGridView.EnableHeadersVisualStyles;
            }
            set
            {
                _DataGridView.EnableHeadersVisualStyles = value;
            }
        }

        /// <summary>
        /// Setting it scrolls so the given cell is the first one shown. The cell must lie in a
        /// visible row and column.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Windows.Forms.DataGridViewCell FirstDisplayedCell
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewCell _FirstDisplayedCell_ = (VallaRel.Windows.Forms.DataGridViewCell)_DataGridView.FirstDisplayedCell;
                return _FirstDisplayedCell_;
            }
            set
            {
                _DataGridView.FirstDisplayedCell = (System.Windows.Forms.DataGridViewCell)value;
            }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public int FirstDisplayedScrollingColumnHiddenWidth
        {
            get
            {
                // Read-only, because the grid derives this width from the current horizontal
                // scroll position.
                return _DataGridView.FirstDisplayedScrollingColumnHiddenWidth;
            }
        }

        /// <summary>
        /// Frozen columns stay in place while the rest scroll, so this index refers only to columns
        /// that scroll.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int FirstDisplayedScrollingColumnIndex
        {
            get
            {
                return _DataGridView.FirstDisplayedScrollingColumnIndex;
            }
            set
            {
                // Scroll indices pass straight through, and the native grid checks their range.
                _DataGridView.FirstDisplayedScrollingColumnIndex = value;
            }
        }

        /// <summary>
        /// Assigning this is how script scrolls vertically: the given row becomes the first
        /// scrolling row shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int FirstDisplayedScrollingRowIndex
        {
            get
            {
                return _DataGridView.FirstDisplayedScrollingRowIndex;
            }
            set
            {
                _DataGridView.FirstDisplayedScrollingRowIndex = value;
            }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                VallaRel.Drawing.Color _ForeColor_ = (VallaRel.Drawing.Color)_DataGridView.ForeColor;
                return _ForeColor_;
            }
            set
            {
                _DataGridView.ForeColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// The font read here comes from the native font the control holds. Assigning a font
        /// replaces it, and child controls without a font of their own then follow the new one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                VallaRel.Drawing.Font _Font_ = (VallaRel.Drawing.Font)_DataGridView.Font;
                return _Font_;
            }
            set
            {
                _DataGridView.Font = (System.Drawing.Font)value;
            }
        }

        /// <summary>
        /// Color of the lines between cells, which are drawn according to CellBorderStyle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Drawing.Color GridColor
        {
            get
            {
                VallaRel.Drawing.Color _GridColor_ = (VallaRel.Drawing.Color)_DataGridView.GridColor;
                return _GridColor_;
            }
            set
            {
                _DataGridView.GridColor = (System.Drawing.Color)value;
            }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public int HorizontalScrollingOffset
        {
            // 0 means scrolled fully left. With no frozen columns and every column 100 pixels
            // wide, an offset of 150 hides the first column and 50 pixels of the second, so
            // FirstDisplayedScrollingColumnIndex reads 1 and
            // FirstDisplayedScrollingColumnHiddenWidth reads 50.
            get
            {
                return _DataGridView.HorizontalScrollingOffset;
            }
            set
            {
                // The offset is in pixels and is validated by the native grid.
                _DataGridView.HorizontalScrollingOffset = value;
            }
        }

        /// <summary>
        /// True while the current cell has a change that has not been committed yet, which is still
        /// held by the editing control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool IsCurrentCellDirty
        {
            get
            {
                return _DataGridView.IsCurrentCellDirty;
            }
        }

        /// <summary>
        /// True only while an editing control is active for the current cell. It is read-only,
        /// since edits are started and ended by the native grid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool IsCurrentCellInEditMode
        {
            get
            {
                return _DataGridView.IsCurrentCellInEditMode;
            }
        }

        /// <summary>
        /// True when the current row has uncommitted changes. This can stay true after a cell edit
        /// ends, until the user leaves the row.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool IsCurrentRowDirty
        {
            get
            {
                return _DataGridView.IsCurrentRowDirty;
            }
        }

        /// <summary>
        /// With false, at most one cell, row or column is selected at a time, so the selected
        /// collections hold one entry or none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool MultiSelect
        {
            get
            {
                return _DataGridView.MultiSelect;
            }
            set
            {
                _DataGridView.MultiSelect = value;
            }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public int NewRowIndex
        {
            get
            {
                // The native grid reports -1 when there is no row for new records, for example
                // when adding rows is not allowed.
                return _DataGridView.NewRowIndex;
            }
        }

        /// <summary>
        /// Space inside the control's edges. Margin, further below, is the space outside them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Windows.Forms.Padding Padding
        {
            get
            {
                VallaRel.Windows.Forms.Padding _Padding_ = (VallaRel.Windows.Forms.Padding)_DataGridView.Padding;
                return _Padding_;
            }
            set
            {
                _DataGridView.Padding = (System.Windows.Forms.Padding)value;
            }
        }
        
        /// <summary>
        /// Applies to the whole grid. When true, users cannot edit whatever the column and cell
        /// ReadOnly settings are, while code can still set cell values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool ReadOnly
        {
            get
            {
                return _DataGridView.ReadOnly;
            }
            set
            {
                _DataGridView.ReadOnly = value;
            }
        }

        /// <summary>
        /// Counts the row for new records as well. With two data rows and AllowUserToAddRows true,
        /// this reads 3 and NewRowIndex reads 2. With that flag set, the count cannot be set below
        /// 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public int RowCount
        {
            get
            {
                return _DataGridView.RowCount;
            }
            set
            {
                // Setting the row count has the same restriction as the column count: it is
                // refused while a data source is bound.
                _DataGridView.RowCount = value;
            }
        }

        [System.Runtime.InteropServices.DispId(56)]
        public System.Windows.Forms.DataGridViewHeaderBorderStyle RowHeadersBorderStyle
        {
            get
            {
                return _DataGridView.RowHeadersBorderStyle;
            }
            set
            {
                _DataGridView.RowHeadersBorderStyle = value;
            }
        }

        /// <summary>
        /// Base style for row header cells, subject to EnableHeadersVisualStyles like the column
        /// header style.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle RowHeadersDefaultCellStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewCellStyle _RowHeadersDefaultCellStyle_ = (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridView.RowHeadersDefaultCellStyle;
                return _RowHeadersDefaultCellStyle_;
            }
            set
            {
                _DataGridView.RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }

        /// <summary>
        /// Hiding the row headers also hides the editing icon and the row error icons, which are
        /// drawn in those headers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public bool RowHeadersVisible
        {
            get
            {
                return _DataGridView.RowHeadersVisible;
            }
            set
            {
                _DataGridView.RowHeadersVisible = value;
            }
        }

        /// <summary>
        /// The width is fixed only while RowHeadersWidthSizeMode is not one of the auto-size modes.
        /// Those modes recompute it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public int RowHeadersWidth
        {
            get
            {
                return _DataGridView.RowHeadersWidth;
            }
            set
            {
                _DataGridView.RowHeadersWidth = value;
            }
        }

        [System.Runtime.InteropServices.DispId(60)]
        public System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode RowHeadersWidthSizeMode
        {
            get
            {
                return _DataGridView.RowHeadersWidthSizeMode;
            }
            set
            {
                _DataGridView.RowHeadersWidthSizeMode = value;
            }
        }

        /// <summary>
        /// New rows added through the native collection are built from RowTemplate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Windows.Forms.DataGridViewRowCollection Rows
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewRowCollection _Rows_ = (VallaRel.Windows.Forms.DataGridViewRowCollection)_DataGridView.Rows;
                return _Rows_;
            }
        }

        /// <summary>
        /// Applies to every row, above DefaultCellStyle. On odd-indexed rows,
        /// AlternatingRowsDefaultCellStyle overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.Windows.Forms.DataGridViewCellStyle RowsDefaultCellStyle
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewCellStyle _RowsDefaultCellStyle_ = (VallaRel.Windows.Forms.DataGridViewCellStyle)_DataGridView.RowsDefaultCellStyle;
                return _RowsDefaultCellStyle_;
            }
            set
            {
                _DataGridView.RowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
            }
        }

        /// <summary>
        /// A change to the template affects only rows created afterwards. Existing rows keep their
        /// own settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public VallaRel.Windows.Forms.DataGridViewRow RowTemplate
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewRow _RowTemplate_ = (VallaRel.Windows.Forms.DataGridViewRow)_DataGridView.RowTemplate;
                return _RowTemplate_;
            }
            set
            {
                _DataGridView.RowTemplate = (System.Windows.Forms.DataGridViewRow)value;
            }
        }

        /// <summary>
        /// Limits which scroll bars may appear. A permitted bar shows only when the content exceeds
        /// the client area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public System.Windows.Forms.ScrollBars ScrollBars
        {
            get
            {
                return _DataGridView.ScrollBars;
            }
            set
            {
                _DataGridView.ScrollBars = value;
            }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.Windows.Forms.DataGridViewSelectedCellCollection SelectedCells
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewSelectedCellCollection _SelectedCells_ = (VallaRel.Windows.Forms.DataGridViewSelectedCellCollection)_DataGridView.SelectedCells;
                return _SelectedCells_;
            }
        }

        /// <summary>
        /// Filled only when SelectionMode is FullColumnSelect or ColumnHeaderSelect. In other modes
        /// it is empty even when every cell of a column is selected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.Windows.Forms.DataGridViewSelectedColumnCollection SelectedColumns
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewSelectedColumnCollection _SelectedColumns_ = (VallaRel.Windows.Forms.DataGridViewSelectedColumnCollection)_DataGridView.SelectedColumns;
                return _SelectedColumns_;
            }
        }

        /// <summary>
        /// Filled only when SelectionMode is FullRowSelect or RowHeaderSelect. In cell-select mode
        /// it stays empty even when every cell of a row is selected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Windows.Forms.DataGridViewSelectedRowCollection SelectedRows
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewSelectedRowCollection _SelectedRows_ = (VallaRel.Windows.Forms.DataGridViewSelectedRowCollection)_DataGridView.SelectedRows;
                return _SelectedRows_;
            }
        }

        /// <summary>
        /// The native grid refuses a column-select mode while any column has its SortMode set to
        /// Automatic.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public System.Windows.Forms.DataGridViewSelectionMode SelectionMode
        {
            get
            {
                return _DataGridView.SelectionMode;
            }
            set
            {
                _DataGridView.SelectionMode = value;
            }
        }

        /// <summary>
        /// Draws the error icon in cells whose ErrorText is set. With false, the text stays on the
        /// cell but no icon is drawn.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public bool ShowCellErrors
        {
            get
            {
                return _DataGridView.ShowCellErrors;
            }
            set
            {
                _DataGridView.ShowCellErrors = value;
            }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public bool ShowCellToolTips
        {
            get
            {
                return _DataGridView.ShowCellToolTips;
            }
            set
            {
                _DataGridView.ShowCellToolTips = value;
            }
        }

        /// <summary>
        /// Draws the pencil glyph in the header of the row being edited, so it shows only when
        /// RowHeadersVisible is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool ShowEditingIcon
        {
            get
            {
                return _DataGridView.ShowEditingIcon;
            }
            set
            {
                _DataGridView.ShowEditingIcon = value;
            }
        }

        /// <summary>
        /// Draws the error icon in the header of rows whose ErrorText is set, which also depends on
        /// the row headers being visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public bool ShowRowErrors
        {
            get
            {
                return _DataGridView.ShowRowErrors;
            }
            set
            {
                _DataGridView.ShowRowErrors = value;
            }
        }

        /// <summary>
        /// Null while the grid is unsorted, and SortOrder then reads None. Both are read-only,
        /// since sorting starts from a header click or the native grid's Sort method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Windows.Forms.DataGridViewColumn SortedColumn
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewColumn _SortedColumn_ = (VallaRel.Windows.Forms.DataGridViewColumn)_DataGridView.SortedColumn;
                return _SortedColumn_;
            }
        }

        [System.Runtime.InteropServices.DispId(74)]
        public System.Windows.Forms.SortOrder SortOrder
        {
            get
            {
                return _DataGridView.SortOrder;
            }
        }

        /// <summary>
        /// When true, Tab leaves the grid for the next control. When false, Tab moves between cells
        /// and Ctrl+Tab leaves the grid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public bool StandardTab
        {
            get
            {
                return _DataGridView.StandardTab;
            }
            set
            {
                _DataGridView.StandardTab = value;
            }
        }

        [System.Runtime.InteropServices.DispId(76)]
        public string Text
        {
            get
            {
                return _DataGridView.Text;
            }
            set
            {
                _DataGridView.Text = value;
            }
        }

        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Windows.Forms.DataGridViewCell this[int columnIndex, int rowIndex]
        {
            get
            {
                // Column index first, then row index, matching the native indexer's order. A swap
                // silently addresses a different cell or throws when out of range.
                VallaRel.Windows.Forms.DataGridViewCell dataGridViewCell = (VallaRel.Windows.Forms.DataGridViewCell)_DataGridView[columnIndex, rowIndex];
                return dataGridViewCell;
            }
            // Assigning replaces the cell object at that position, not just its value. To change a
            // value, set it on the cell returned by the getter instead.
            set
            {
                _DataGridView[columnIndex, rowIndex] = (System.Windows.Forms.DataGridViewCell)value;
            }
        }

        /// <summary>
        /// Names are matched against each column's Name, not its header text, so renaming a column
        /// breaks lookups that use the old name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Windows.Forms.DataGridViewCell this[string columnName, int rowIndex]
        {
            get
            {
                // The column is found by name, with the row given as an index.
                VallaRel.Windows.Forms.DataGridViewCell dataGridViewCell = (VallaRel.Windows.Forms.DataGridViewCell)_DataGridView[columnName, rowIndex];
                return dataGridViewCell;
            }
            set
            {
                _DataGridView[columnName, rowIndex] = (System.Windows.Forms.DataGridViewCell)value;
            }
        }

        /// <summary>
        /// The cell in the corner where the row and column headers meet. Assigning replaces the
        /// whole cell object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Windows.Forms.DataGridViewHeaderCell TopLeftHeaderCell
        {
            get
            {
                VallaRel.Windows.Forms.DataGridViewHeaderCell _TopLeftHeaderCell_ = (VallaRel.Windows.Forms.DataGridViewHeaderCell)_DataGridView.TopLeftHeaderCell;
                return _TopLeftHeaderCell_;
            }
            set
            {
                _DataGridView.TopLeftHeaderCell = (System.Windows.Forms.DataGridViewHeaderCell)value;
            }
        }

        /// <summary>
        /// Reports the cursor last set through Cursor, because the grid switches the displayed
        /// cursor itself while the user resizes columns or rows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.Windows.Forms.Cursor UserSetCursor
        {
            get
            {
                VallaRel.Windows.Forms.Cursor _UserSetCursor_ = (VallaRel.Windows.Forms.Cursor)_DataGridView.UserSetCursor;
                return _UserSetCursor_;
            }
        }

        [System.Runtime.InteropServices.DispId(81)]
        public int VerticalScrollingOffset
        {
            get
            {
                // Read-only here. The vertical position is changed through
                // FirstDisplayedScrollingRowIndex instead.
                return _DataGridView.VerticalScrollingOffset;
            }
        }

        /// <summary>
        /// When true, cell values are requested through the grid's value-needed events rather than
        /// stored in the cells. A handler must be attached on the native grid for cells to show
        /// data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool VirtualMode
        {
            get
            {
                return _DataGridView.VirtualMode;
            }
            set
            {
                _DataGridView.VirtualMode = value;
            }
        }

        // Control Properties

        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
        {
            get
            {
                // Members from here on come from the general control base, and they keep numbering
                // where the grid-specific ids ended.
                VallaRel.Windows.Forms.AccessibleObject _AccessibilityObject_ = (VallaRel.Windows.Forms.AccessibleObject)_DataGridView.AccessibilityObject;
                return _AccessibilityObject_;
            }
        }

        /// <summary>
        /// The accessible strings below are stored on the control and exposed to assistive tools
        /// through AccessibilityObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public string AccessibleDefaultActionDescription
        {
            get
            {
                return _DataGridView.AccessibleDefaultActionDescription;
            }
            set
            {
                _DataGridView.AccessibleDefaultActionDescription = value;
            }
        }

        [System.Runtime.InteropServices.DispId(85)]
        public string AccessibleDescription
        {
            get
            {
                return _DataGridView.AccessibleDescription;
            }
            set
            {
                _DataGridView.AccessibleDescription = value;
            }
        }

        [System.Runtime.InteropServices.DispId(86)]
        public string AccessibleName
        {
            get
            {
                return _DataGridView.AccessibleName;
            }
            set
            {
                _DataGridView.AccessibleName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(87)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get
            {
                return _DataGridView.AccessibleRole;
            }
            set
            {
                _DataGridView.AccessibleRole = value;
            }
        }

        /// <summary>
        /// Only enables drop events on the native control. Handling the dropped data still needs
        /// drag-and-drop handlers there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public bool AllowDrop
        {
            get
            {
                return _DataGridView.AllowDrop;
            }
            set
            {
                _DataGridView.AllowDrop = value;
            }
        }

        /// <summary>
        /// Anchor and Dock reset each other: setting one returns the other to its default, so the
        /// last assignment decides the layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get
            {
                return _DataGridView.Anchor;
            }
            set
            {
                _DataGridView.Anchor = value;
            }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get
            {
                VallaRel.Drawing.Point _AutoScrollOffset_ = (VallaRel.Drawing.Point)_DataGridView.AutoScrollOffset;
                return _AutoScrollOffset_;
            }
            set
            {
                // Point, size and rectangle values are copied by conversion, so changing a
                // returned value does not move or resize the control until it is assigned back.
                _DataGridView.AutoScrollOffset = (System.Drawing.Point)(value);
            }
        }

        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                // Read-only, because the layout engine is supplied by the control.
                VallaRel.Windows.Forms.Layout.LayoutEngine _LayoutEngine_ = (VallaRel.Windows.Forms.Layout.LayoutEngine)_DataGridView.LayoutEngine;
                return _LayoutEngine_;
            }
        }

        [System.Runtime.InteropServices.DispId(92)]
        public VallaRel.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                VallaRel.Windows.Forms.BindingContext _BindingContext_ = (VallaRel.Windows.Forms.BindingContext)_DataGridView.BindingContext;
                return _BindingContext_;
            }
            set
            {
                // Assigning a binding context affects how the data source above is resolved into
                // rows.
                _DataGridView.BindingContext = (System.Windows.Forms.BindingContext)(value);
            }
        }

        /// <summary>
        /// Computed as Top plus Height, so a grid at Top 10 with Height 200 reports 210. There is
        /// no setter; move the grid through Location or Bounds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public int Bottom
        {
            get
            {
                return _DataGridView.Bottom;
            }
        }

        /// <summary>
        /// Location and size together, relative to the parent. Setting it moves and resizes the
        /// control in one assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                VallaRel.Drawing.Rectangle _Bounds_ = (VallaRel.Drawing.Rectangle)_DataGridView.Bounds;
                return _Bounds_;
            }
            set
            {
                _DataGridView.Bounds = (System.Drawing.Rectangle)(value);
            }
        }

        /// <summary>
        /// True only when the control has a handle and it and all its parents are visible and
        /// enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public bool CanFocus
        {
            get
            {
                return _DataGridView.CanFocus;
            }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public bool CanSelect
        {
            get
            {
                return _DataGridView.CanSelect;
            }
        }

        /// <summary>
        /// True while the control holds mouse capture and so receives mouse input even outside its
        /// bounds. Setting false releases it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public bool Capture
        {
            get
            {
                return _DataGridView.Capture;
            }
            set
            {
                _DataGridView.Capture = value;
            }
        }

        /// <summary>
        /// When false, moving focus into the grid skips validation of the control that is being
        /// left.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public bool CausesValidation
        {
            get
            {
                return _DataGridView.CausesValidation;
            }
            set
            {
                _DataGridView.CausesValidation = value;
            }
        }

        /// <summary>
        /// Always starts at (0, 0) and has the size of ClientSize. For example, a 300 by 200 grid
        /// with a one-pixel border on each side gives (0, 0, 298, 198).
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            get
            {
                VallaRel.Drawing.Rectangle _ClientRectangle_ = (VallaRel.Drawing.Rectangle)_DataGridView.ClientRectangle;
                return _ClientRectangle_;
            }
        }

        /// <summary>
        /// Setting it resizes the whole control so that the inner area matches, so Width and Height
        /// end up larger by the border size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public VallaRel.Drawing.Size ClientSize
        {
            get
            {
                VallaRel.Drawing.Size _ClientSize_ = (VallaRel.Drawing.Size)_DataGridView.ClientSize;
                return _ClientSize_;
            }
            set
            {
                _DataGridView.ClientSize = (System.Drawing.Size)(value);
            }
        }

        /// <summary>
        /// Taken from the assembly that defines the native control's type, not from the script or
        /// from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public string CompanyName
        {
            get
            {
                return _DataGridView.CompanyName;
            }
        }

        /// <summary>
        /// True when the grid or any of its children, such as an active editing control, has focus.
        /// Focused covers the grid alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public bool ContainsFocus
        {
            get
            {
                return _DataGridView.ContainsFocus;
            }
        }

        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.Windows.Forms.ContextMenu ContextMenu
        {
            get
            {
                VallaRel.Windows.Forms.ContextMenu _ContextMenu_ = (VallaRel.Windows.Forms.ContextMenu)_DataGridView.ContextMenu;
                return _ContextMenu_;
            }
            set
            {
                // Both menu kinds are forwarded. The native control keeps track of which one it
                // shows.
                _DataGridView.ContextMenu = (System.Windows.Forms.ContextMenu)(value);
            }
        }

        [System.Runtime.InteropServices.DispId(104)]
        public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get
            {
                VallaRel.Windows.Forms.ContextMenuStrip _ContextMenuStrip_ = (VallaRel.Windows.Forms.ContextMenuStrip)_DataGridView.ContextMenuStrip;
                return _ContextMenuStrip_;
            }
            set
            {
                _DataGridView.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)(value);
            }
        }

        /// <summary>
        /// The grid's own parts, such as the editing panel and scroll bars, are among its children,
        /// so HasChildren can be true even when script has added nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public VallaRel.Windows.Forms.Control_ControlCollection Controls
        {
            get
            {
                VallaRel.Windows.Forms.Control_ControlCollection _Controls_ = (VallaRel.Windows.Forms.Control_ControlCollection)_DataGridView.Controls;
                return _Controls_;
            }
        }

        /// <summary>
        /// True once the control and its window exist. It is false before the handle is made and
        /// after disposal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public bool Created
        {
            get
            {
                return _DataGridView.Created;
            }
        }

        [System.Runtime.InteropServices.DispId(107)]
        public VallaRel.Windows.Forms.Cursor Cursor
        {
            get
            {
                VallaRel.Windows.Forms.Cursor _Cursor_ = (VallaRel.Windows.Forms.Cursor)_DataGridView.Cursor;
                return _Cursor_;
            }
            set
            {
                // Cursor conversion works in both directions. UserSetCursor, by contrast, is
                // read-only.
                _DataGridView.Cursor = (System.Windows.Forms.Cursor)value;
            }
        }

        /// <summary>
        /// Binds single control properties, such as Text, to data. This is separate from the row
        /// binding driven by DataSource and DataMember.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get
            {
                VallaRel.Windows.Forms.ControlBindingsCollection _DataBindings_ = (VallaRel.Windows.Forms.ControlBindingsCollection)_DataGridView.DataBindings;
                return _DataBindings_;
            }
        }

        /// <summary>
        /// Once true, reading Handle throws ObjectDisposedException and the other members act on a
        /// dead control. Check it before using a grid that was adopted from elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public bool IsDisposed
        {
            get
            {
                return _DataGridView.IsDisposed;
            }
        }

        /// <summary>
        /// True only while the native dispose call is running. IsDisposed turns true once it
        /// completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public bool Disposing
        {
            get
            {
                return _DataGridView.Disposing;
            }
        }

        [System.Runtime.InteropServices.DispId(111)]
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return _DataGridView.Dock;
            }
            set
            {
                _DataGridView.Dock = value;
            }
        }

        /// <summary>
        /// Reads false when a parent is disabled, even after true was assigned here, because the
        /// native control also checks its parents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public bool Enabled
        {
            get
            {
                return _DataGridView.Enabled;
            }
            set
            {
                _DataGridView.Enabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public bool Focused
        {
            get
            {
                return _DataGridView.Focused;
            }
        }

        [System.Runtime.InteropServices.DispId(114)]
        public IntPtr Handle
        {
            get
            {
                // Reading the native Handle forces the window handle to be created if it does not
                // exist yet. Merely querying it can therefore create the window; check
                // IsHandleCreated first to avoid that.
                IntPtr _Handle_ = (IntPtr)_DataGridView.Handle;
                return _Handle_;
            }
        }

        [System.Runtime.InteropServices.DispId(115)]
        public bool HasChildren
        {
            get
            {
                return _DataGridView.HasChildren;
            }
        }

        /// <summary>
        /// Assigning keeps Top the same, so Bottom moves by the same amount. MinimumSize and
        /// MaximumSize clamp the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public int Height
        {
            get
            {
                return _DataGridView.Height;
            }
            set
            {
                _DataGridView.Height = value;
            }
        }

        [System.Runtime.InteropServices.DispId(117)]
        public bool IsHandleCreated
        {
            get
            {
                return _DataGridView.IsHandleCreated;
            }
        }

        [System.Runtime.InteropServices.DispId(118)]
        public bool InvokeRequired
        {
            get
            {
                // This is the one member meant to be read from another thread. The others touch
                // the control and belong on the thread that created it.
                return _DataGridView.InvokeRequired;
            }
        }

        [System.Runtime.InteropServices.DispId(119)]
        public bool IsAccessible
        {
            get
            {
                return _DataGridView.IsAccessible;
            }
            set
            {
                _DataGridView.IsAccessible = value;
            }
        }

        /// <summary>
        /// True when the window uses right-to-left layout, so child positions are measured from the
        /// right edge.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public bool IsMirrored
        {
            get
            {
                return _DataGridView.IsMirrored;
            }
        }

        /// <summary>
        /// Equal to Location.X. Setting it keeps the top edge and the size unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public int Left
        {
            get
            {
                return _DataGridView.Left;
            }
            set
            {
                _DataGridView.Left = value;
            }
        }

        [System.Runtime.InteropServices.DispId(122)]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                VallaRel.Drawing.Point _Location_ = (VallaRel.Drawing.Point)_DataGridView.Location;
                return _Location_;
            }
            set
            {
                // Moving through Location, Left or Bounds all update the same native position.
                _DataGridView.Location = (System.Drawing.Point)(value);
            }
        }

        /// <summary>
        /// Used by layout containers such as flow and table panels to keep space between the grid
        /// and its neighbours. The control draws nothing in it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public VallaRel.Windows.Forms.Padding Margin
        {
            get
            {
                VallaRel.Windows.Forms.Padding _Margin_ = (VallaRel.Windows.Forms.Padding)_DataGridView.Margin;
                return _Margin_;
            }
            set
            {
                _DataGridView.Margin = (System.Windows.Forms.Padding)(value);
            }
        }

        [System.Runtime.InteropServices.DispId(124)]
        public VallaRel.Drawing.Size MaximumSize
        {
            // A zero in either dimension means there is no limit in that direction, so (400, 0)
            // caps the width at 400 and leaves the height unlimited.
            get
            {
                VallaRel.Drawing.Size _MaximumSize_ = (VallaRel.Drawing.Size)_DataGridView.MaximumSize;
                return _MaximumSize_;
            }
            set
            {
                // Size limits go to the native control, which clamps later resizes to them.
                _DataGridView.MaximumSize = (System.Drawing.Size)(value);
            }
        }

        /// <summary>
        /// Setting a minimum larger than the current size grows the control to meet it at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get
            {
                VallaRel.Drawing.Size _MinimumSize_ = (VallaRel.Drawing.Size)_DataGridView.MinimumSize;
                return _MinimumSize_;
            }
            set
            {
                _DataGridView.MinimumSize = (System.Drawing.Size)(value);
            }
        }

        [System.Runtime.InteropServices.DispId(126)]
        public string Name
        {
            get
            {
                return _DataGridView.Name;
            }
            set
            {
                // The name is stored on the native control, so lookups done by name on its parent
                // see this value.
                _DataGridView.Name = value;
            }
        }
        #endregion
    }
}
