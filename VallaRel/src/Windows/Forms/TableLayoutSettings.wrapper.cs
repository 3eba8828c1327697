/*
 * Wraps a System.Windows.Forms.TableLayoutSettings behind VallaRel types: the grid size, the
 * growth rule, the row and column style lists, and where each control sits in a table layout. A
 * private field holds the System settings object, and every member forwards to it. Per-control
 * getters and setters come in pairs, one taking object and one taking ClrObject. Both run the
 * argument through ClrUtils.UnwrapObject before the System call, so callers can pass either kind.
 * Implicit operators convert among the wrapper, the System type and ClrObject, mapping null to
 * null.
 */
#pragma warning disable 1591

namespace VallaRel.Windows.Forms {
    
    
    /// <summary>
    /// Collects the characteristics associated with table layouts.
    /// </summary>
    public  class TableLayoutSettings : VallaRel.IClrObject {
        
        /// <summary>
        /// Assigned only in a constructor; members read it without a null check.
        /// </summary>
        private System.Windows.Forms.TableLayoutSettings _TableLayoutSettings;
        
        // Constructor
        public TableLayoutSettings(System.Windows.Forms.TableLayoutSettings tableLayoutSettings) {
            _TableLayoutSettings = tableLayoutSettings;
        }
        
        /// <summary>
        /// Unwraps a LayoutSettings base wrapper and passes the result, typed as
        /// TableLayoutSettings, to the first constructor.
        /// </summary>
        public TableLayoutSettings(VallaRel.Windows.Forms.LayoutSettings layoutsettings) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TableLayoutSettings>(layoutsettings)) {
        }
        
