/*
 * Exposes a platform System.Windows.Forms.DataGridViewComboBoxEditingControl through the VallaRel
 * wrapper types, with each property tagged with a consecutive DispId so dispatch-based callers can
 * reach it. One private field holds the wrapped control, and every property reads or writes that
 * control directly, so the wrapper keeps no other state and changes made through it and through
 * the platform object are the same changes. Platform enums, numbers and strings pass through
 * unchanged. Values such as Color, Size, Cursor or DataGridView are converted between wrapper and
 * platform types by casts, and interface or untyped values go through ClrUtils. The implicit
 * operators move between the wrapper, the platform control and ClrObject, mapping null to null in
 * each direction.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using callback = System.Windows.Forms.DataGridViewComboBoxEditingControl;
namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewComboBoxEditingControl : IClrObject
    {
        #region Prvate calback
        /// <summary>
        /// The only state the wrapper holds. Every property and conversion below reads or writes
        /// this platform control, so two wrappers built around the same control see each other's
        /// changes. Only the constructors assign it; nothing later replaces it.
        /// </summary>
        private callback _DataGridViewComboBoxEditingControl;
        #endregion
        /// <summary>
        /// 构造函数DataGridViewComboBoxEditingControl
        /// </summary>
        public DataGridViewComboBoxEditingControl(callback dataGridViewComboBoxEditingControl)
        {
            // The reference is stored as given, without a copy or a null check. A null argument
            // leaves a wrapper whose members throw NullReferenceException on first use, so callers
            // must pass a live control. Non-null controls from the implicit conversion below
            // arrive here.
            this._DataGridViewComboBoxEditingControl = dataGridViewComboBoxEditingControl;
        }
        /// <summary>
        /// 默认构造函数DataGridViewComboBoxEditingControl
        /// </summary>
        public DataGridViewComboBoxEditingControl()
        {
            // Creates a fresh platform editing control that no grid or parent holds yet. It has no
            // items, no data source and no hosting grid until they are assigned through the
            // properties below.
            this._DataGridViewComboBoxEditingControl = new callback();
        }
        /// <summary>
        /// 构造函数DataGridViewComboBoxEditingControl
        /// </summary>
        /// <param name="combobox">ComboBox对象</param>
        public DataGridViewComboBoxEditingControl(ComboBox combobox)
            : this(VallaRel.Common.ClrUtils.UnWrap<callback>(combobox))
        {

        }

        /// <summary>
        /// 强制转换DataGridViewComboBoxEditingControl
        /// </summary>
        /// <param name="dataGridViewComboBoxEditingControl">DataGridViewComboBoxEditingControl对象</param>
        /// <returns>DataGridViewComboBoxEditingControl对象</returns>
        public static implicit operator DataGridViewComboBoxEditingControl(callback dataGridViewComboBoxEditingControl)
        {
            // Null maps to null rather than to a wrapper around null, so a missing platform
            // control can still be detected with a plain null test on the wrapper side.
            if (dataGridViewComboBoxEditingControl != null)
            {
                // Each conversion allocates a new wrapper. Converting the same platform control
                // twice therefore gives two distinct wrapper objects that share one underlying
                // control. When identity matters, compare the platform controls and not the
                // wrapper references.
                return new DataGridViewComboBoxEditingControl(dataGridViewComboBoxEditingControl);
            }
            return null;
        }
        /// <summary>
        /// 强制转换DataGridViewComboBoxEditingControl
        /// </summary>
        /// <param name="dataGridViewComboBoxEditingControl">DataGridViewComboBoxEditingControl对象</param>
        /// <returns>System.Windows.Forms.DataGridViewComboBoxEditingControl</returns>
        public static implicit operator callback(DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl)
        {
            if (dataGridViewComboBoxEditingControl != null)
            {
                // Returns the stored instance itself. For example, platform control c converted to
                // a wrapper w and back yields c again, not a copy.
                return dataGridViewComboBoxEditingControl._DataGridViewComboBoxEditingControl;
            }
            // A null wrapper becomes a null platform control, mirroring the conversion in the
            // other direction.
            return null;
        }

        /// <summary>
        /// Allows a ClrObject to be used wherever this wrapper is expected. The value it carries
        /// must be the platform combo box editing control.
        /// </summary>
        public static implicit operator DataGridViewComboBoxEditingControl(ClrObject rObject)
        {
            if (rObject != null)
            {
                // UnwrapObject returns an untyped object, and the explicit cast to the platform
                // type throws InvalidCastException if that object is of another type. A null
                // result passes the cast, which yields a wrapper whose field is null.
                return new DataGridViewComboBoxEditingControl((callback)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // Only a null ClrObject reference reaches this line; any non-null ClrObject produces a
            // wrapper or an exception from the cast above.
            return null;
        }
        /// <summary>
        ///  强制转换 ClrObject 
        /// </summary>
        /// <param name="dataGridViewComboBoxEditingControl">DataGridViewComboBoxEditingControl对象</param>
        /// <returns>ClrObject对象</returns>
        public static implicit operator ClrObject(DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl)
        {
            if (dataGridViewComboBoxEditingControl != null)
            {
                // Converts the stored platform control, not this wrapper object. Converting the
                // ClrObject back through the operator above therefore produces a new wrapper
                // around the same control.
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewComboBoxEditingControl._DataGridViewComboBoxEditingControl);
            }
            return null;
        }
        #region DataGridViewComboBoxEditingControl
        /// <summary>
        /// 使用此控件的 DataGridView 控件。
        /// </summary>
        [DispId(0)]
        public DataGridView EditingControlDataGridView
        {
            // Both directions cast between the wrapper DataGridView type and the platform grid, so
            // each read builds its result from whatever grid the platform control currently
            // reports. The hosting grid assigns this itself when it places the control into a cell
            // for editing.
            get { return (DataGridView)this._DataGridViewComboBoxEditingControl.EditingControlDataGridView; }
            // The assigned wrapper grid is converted to the platform grid before being stored. A
            // null wrapper value is handed to that conversion as it is.
            set { this._DataGridViewComboBoxEditingControl.EditingControlDataGridView = (System.Windows.Forms.DataGridView)value; }
        }
        /// <summary>
        /// 正在编辑的单元格的格式化值。
        /// </summary>
        [DispId(1)]
        public object EditingControlFormattedValue
        {
            // Forwards to the platform control's own implementation of the editing-control
            // contract. The value is untyped, so callers cast the result to what they expect.
            get { return this._DataGridViewComboBoxEditingControl.EditingControlFormattedValue; }
            set { this._DataGridViewComboBoxEditingControl.EditingControlFormattedValue = (object)value; }
        }
        /// <summary>
        /// 正在编辑的单元格的格式化值。属性类型为ClrObject。
        /// </summary>
        [DispId(2)]
        public ClrObject EditingControlFormattedValue_
        {
            // This reads and writes the same platform value as EditingControlFormattedValue,
            // converted through ClrUtils. Reads wrap it with AsClrObject and writes unwrap with
            // UnwrapObject, for callers that deal only in ClrObject.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewComboBoxEditingControl.EditingControlFormattedValue); }
            set { this._DataGridViewComboBoxEditingControl.EditingControlFormattedValue = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// 控件的编辑值在表格中的行索引。
        /// </summary>
        [DispId(3)]
        public int EditingControlRowIndex
        {
            // Zero-based index of the grid row whose cell is being edited. The hosting grid
            // assigns it when it begins an edit.
            get { return this._DataGridViewComboBoxEditingControl.EditingControlRowIndex; }
            set { this._DataGridViewComboBoxEditingControl.EditingControlRowIndex = (int)value; }
        }
        /// <summary>
        /// 指示编辑控件的值是否已修改。
        /// </summary>
        [DispId(4)]
        public bool EditingControlValueChanged
        {
            // The hosting grid consults this flag when an edit ends to decide whether the edited
            // value has to be pushed back to the cell.
            get { return this._DataGridViewComboBoxEditingControl.EditingControlValueChanged; }
            set { this._DataGridViewComboBoxEditingControl.EditingControlValueChanged = (bool)value; }
        }
        /// <summary>
        /// 获取编辑控件的光标。
        /// </summary>
        [DispId(5)]
        public Cursor EditingPanelCursor
        {
            // Read-only on the platform control. Each read converts the platform cursor into the
            // wrapper Cursor type by a cast.
            get { return (Cursor)this._DataGridViewComboBoxEditingControl.EditingPanelCursor; }
        }
        /// <summary>
        /// 获取一个值，该值指示每当值更改时是否需要重新定位单元格内容。
        /// </summary>
        [DispId(6)]
        public bool RepositionEditingControlOnValueChange
        {
            get { return this._DataGridViewComboBoxEditingControl.RepositionEditingControlOnValueChange; }
        }
        /// <summary>
        /// 获取或设置一个值，该值确定文本自动完成功能的操作方式。
        /// </summary>
        /// <summary>
        /// 获取或设置一个值，该值确定文本自动完成功能的操作方式。。属性类型为 System.Windows.Forms.AutoCompleteMode。
        /// </summary>
        [DispId(7)]
        public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
        {
            // The property type is the platform enum itself, so the value passes through
            // unchanged. The cast in the setter converts nothing. The other enum-typed properties
            // below work the same way.
            get { return this._DataGridViewComboBoxEditingControl.AutoCompleteMode; }
            set { this._DataGridViewComboBoxEditingControl.AutoCompleteMode = (System.Windows.Forms.AutoCompleteMode)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值确定文本自动完成功能的源。
        /// </summary>
        /// <summary>
        /// 获取或设置一个值，该值确定文本自动完成功能的源。属性类型为 System.Windows.Forms.AutoCompleteSource。
        /// </summary>
        [DispId(8)]
        public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
        {
            get { return this._DataGridViewComboBoxEditingControl.AutoCompleteSource; }
            set { this._DataGridViewComboBoxEditingControl.AutoCompleteSource = (System.Windows.Forms.AutoCompleteSource)value; }
        }
        /// <summary>
        /// 获取或设置指定自动完成功能使用的自定义字符串集合。
        /// </summary>
        [DispId(9)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            // Converted by casts in both directions. The platform uses this list for suggestions
            // only while AutoCompleteSource is CustomSource and AutoCompleteMode is not None.
            get { return (AutoCompleteStringCollection)this._DataGridViewComboBoxEditingControl.AutoCompleteCustomSource; }
            set { this._DataGridViewComboBoxEditingControl.AutoCompleteCustomSource = (System.Windows.Forms.AutoCompleteStringCollection)value; }
        }
        /// <summary>
        /// 获取或设置控件的背景色。
        /// </summary>
        [DispId(10)]
        public VallaRel.Drawing.Color BackColor
        {
            // The getter needs no cast because the platform System.Drawing.Color converts
            // implicitly to the wrapper Color, while the setter casts explicitly in the reverse
            // direction. The platform Color is a struct, so the getter yields a converted copy: to
            // change the control, assign a whole new value. Image, Size, Point, Rectangle, Font
            // and Region below follow the same pattern.
            get { return this._DataGridViewComboBoxEditingControl.BackColor; }
            set { this._DataGridViewComboBoxEditingControl.BackColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// 获取或设置控件的背景图像。
        /// </summary>
        [DispId(11)]
        public VallaRel.Drawing.Image BackgroundImage
        {
            get { return this._DataGridViewComboBoxEditingControl.BackgroundImage; }
            set { this._DataGridViewComboBoxEditingControl.BackgroundImage = (System.Drawing.Image)value; }
        }
        /// <summary>
        /// 获取或设置控件的背景图像的布局。
        /// </summary>
        [DispId(12)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return this._DataGridViewComboBoxEditingControl.BackgroundImageLayout; }
            set { this._DataGridViewComboBoxEditingControl.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)value; }
        }
        /// <summary>
        /// 获取或设置为 System.Windows.Forms.ComboBox 检索的项的数据源。
        /// </summary>
        [DispId(13)]
        public object DataSource
        {
            // Assigning a list makes the items come from the bound data. While it is set, the
            // platform rejects direct changes to Items with ArgumentException. DisplayMember and
            // ValueMember choose which property of each bound object is shown and which is
            // returned.
            get { return this._DataGridViewComboBoxEditingControl.DataSource; }
            set { this._DataGridViewComboBoxEditingControl.DataSource = (object)value; }
        }
        /// <summary>
        /// 获取或设置为此 System.Windows.Forms.ComboBox 库检索项的数据源。属性类型为ClrObject。
        /// </summary>
        [DispId(14)]
        public ClrObject DataSource_
        {
            // This is the ClrObject form of DataSource, converted through ClrUtils on every read
            // and write, so both properties always reflect the same platform binding.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewComboBoxEditingControl.DataSource); }
            set { this._DataGridViewComboBoxEditingControl.DataSource = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示 System.Windows.Forms.ComboBox 是否以通过编程方式绘制的方式显示。
        /// </summary>
        /// <summary>
        /// 获取或设置一个值，该值指示 System.Windows.Forms.ComboBox 是否以通过编程方式绘制的方式显示。属性类型为 System.Windows.Forms.DrawMode。
        /// </summary>
        [DispId(15)]
        public System.Windows.Forms.DrawMode DrawMode
        {
            // OwnerDrawFixed and OwnerDrawVariable hand item painting to DrawItem handlers on the
            // platform control, and OwnerDrawVariable also asks MeasureItem for each item height.
            // Normal keeps the default rendering.
            get { return this._DataGridViewComboBoxEditingControl.DrawMode; }
            set { this._DataGridViewComboBoxEditingControl.DrawMode = (System.Windows.Forms.DrawMode)value; }
        }
        /// <summary>
        /// 获取或设置下拉列表的宽度。
        /// </summary>
        [DispId(16)]
        public int DropDownWidth
        {
            get { return this._DataGridViewComboBoxEditingControl.DropDownWidth; }
            set { this._DataGridViewComboBoxEditingControl.DropDownWidth = (int)value; }
        }
        /// <summary>
        /// 获取或设置下拉列表的高度。
        /// </summary>
        [DispId(17)]
        public int DropDownHeight
        {
            get { return this._DataGridViewComboBoxEditingControl.DropDownHeight; }
            set { this._DataGridViewComboBoxEditingControl.DropDownHeight = (int)value; }
        }
        /// <summary>
        /// 获取或设置指示下拉列表当前是否已显示的值。
        /// </summary>
        [DispId(18)]
        public bool DroppedDown
        {
            // Acts as both a query and a command: writing true opens the list and writing false
            // closes it.
            get { return this._DataGridViewComboBoxEditingControl.DroppedDown; }
            set { this._DataGridViewComboBoxEditingControl.DroppedDown = (bool)value; }
        }
        /// <summary>
        /// 获取或设置此控件的平面外观样式。
        /// </summary>
        /// <summary>
        /// 获取或设置此控件的平面外观样式。属性类型为 System.Windows.Forms.FlatStyle。
        /// </summary>
        [DispId(19)]
        public System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return this._DataGridViewComboBoxEditingControl.FlatStyle; }
            set { this._DataGridViewComboBoxEditingControl.FlatStyle = (System.Windows.Forms.FlatStyle)value; }
        }
        /// <summary>
        /// 获取一个值，该值指示 System.Windows.Forms.ComboBox 列表或组合框是否具有焦点。
        /// </summary>
        [DispId(20)]
        public bool Focused
        {
            get { return this._DataGridViewComboBoxEditingControl.Focused; }
        }
        /// <summary>
        /// 获取或设置控件的前景色。
        /// </summary>
        [DispId(21)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return this._DataGridViewComboBoxEditingControl.ForeColor; }
            set { this._DataGridViewComboBoxEditingControl.ForeColor = (System.Drawing.Color)value; }
        }
        /// <summary>
        /// 获取或设置一个值，指示控件是否应调整大小以避免部分显示项。
        /// </summary>
        [DispId(22)]
        public bool IntegralHeight
        {
            get { return this._DataGridViewComboBoxEditingControl.IntegralHeight; }
            set { this._DataGridViewComboBoxEditingControl.IntegralHeight = (bool)value; }
        }
        /// <summary>
        /// 获取或设置列表中项的高度。
        /// </summary>
        [DispId(23)]
        public int ItemHeight
        {
            get { return this._DataGridViewComboBoxEditingControl.ItemHeight; }
            set { this._DataGridViewComboBoxEditingControl.ItemHeight = (int)value; }
        }
        /// <summary>
        /// 获取表示System.Windows.Forms.ComboBox项的对象。
        /// </summary>
        [DispId(24)]
        public ComboBox_ObjectCollection Items
        {
            // Each read casts the platform item collection to the wrapper
            // ComboBox_ObjectCollection type. While DataSource is set, the platform refuses direct
            // additions and removals, so items come either from the data source or from this
            // collection, not both.
            get { return (ComboBox_ObjectCollection)this._DataGridViewComboBoxEditingControl.Items; }
        }
        /// <summary>
        /// 获取或设置 System.Windows.Forms.ComboBox 一次最多可显示的项数。
        /// </summary>
        [DispId(25)]
        public int MaxDropDownItems
        {
            // Caps how many rows the open list shows before it scrolls. The platform accepts
            // values from 1 to 100 and throws ArgumentOutOfRangeException outside that range.
            get { return this._DataGridViewComboBoxEditingControl.MaxDropDownItems; }
            set { this._DataGridViewComboBoxEditingControl.MaxDropDownItems = (int)value; }
        }
        /// <summary>
        /// 获取或设置组件的最大大小。
        /// </summary>
        [DispId(26)]
        public VallaRel.Drawing.Size MaximumSize
        {
            // A zero dimension means no limit on that axis. For example, a MaximumSize of (120, 0)
            // caps only the width, at 120 pixels.
            get { return this._DataGridViewComboBoxEditingControl.MaximumSize; }
            set { this._DataGridViewComboBoxEditingControl.MaximumSize = (System.Drawing.Size)value; }
        }
        /// <summary>
        /// 获取或设置组件的最小大小。
        /// </summary>
        [DispId(27)]
        public VallaRel.Drawing.Size MinimumSize
        {
            // A zero dimension leaves that axis unconstrained, so (0, 0) imposes no minimum at
            // all.
            get { return this._DataGridViewComboBoxEditingControl.MinimumSize; }
            set { this._DataGridViewComboBoxEditingControl.MinimumSize = (System.Drawing.Size)value; }
        }
        /// <summary>
        /// 获取或设置用户可以输入到 System.Windows.Forms.ComboBox 编辑框中的最大字符数。
        /// </summary>
        [DispId(28)]
        public int MaxLength
        {
            // Zero leaves the edit field unlimited. A positive value such as 5 stops user typing
            // at five characters. The platform rejects negative values with
            // ArgumentOutOfRangeException.
            get { return this._DataGridViewComboBoxEditingControl.MaxLength; }
            set { this._DataGridViewComboBoxEditingControl.MaxLength = (int)value; }
        }
        /// <summary>
        /// 获取或设置控件边框之间的空隙。
        /// </summary>
        [DispId(29)]
        public Padding Padding
        {
            // Padding is a wrapper type here, so reads and writes each go through a cast. The
            // platform Padding is a struct, so changing the object returned by the getter never
            // reaches the control; assign a new value instead.
            get { return (Padding)this._DataGridViewComboBoxEditingControl.Padding; }
            set { this._DataGridViewComboBoxEditingControl.Padding = (System.Windows.Forms.Padding)value; }
        }
        /// <summary>
        /// 获取一个值，该值指示控件的理想尺寸。
        /// </summary>
        [DispId(30)]
        public int PreferredHeight
        {
            // Read-only and computed by the platform control from its current font, so it changes
            // after Font is assigned.
            get { return this._DataGridViewComboBoxEditingControl.PreferredHeight; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示当前选中的项的索引。
        /// </summary>
        [DispId(31)]
        public int SelectedIndex
        {
            // A value of -1 means nothing is selected. Valid values run from -1 to Items.Count -
            // 1; for example, 0 selects the first item, and anything outside that range throws
            // ArgumentOutOfRangeException. Changing the index also changes SelectedItem,
            // SelectedValue and Text.
            get { return this._DataGridViewComboBoxEditingControl.SelectedIndex; }
            set { this._DataGridViewComboBoxEditingControl.SelectedIndex = (int)value; }
        }
        /// <summary>
        /// 获取或设置当前选定的 System.Windows.Forms.ComboBox 项。
        /// </summary>
        [DispId(32)]
        public object SelectedItem
        {
            // Setting an object selects the matching entry of Items, and SelectedIndex moves with
            // it.
            get { return this._DataGridViewComboBoxEditingControl.SelectedItem; }
            set { this._DataGridViewComboBoxEditingControl.SelectedItem = (object)value; }
        }
        /// <summary>
        /// 获取或设置当前选定的 System.Windows.Forms.ComboBox 项。属性类型为ClrObject。
        /// </summary>
        [DispId(33)]
        public ClrObject SelectedItem_
        {
            // Same platform selection as SelectedItem, wrapped and unwrapped through ClrUtils on
            // each access.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewComboBoxEditingControl.SelectedItem); }
            set { this._DataGridViewComboBoxEditingControl.SelectedItem = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// 获取或设置当前选定的文本。
        /// </summary>
        [DispId(34)]
        public string SelectedText
        {
            // Writing replaces only the highlighted characters of the edit field, not the whole
            // text. For example, with Text "Apple", SelectionStart 1 and SelectionLength 3,
            // SelectedText reads "ppl", and writing "x" leaves Text as "Axe".
            get { return this._DataGridViewComboBoxEditingControl.SelectedText; }
            set { this._DataGridViewComboBoxEditingControl.SelectedText = (string)value; }
        }
        /// <summary>
        /// 获取或设置组合框编辑字段中当前选定字符的数量。
        /// </summary>
        [DispId(35)]
        public int SelectionLength
        {
            // Counts the highlighted characters starting at SelectionStart. Zero means a caret
            // with nothing highlighted, and SelectedText then reads as empty.
            get { return this._DataGridViewComboBoxEditingControl.SelectionLength; }
            set { this._DataGridViewComboBoxEditingControl.SelectionLength = (int)value; }
        }
        /// <summary>
        /// 获取或设置当前选定内容的开始位置。
        /// </summary>
        [DispId(36)]
        public int SelectionStart
        {
            // Zero-based character offset where the highlight begins. Together with
            // SelectionLength, it decides what SelectedText returns and replaces.
            get { return this._DataGridViewComboBoxEditingControl.SelectionStart; }
            set { this._DataGridViewComboBoxEditingControl.SelectionStart = (int)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示System.Windows.Forms.ComboBox中的项是否按字母顺序排序。
        /// </summary>
        [DispId(37)]
        public bool Sorted
        {
            // Setting true sorts the existing items and keeps later additions in order. The
            // platform does not allow sorting while DataSource is set and throws
            // ArgumentException.
            get { return this._DataGridViewComboBoxEditingControl.Sorted; }
            set { this._DataGridViewComboBoxEditingControl.Sorted = (bool)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指定 System.Windows.Forms.ComboBox 的样式。
        /// </summary>
        /// <summary>
        /// 获取或设置一个值，该值指定 System.Windows.Forms.ComboBox 的样式。属性类型为 System.Windows.Forms.ComboBoxStyle。
        /// </summary>
        [DispId(38)]
        public System.Windows.Forms.ComboBoxStyle DropDownStyle
        {
            // DropDownList stops free typing, so Text can only take the text of an item. Simple
            // keeps the list permanently shown below the edit field.
            get { return this._DataGridViewComboBoxEditingControl.DropDownStyle; }
            set { this._DataGridViewComboBoxEditingControl.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)value; }
        }
        /// <summary>
        /// 获取或设置与此 System.Windows.Forms.ComboBox 关联的文本。
        /// </summary>
        [DispId(39)]
        public string Text
        {
            // On a combo box, setting text that exactly matches an item also selects that item,
            // which moves SelectedIndex.
            get { return this._DataGridViewComboBoxEditingControl.Text; }
            set { this._DataGridViewComboBoxEditingControl.Text = (string)value; }
        }
        /// <summary>
        /// 获取或设置要显示的属性的名称。
        /// </summary>
        [DispId(40)]
        public string DisplayMember
        {
            // Names the property shown for each bound item. For example, with a DataSource of
            // objects that have Name and Id properties, DisplayMember "Name" lists the names,
            // while ValueMember "Id" makes SelectedValue return the Id of the chosen object.
            get { return this._DataGridViewComboBoxEditingControl.DisplayMember; }
            set { this._DataGridViewComboBoxEditingControl.DisplayMember = (string)value; }
        }
        /// <summary>
        /// 获取或设置格式的行为。
        /// </summary>
        /// <summary>
        /// 获取或设置格式的行为。属性类型为 IFormatProvider。
        /// </summary>
        [DispId(41)]
        public IFormatProvider FormatInfo
        {
            // The getter wraps the platform provider into this property's IFormatProvider type
            // through ClrUtils.Wrap. The setter unwraps into System.IFormatProvider through
            // ClrUtils.UnWrap, so the two provider types stay distinct on either side.
            get { return VallaRel.Common.ClrUtils.Wrap<IFormatProvider>(this._DataGridViewComboBoxEditingControl.FormatInfo); }
            set { this._DataGridViewComboBoxEditingControl.FormatInfo = VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(value); }
        }
        /// <summary>
        /// 获取或设置格式化字符串。
        /// </summary>
        [DispId(42)]
        public string FormatString
        {
            // Applied to each item's display text only while FormattingEnabled is true. For
            // example, "N2" shows an item 3.5 as 3.50 under a culture that uses a period decimal
            // separator.
            get { return this._DataGridViewComboBoxEditingControl.FormatString; }
            set { this._DataGridViewComboBoxEditingControl.FormatString = (string)value; }
        }
        /// <summary>
        /// 获取或设置指示格式是否正在运行的值。
        /// </summary>
        [DispId(43)]
        public bool FormattingEnabled
        {
            // While this is false, FormatString and FormatInfo are ignored and items show their
            // plain text.
            get { return this._DataGridViewComboBoxEditingControl.FormattingEnabled; }
            set { this._DataGridViewComboBoxEditingControl.FormattingEnabled = (bool)value; }
        }
        /// <summary>
        /// 获取或设置要作为实际值的属性的名称。
        /// </summary>
        [DispId(44)]
        public string ValueMember
        {
            // Names the property that SelectedValue returns for the selected item. When it is
            // empty, SelectedValue returns the item itself.
            get { return this._DataGridViewComboBoxEditingControl.ValueMember; }
            set { this._DataGridViewComboBoxEditingControl.ValueMember = (string)value; }
        }
        /// <summary>
        /// 获取或设置在当前选定项中由 ValueMember 属性指定的属性的值。该选定项由 SelectedItem 属性指定。
        /// </summary>
        [DispId(45)]
        public object SelectedValue
        {
            // Setting a value selects the first item whose ValueMember property equals it. With an
            // empty ValueMember, the platform throws InvalidOperationException on the write.
            get { return this._DataGridViewComboBoxEditingControl.SelectedValue; }
            set { this._DataGridViewComboBoxEditingControl.SelectedValue = (object)value; }
        }
        /// <summary>
        /// 获取或设置在当前选定项中由 ValueMember 属性指定的属性的值。该选定项由 SelectedItem 属性指定。属性类型为ClrObject。
        /// </summary>
        [DispId(46)]
        public ClrObject SelectedValue_
        {
            // Same platform value as SelectedValue, passed through ClrUtils.AsClrObject on reads
            // and UnwrapObject on writes.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewComboBoxEditingControl.SelectedValue); }
            set { this._DataGridViewComboBoxEditingControl.SelectedValue = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// 获取分配给控件的 System.Windows.Forms.AccessibleObject。
        /// </summary>
        [DispId(47)]
        public AccessibleObject AccessibilityObject
        {
            // Read-only. Each read casts the platform accessible object into the wrapper
            // AccessibleObject type.
            get { return (AccessibleObject)this._DataGridViewComboBoxEditingControl.AccessibilityObject; }
        }
        /// <summary>
        /// 获取或设置控件的默认操作描述。
        /// </summary>
        [DispId(48)]
        public string AccessibleDefaultActionDescription
        {
            get { return this._DataGridViewComboBoxEditingControl.AccessibleDefaultActionDescription; }
            set { this._DataGridViewComboBoxEditingControl.AccessibleDefaultActionDescription = (string)value; }
        }
        /// <summary>
        /// 获取或设置控件的说明。
        /// </summary>
        [DispId(49)]
        public string AccessibleDescription
        {
            get { return this._DataGridViewComboBoxEditingControl.AccessibleDescription; }
            set { this._DataGridViewComboBoxEditingControl.AccessibleDescription = (string)value; }
        }
        /// <summary>
        /// 获取或设置控件的名称。
        /// </summary>
        [DispId(50)]
        public string AccessibleName
        {
            get { return this._DataGridViewComboBoxEditingControl.AccessibleName; }
            set { this._DataGridViewComboBoxEditingControl.AccessibleName = (string)value; }
        }
        /// <summary>
        /// 获取或设置控件的可访问角色。
        /// </summary>
        /// <summary>
        /// 获取或设置控件的可访问角色。属性类型为 System.Windows.Forms.AccessibleRole。
        /// </summary>
        [DispId(51)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return this._DataGridViewComboBoxEditingControl.AccessibleRole; }
            set { this._DataGridViewComboBoxEditingControl.AccessibleRole = (System.Windows.Forms.AccessibleRole)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示控件能否接受用户拖到它上面的数据。
        /// </summary>
        [DispId(52)]
        public bool AllowDrop
        {
            get { return this._DataGridViewComboBoxEditingControl.AllowDrop; }
            set { this._DataGridViewComboBoxEditingControl.AllowDrop = (bool)value; }
        }
        /// <summary>
        /// 获取或设置哪些控件边缘锚定到父控件以及如何锚定到父控件。
        /// </summary>
        /// <summary>
        /// 获取或设置哪些控件边缘锚定到父控件以及如何锚定到父控件。属性类型为 System.Windows.Forms.AnchorStyles。
        /// </summary>
        [DispId(53)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            // Anchor and Dock exclude each other on the platform control: setting one resets the
            // other. The value is a flags combination; for example, Top | Left keeps the distance
            // to those two parent edges fixed.
            get { return this._DataGridViewComboBoxEditingControl.Anchor; }
            set { this._DataGridViewComboBoxEditingControl.Anchor = (System.Windows.Forms.AnchorStyles)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示控件是否自动更改以适合其内容的大小。
        /// </summary>
        [DispId(54)]
        public bool AutoSize
        {
            get { return this._DataGridViewComboBoxEditingControl.AutoSize; }
            set { this._DataGridViewComboBoxEditingControl.AutoSize = (bool)value; }
        }
        /// <summary>
        /// 获取或设置自动滚动位置的坐标。
        /// </summary>
        [DispId(55)]
        public VallaRel.Drawing.Point AutoScrollOffset
        {
            get { return this._DataGridViewComboBoxEditingControl.AutoScrollOffset; }
            set { this._DataGridViewComboBoxEditingControl.AutoScrollOffset = (System.Drawing.Point)value; }
        }
        /// <summary>
        /// 获取布局引擎用于控件。
        /// </summary>
        [DispId(56)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            // Read-only. The platform layout engine converts implicitly into the wrapper
            // LayoutEngine type, so no cast appears.
            get { return this._DataGridViewComboBoxEditingControl.LayoutEngine; }
        }
        /// <summary>
        /// 获取或设置该控件的 System.Windows.Forms.BindingContext。
        /// </summary>
        [DispId(57)]
        public BindingContext BindingContext
        {
            // When never assigned, the platform control takes its parent's context. DataSource
            // binding needs a context before bound items can appear.
            get { return (BindingContext)this._DataGridViewComboBoxEditingControl.BindingContext; }
            set { this._DataGridViewComboBoxEditingControl.BindingContext = (System.Windows.Forms.BindingContext)value; }
        }
        /// <summary>
        /// 获取控件的底边与其容器的工作区的顶边之间的距离。
        /// </summary>
        [DispId(58)]
        public int Bottom
        {
            // Derived by the platform as Top + Height. For example, Top 10 and Height 21 give
            // Bottom 31.
            get { return this._DataGridViewComboBoxEditingControl.Bottom; }
        }
        /// <summary>
        /// 获取或设置控件相对于其父控件的边界。
        /// </summary>
        [DispId(59)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            // Setting moves and resizes in one step, so Location, Size, Left, Top, Width, Height,
            // Right and Bottom all change together.
            get { return this._DataGridViewComboBoxEditingControl.Bounds; }
            set { this._DataGridViewComboBoxEditingControl.Bounds = (System.Drawing.Rectangle)value; }
        }
        /// <summary>
        /// 获取一个值，该值指示是否可以让控件获得焦点。
        /// </summary>
        [DispId(60)]
        public bool CanFocus
        {
            get { return this._DataGridViewComboBoxEditingControl.CanFocus; }
        }
        /// <summary>
        /// 获取一个值，该值指示是否可以选择该控件。
        /// </summary>
        [DispId(61)]
        public bool CanSelect
        {
            get { return this._DataGridViewComboBoxEditingControl.CanSelect; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示此控件是否已捕获鼠标。
        /// </summary>
        [DispId(62)]
        public bool Capture
        {
            // Setting true routes mouse input to this control even when the pointer leaves it,
            // until Capture is set back to false.
            get { return this._DataGridViewComboBoxEditingControl.Capture; }
            set { this._DataGridViewComboBoxEditingControl.Capture = (bool)value; }
        }
        /// <summary>
        /// 获取或设置一个值，指示是否对相应的控件引发 System.Windows.Forms.Control.Validating 和 System.Windows.Forms.Control.Validated 事件。
        /// </summary>
        [DispId(63)]
        public bool CausesValidation
        {
            // When false, leaving this control does not raise Validating and Validated on the
            // controls that lose focus.
            get { return this._DataGridViewComboBoxEditingControl.CausesValidation; }
            set { this._DataGridViewComboBoxEditingControl.CausesValidation = (bool)value; }
        }
        /// <summary>
        /// 获取控件的工作区域。
        /// </summary>
        [DispId(64)]
        public VallaRel.Drawing.Rectangle ClientRectangle
        {
            // Read-only. Its origin is always (0, 0), and its size is ClientSize, the area inside
            // the borders.
            get { return this._DataGridViewComboBoxEditingControl.ClientRectangle; }
        }
        /// <summary>
        /// 获取或设置控件的工作区大小。
        /// </summary>
        [DispId(65)]
        public VallaRel.Drawing.Size ClientSize
        {
            get { return this._DataGridViewComboBoxEditingControl.ClientSize; }
            set { this._DataGridViewComboBoxEditingControl.ClientSize = (System.Drawing.Size)value; }
        }
        /// <summary>
        /// 为控件返回公司名称。
        /// </summary>
        [DispId(66)]
        public string CompanyName
        {
            // Read from the assembly that defines the wrapped control's runtime type, which is the
            // platform type here. ProductName and ProductVersion below work the same way.
            get { return this._DataGridViewComboBoxEditingControl.CompanyName; }
        }
        /// <summary>
        /// 获取一个值，该值指示控件或其子控件是否有输入焦点。
        /// </summary>
        [DispId(67)]
        public bool ContainsFocus
        {
            get { return this._DataGridViewComboBoxEditingControl.ContainsFocus; }
        }
        /// <summary>
        /// 获取或设置与控件关联的快捷菜单。
        /// </summary>
        /// <summary>
        /// 获取或设置与控件关联的快捷菜单。属性类型为 VallaRel.Windows.Forms.ContextMenu。
        /// </summary>
        [DispId(68)]
        public ContextMenu ContextMenu
        {
            // Both directions go through casts between the wrapper and platform menu types.
            // Assigning null removes the menu from the platform control.
            get { return (ContextMenu)this._DataGridViewComboBoxEditingControl.ContextMenu; }
            set { this._DataGridViewComboBoxEditingControl.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }
        /// <summary>
        /// 获取或设置与此控件关联的快捷菜单。
        /// </summary>
        /// <summary>
        /// 获取或设置与此控件关联的快捷菜单。属性类型为 VallaRel.Windows.Forms.ContextMenuStrip。
        /// </summary>
        [DispId(69)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return (ContextMenuStrip)this._DataGridViewComboBoxEditingControl.ContextMenuStrip; }
            set { this._DataGridViewComboBoxEditingControl.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }
        /// <summary>
        /// 获取 System.Windows.Forms.Control.ControlCollection，其中包括控件的子级控件。
        /// </summary>
        [DispId(70)]
        public Control_ControlCollection Controls
        {
            // Read-only. Each read casts the platform child collection into the wrapper
            // Control_ControlCollection type.
            get { return (Control_ControlCollection)this._DataGridViewComboBoxEditingControl.Controls; }
        }
        /// <summary>
        /// 获取一个值，该值指示是否已创建控件的句柄。
        /// </summary>
        [DispId(71)]
        public bool Created
        {
            // True only after the platform control has completed creation of its window.
            get { return this._DataGridViewComboBoxEditingControl.Created; }
        }
        /// <summary>
        /// 获取或设置当鼠标指针位于该控件上时所显示的光标。
        /// </summary>
        /// <summary>
        /// 获取或设置当鼠标指针位于该控件上时所显示的光标。属性类型为 VallaRel.Windows.Forms.Cursor。
        /// </summary>
        [DispId(72)]
        public Cursor Cursor
        {
            get { return (Cursor)this._DataGridViewComboBoxEditingControl.Cursor; }
            set { this._DataGridViewComboBoxEditingControl.Cursor = (System.Windows.Forms.Cursor)value; }
        }
        /// <summary>
        /// 获取该控件的数据绑定。
        /// </summary>
        [DispId(73)]
        public ControlBindingsCollection DataBindings
        {
            get { return (ControlBindingsCollection)this._DataGridViewComboBoxEditingControl.DataBindings; }
        }
        /// <summary>
        /// 获取在其中绘制控件的矩形区域。
        /// </summary>
        [DispId(74)]
        public VallaRel.Drawing.Rectangle DisplayRectangle
        {
            get { return this._DataGridViewComboBoxEditingControl.DisplayRectangle; }
        }
        /// <summary>
        /// 获取一个值，该值指示控件是否已被释放。
        /// </summary>
        [DispId(75)]
        public bool IsDisposed
        {
            // Once true, the platform control cannot create a new window handle, so check this
            // before reading Handle.
            get { return this._DataGridViewComboBoxEditingControl.IsDisposed; }
        }
        /// <summary>
        /// 获取一个值，该值指示控件是否正在释放。
        /// </summary>
        [DispId(76)]
        public bool Disposing
        {
            get { return this._DataGridViewComboBoxEditingControl.Disposing; }
        }
        /// <summary>
        /// 获取或设置控件停靠的边缘，并确定如何自动对控件进行大小调整以填充其父控件的边。
        /// </summary>
        /// <summary>
        /// 获取或设置控件停靠的边缘，并确定如何自动对控件进行大小调整以填充其父控件的边。属性类型为 System.Windows.Forms.DockStyle。
        /// </summary>
        [DispId(77)]
        public System.Windows.Forms.DockStyle Dock
        {
            // Setting a dock style other than None overrides Anchor, and the platform then sizes
            // the control to fill that edge of its parent.
            get { return this._DataGridViewComboBoxEditingControl.Dock; }
            set { this._DataGridViewComboBoxEditingControl.Dock = (System.Windows.Forms.DockStyle)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [DispId(78)]
        public bool Enabled
        {
            get { return this._DataGridViewComboBoxEditingControl.Enabled; }
            set { this._DataGridViewComboBoxEditingControl.Enabled = (bool)value; }
        }
        /// <summary>
        /// 获取或设置控件的默认字体。
        /// </summary>
        [DispId(79)]
        public VallaRel.Drawing.Font Font
        {
            get { return this._DataGridViewComboBoxEditingControl.Font; }
            set { this._DataGridViewComboBoxEditingControl.Font = (System.Drawing.Font)value; }
        }
        /// <summary>
        /// 获取控件的窗口句柄。
        /// </summary>
        [DispId(80)]
        public IntPtr Handle
        {
            // Reading this forces the platform to create the window handle if none exists yet. Use
            // IsHandleCreated to test without that side effect.
            get { return (IntPtr)this._DataGridViewComboBoxEditingControl.Handle; }
        }
        /// <summary>
        /// 获取一个值，该值指示winform控件是否包含一个或多个控件。
        /// </summary>
        [DispId(81)]
        public bool HasChildren
        {
            get { return this._DataGridViewComboBoxEditingControl.HasChildren; }
        }
        /// <summary>
        /// 获取或设置控件的高度。
        /// </summary>
        [DispId(82)]
        public int Height
        {
            get { return this._DataGridViewComboBoxEditingControl.Height; }
            set { this._DataGridViewComboBoxEditingControl.Height = (int)value; }
        }
        /// <summary>
        /// 获取一个值，该值指示是否已为控件创建句柄。
        /// </summary>
        [DispId(83)]
        public bool IsHandleCreated
        {
            get { return this._DataGridViewComboBoxEditingControl.IsHandleCreated; }
        }
        /// <summary>
        /// 获取一个值，该值指示调用方的线程是否不是创建控件的线程。
        /// </summary>
        [DispId(84)]
        public bool InvokeRequired
        {
            // The wrapper does no thread marshaling: every member touches the platform control on
            // the caller's thread. Callers on another thread must check this and invoke on the
            // thread that created the control.
            get { return this._DataGridViewComboBoxEditingControl.InvokeRequired; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示控件是否向辅助工具报告。
        /// </summary>
        [DispId(85)]
        public bool IsAccessible
        {
            get { return this._DataGridViewComboBoxEditingControl.IsAccessible; }
            set { this._DataGridViewComboBoxEditingControl.IsAccessible = (bool)value; }
        }
        /// <summary>
        /// 获取一个值，该值指示控件的镜像是否处于活动状态。
        /// </summary>
        [DispId(86)]
        public bool IsMirrored
        {
            get { return this._DataGridViewComboBoxEditingControl.IsMirrored; }
        }
        /// <summary>
        /// 获取或设置控件的左边缘与其容器的工作区的左边缘之间的距离。
        /// </summary>
        [DispId(87)]
        public int Left
        {
            get { return this._DataGridViewComboBoxEditingControl.Left; }
            set { this._DataGridViewComboBoxEditingControl.Left = (int)value; }
        }
        /// <summary>
        /// 获取或设置控件左上角相对于其容器的工作区的左上角的坐标。
        /// </summary>
        [DispId(88)]
        public VallaRel.Drawing.Point Location
        {
            get { return this._DataGridViewComboBoxEditingControl.Location; }
            // Changes Left and Top together, as well as the derived Right and Bottom.
            set { this._DataGridViewComboBoxEditingControl.Location = (System.Drawing.Point)value; }
        }
        /// <summary>
        /// 获取或设置控件之间的空间。
        /// </summary>
        [DispId(89)]
        public Padding Margin
        {
            get { return (Padding)this._DataGridViewComboBoxEditingControl.Margin; }
            set { this._DataGridViewComboBoxEditingControl.Margin = (System.Windows.Forms.Padding)value; }
        }
        /// <summary>
        /// 获取或设置该控件的名称。
        /// </summary>
        [DispId(90)]
        public string Name
        {
            get { return this._DataGridViewComboBoxEditingControl.Name; }
            set { this._DataGridViewComboBoxEditingControl.Name = (string)value; }
        }
        /// <summary>
        /// 获取或设置此控件的父容器。
        /// </summary>
        /// <summary>
        /// 获取或设置此控件的父容器。属性类型为 VallaRel.Windows.Forms.Control。
        /// </summary>
        [DispId(91)]
        public Control Parent
        {
            // Setting a parent adds the control to that parent's Controls and removes it from any
            // previous parent. Null detaches it. Both directions go through casts between wrapper
            // and platform Control types.
            get { return (Control)this._DataGridViewComboBoxEditingControl.Parent; }
            set { this._DataGridViewComboBoxEditingControl.Parent = (System.Windows.Forms.Control)value; }
        }
        /// <summary>
        /// 获取控件的产品名称。
        /// </summary>
        [DispId(92)]
        public string ProductName
        {
            get
            {
                // Read-only, taken from the platform type's assembly information, like
                // CompanyName.
                return this._DataGridViewComboBoxEditingControl.ProductName;
            }
        }
        /// <summary>
        /// 获取控件的版本号。
        /// </summary>
        [DispId(93)]
        public string ProductVersion
        {
            get { return this._DataGridViewComboBoxEditingControl.ProductVersion; }
        }
        /// <summary>
        /// 获取一个值，该值指示是否正在重新创建控件的句柄。
        /// </summary>
        [DispId(94)]
        public bool RecreatingHandle
        {
            get { return this._DataGridViewComboBoxEditingControl.RecreatingHandle; }
        }
        /// <summary>
        /// 获取或设置相关联的窗口区域。
        /// </summary>
        [DispId(95)]
        public VallaRel.Drawing.Region Region
        {
            // Restricts where the window is drawn and hit-tested. Null restores the full
            // rectangle.
            get { return this._DataGridViewComboBoxEditingControl.Region; }
            set { this._DataGridViewComboBoxEditingControl.Region = (System.Drawing.Region)value; }
        }
        /// <summary>
        /// 获取控件的右边缘与其容器的工作区左边缘之间的距离。
        /// </summary>
        [DispId(96)]
        public int Right
        {
            get { return this._DataGridViewComboBoxEditingControl.Right; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示是否将控件的元素对齐以支持使用从右向左的字体的区域设置。
        /// </summary>
        /// <summary>
        /// 获取或设置一个值，该值指示是否将控件的元素对齐以支持使用从右向左的字体的区域设置。属性类型为 System.Windows.Forms.RightToLeft。
        /// </summary>
        [DispId(97)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return this._DataGridViewComboBoxEditingControl.RightToLeft; }
            set { this._DataGridViewComboBoxEditingControl.RightToLeft = (System.Windows.Forms.RightToLeft)value; }
        }
        /// <summary>
        /// 获取或设置该控件的站点。
        /// </summary>
        /// <summary>
        /// 获取或设置该控件的站点。属性类型为 VallaRel.ComponentModel.ISite。
        /// </summary>
        [DispId(98)]
        public VallaRel.ComponentModel.ISite Site
        {
            // Wrapped and unwrapped through ClrUtils generics, converting between the platform
            // System.ComponentModel.ISite and the VallaRel ISite.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._DataGridViewComboBoxEditingControl.Site); }
            set { this._DataGridViewComboBoxEditingControl.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
        /// <summary>
        /// 获取或设置控件的大小。
        /// </summary>
        [DispId(99)]
        public VallaRel.Drawing.Size Size
        {
            // Width and Height in one value. Setting it keeps Location and changes Right and
            // Bottom.
            get { return this._DataGridViewComboBoxEditingControl.Size; }
            set { this._DataGridViewComboBoxEditingControl.Size = (System.Drawing.Size)value; }
        }
        /// <summary>
        /// 获取或设置用户使用 TAB 键时在控件之间的跳转顺序。
        /// </summary>
        [DispId(100)]
        public int TabIndex
        {
            // Ordering among siblings: a lower value is reached first with the Tab key, and equal
            // values fall back to z-order.
            get { return this._DataGridViewComboBoxEditingControl.TabIndex; }
            set { this._DataGridViewComboBoxEditingControl.TabIndex = (int)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示用户是否可以使用 Tab 键将焦点设置到此控件上。
        /// </summary>
        [DispId(101)]
        public bool TabStop
        {
            get { return this._DataGridViewComboBoxEditingControl.TabStop; }
            set { this._DataGridViewComboBoxEditingControl.TabStop = (bool)value; }
        }
        /// <summary>
        /// 获取或设置包含有关控件的程序员指定数据。
        /// </summary>
        [DispId(102)]
        public object Tag
        {
            // The platform stores any object here and never interprets it, so it is free for
            // callers to use.
            get { return this._DataGridViewComboBoxEditingControl.Tag; }
            set { this._DataGridViewComboBoxEditingControl.Tag = (object)value; }
        }
        /// <summary>
        /// 获取或设置包含有关控件的程序员指定数据。属性类型为ClrObject。
        /// </summary>
        [DispId(103)]
        public ClrObject Tag_
        {
            // Same stored object as Tag, passed through ClrUtils.AsClrObject on reads and
            // UnwrapObject on writes.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataGridViewComboBoxEditingControl.Tag); }
            set { this._DataGridViewComboBoxEditingControl.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }
        /// <summary>
        /// 获取或设置控件的上边缘与其容器的工作区的上边缘之间的距离。
        /// </summary>
        [DispId(104)]
        public int Top
        {
            get { return this._DataGridViewComboBoxEditingControl.Top; }
            set { this._DataGridViewComboBoxEditingControl.Top = (int)value; }
        }
        /// <summary>
        /// 获取控件的最外层父控件。
        /// </summary>
        [DispId(105)]
        public Control TopLevelControl
        {
            // Read-only. It yields the outermost ancestor that is a top-level window, or null when
            // the control sits on no form.
            get { return (Control)this._DataGridViewComboBoxEditingControl.TopLevelControl; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示当鼠标指针在控件上时是否应使用等待光标。
        /// </summary>
        [DispId(106)]
        public bool UseWaitCursor
        {
            get { return this._DataGridViewComboBoxEditingControl.UseWaitCursor; }
            set { this._DataGridViewComboBoxEditingControl.UseWaitCursor = (bool)value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示是否显示该控件及所有子控件。
        /// </summary>
        [DispId(107)]
        public bool Visible
        {
            // Reading returns true only if the control and every parent are visible. A value just
            // set to true may therefore still read false while a parent is hidden.
            get { return this._DataGridViewComboBoxEditingControl.Visible; }
            set { this._DataGridViewComboBoxEditingControl.Visible = (bool)value; }
        }
        /// <summary>
        /// 获取或设置控件的宽度。
        /// </summary>
        [DispId(108)]
        public int Width
        {
            get { return this._DataGridViewComboBoxEditingControl.Width; }
            // Right is derived from this as Left + Width. For example, Left 5 and Width 100 give
            // Right 105.
            set { this._DataGridViewComboBoxEditingControl.Width = (int)value; }
        }
        #endregion
    }
}