        public static implicit operator VallaRel.Windows.Forms.TableLayoutSettings(System.Windows.Forms.TableLayoutSettings tableLayoutSettings) {
            if ((tableLayoutSettings != null)) {
                // A new wrapper is created on every conversion, so compare wrappers with Equals.
                return new TableLayoutSettings(tableLayoutSettings);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Windows.Forms.TableLayoutSettings(VallaRel.Windows.Forms.TableLayoutSettings tableLayoutSettings) {
            if ((tableLayoutSettings != null)) {
                return tableLayoutSettings._TableLayoutSettings;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator VallaRel.Windows.Forms.TableLayoutSettings(ClrObject rObject) {
            if ((rObject != null)) {
                // Throws InvalidCastException if the unwrapped object is not a
                // TableLayoutSettings.
                return new TableLayoutSettings(((System.Windows.Forms.TableLayoutSettings)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.Windows.Forms.TableLayoutSettings tableLayoutSettings) {
            if ((tableLayoutSettings != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(tableLayoutSettings._TableLayoutSettings);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the layout engine that positions controls in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
            get {
                // Read-only; the cast converts the System engine to the VallaRel LayoutEngine
                // type.
                return ((VallaRel.Windows.Forms.Layout.LayoutEngine)(_TableLayoutSettings.LayoutEngine));
            }
        }
        
        /// <summary>
        /// Gets or sets the number of columns in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int ColumnCount {
            get {
                return _TableLayoutSettings.ColumnCount;
            }
            set {
                // Negative values throw ArgumentOutOfRangeException. Changing the count does not
                // add or remove entries in ColumnStyles.
                _TableLayoutSettings.ColumnCount = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the number of rows in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int RowCount {
            get {
                return _TableLayoutSettings.RowCount;
            }
            set {
                // Negative values throw ArgumentOutOfRangeException. Changing the count leaves
                // RowStyles as it is, so a panel can have more rows than styles or more styles
                // than rows.
                _TableLayoutSettings.RowCount = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of styles for rows of the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Windows.Forms.TableLayoutRowStyleCollection RowStyles {
            get {
                // Each read converts the System collection through the row style wrapper's
                // implicit operator, which allocates a new wrapper, so successive reads give
                // different wrapper references.
                return ((VallaRel.Windows.Forms.TableLayoutRowStyleCollection)(_TableLayoutSettings.RowStyles));
            }
        }
        
        /// <summary>
        /// Gets the collection of styles for column of the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Windows.Forms.TableLayoutColumnStyleCollection ColumnStyles {
            get {
                return ((VallaRel.Windows.Forms.TableLayoutColumnStyleCollection)(_TableLayoutSettings.ColumnStyles));
            }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates how the <see cref="T:System.Windows.Forms.TableLayoutPanel" /> grows when its cell space is filled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Windows.Forms.TableLayoutPanelGrowStyle GrowStyle {
            get {
                // Exposed as the System enum directly, with no VallaRel wrapper, so callers pass
                // System.Windows.Forms.TableLayoutPanelGrowStyle values.
                return _TableLayoutSettings.GrowStyle;
            }
            set {
                _TableLayoutSettings.GrowStyle = value;
            }
        }
        
        /// <summary>
        /// Sets the row position of the specified control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void SetRow(object control, int row) {
            // A row of -1 means no fixed row and lets the panel place the control; values below -1
            // throw ArgumentOutOfRangeException.
            _TableLayoutSettings.SetRow(VallaRel.Common.ClrUtils.UnwrapObject(control), row);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void SetRow(ClrObject control, int row) {
            // Chosen over the object overload when the argument's static type is ClrObject; the
            // body is the same.
            _TableLayoutSettings.SetRow(VallaRel.Common.ClrUtils.UnwrapObject(control), row);
        }
        
        /// <summary>
        /// Sets the column value for the specified control in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void SetColumn(object control, int column) {
            // As with SetRow, -1 clears the fixed column and anything below -1 throws
            // ArgumentOutOfRangeException.
            _TableLayoutSettings.SetColumn(VallaRel.Common.ClrUtils.UnwrapObject(control), column);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void SetColumn(ClrObject control, int column) {
            _TableLayoutSettings.SetColumn(VallaRel.Common.ClrUtils.UnwrapObject(control), column);
        }
        
        /// <summary>
        /// Retrieves the value that determines the number of columns to span for a control in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int GetColumnSpan(object control) {
            // A control with no span set reports 1.
            return _TableLayoutSettings.GetColumnSpan(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int GetColumnSpan(ClrObject control) {
            return _TableLayoutSettings.GetColumnSpan(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        /// <summary>
        /// Sets the value that determines the number of columns to span for the specified control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void SetColumnSpan(object control, int value) {
            // Spans below 1 throw ArgumentOutOfRangeException. For example, a span of 2 on a
            // control in column 3 makes it cover columns 3 and 4.
            _TableLayoutSettings.SetColumnSpan(VallaRel.Common.ClrUtils.UnwrapObject(control), value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void SetColumnSpan(ClrObject control, int value) {
            _TableLayoutSettings.SetColumnSpan(VallaRel.Common.ClrUtils.UnwrapObject(control), value);
        }
        
        /// <summary>
        /// Retrieves the number of rows that the specified control spans.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public int GetRowSpan(object control) {
            // Reports 1 when no row span has been set, like the column span.
            return _TableLayoutSettings.GetRowSpan(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public int GetRowSpan(ClrObject control) {
            return _TableLayoutSettings.GetRowSpan(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        /// <summary>
        /// Sets the number of rows that the specified control spans.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void SetRowSpan(object control, int value) {
            // Must be at least 1, or ArgumentOutOfRangeException is thrown; a span of 3 starting
            // in row 0 covers rows 0 through 2.
            _TableLayoutSettings.SetRowSpan(VallaRel.Common.ClrUtils.UnwrapObject(control), value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void SetRowSpan(ClrObject control, int value) {
            _TableLayoutSettings.SetRowSpan(VallaRel.Common.ClrUtils.UnwrapObject(control), value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public int GetRow(object control) {
            // Returns -1 when no row has been set for the control.
            return _TableLayoutSettings.GetRow(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public int GetRow(ClrObject control) {
            return _TableLayoutSettings.GetRow(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        /// <summary>
        /// Returns the row and column position for the specified control in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Windows.Forms.TableLayoutPanelCellPosition GetCellPosition(object control) {
            // Returns the column and the row together; a control with neither set gives -1 for
            // both. The cast converts the System struct to the VallaRel cell position.
            return ((VallaRel.Windows.Forms.TableLayoutPanelCellPosition)(_TableLayoutSettings.GetCellPosition(VallaRel.Common.ClrUtils.UnwrapObject(control))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Windows.Forms.TableLayoutPanelCellPosition GetCellPosition(ClrObject control) {
            return ((VallaRel.Windows.Forms.TableLayoutPanelCellPosition)(_TableLayoutSettings.GetCellPosition(VallaRel.Common.ClrUtils.UnwrapObject(control))));
        }
        
        /// <summary>
        /// Sets the cell position of the specified control in the <see cref="T:System.Windows.Forms.TableLayoutPanel" />.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void SetCellPosition(object control, VallaRel.Windows.Forms.TableLayoutPanelCellPosition cellPosition) {
            // Sets the row and the column in one call, after casting the cell position to the
            // System struct.
            _TableLayoutSettings.SetCellPosition(VallaRel.Common.ClrUtils.UnwrapObject(control), ((System.Windows.Forms.TableLayoutPanelCellPosition)(cellPosition)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void SetCellPosition(ClrObject control, VallaRel.Windows.Forms.TableLayoutPanelCellPosition cellPosition) {
            _TableLayoutSettings.SetCellPosition(VallaRel.Common.ClrUtils.UnwrapObject(control), ((System.Windows.Forms.TableLayoutPanelCellPosition)(cellPosition)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public int GetColumn(object control) {
            // Returns -1 when no column has been set for the control.
            return _TableLayoutSettings.GetColumn(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public int GetColumn(ClrObject control) {
            return _TableLayoutSettings.GetColumn(VallaRel.Common.ClrUtils.UnwrapObject(control));
        }
        
        /// <summary>
        /// Returns a string representation of the table layout settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override string ToString() {
            return _TableLayoutSettings.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public override bool Equals(object obj) {
            // Unwrapping obj lets a wrapper compare equal to the System settings object it holds.
            return _TableLayoutSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public bool Equals(ClrObject obj) {
            return _TableLayoutSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public override int GetHashCode() {
            // Hashes the underlying object, in step with Equals.
            return _TableLayoutSettings.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Windows.Forms.LayoutSettings AsLayoutSettings() {
            // Passes the underlying settings, not this wrapper, to ClrUtils.Wrap for a view typed
            // as LayoutSettings.
            return VallaRel.Common.ClrUtils.Wrap<LayoutSettings>(_TableLayoutSettings);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TableLayoutSettings);
        }
        
        /// Gets the System::Type of the instance.
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Type GetType() {
            // Gives the wrapped settings object's runtime type and hides object.GetType.
            return ((System.Type)(_TableLayoutSettings.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public System.Type GetWrappedType() {
            // base.GetType() runs object.GetType on this instance, so the result is the wrapper
            // class itself.
            return ((System.Type)(base.GetType()));
        }
        
        /// For internal use only.
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public object Unwrap() {
            // Returns the live System settings object, the same reference the conversion to the
            // System type gives.
            return _TableLayoutSettings;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.IntPtr AsPointer() {
            // The underlying settings, not the wrapper, are what go to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_TableLayoutSettings);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TableLayoutSettings);
        }
    }
}

#pragma warning restore 1591
