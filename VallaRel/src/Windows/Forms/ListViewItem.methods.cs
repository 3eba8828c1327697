/*
 * Surfaces the WinForms ListViewItem's properties and methods on the wrapper, each tagged with a
 * fixed dispatch ID and forwarding directly to the inner item. Values cross between VallaRel and
 * WinForms types by cast in both directions, so a ListViewItem result such as FindNearestItem's
 * comes back as a new wrapper each call. Tag and Clone come in two forms, one returning the raw
 * object and one, with a trailing underscore, passing through ClrObject. Equality and hashing
 * defer to the inner item.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class ListViewItem {

        /// <summary>
        /// IDs run from 0 to 41 in declaration order; late-bound callers address members by these
        /// numbers, so reassigning one changes which member they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Drawing.Color BackColor {  
            get {  
                 return (VallaRel.Drawing.Color)_ListViewItem.BackColor;
            }

            set {  
                _ListViewItem.BackColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Read-only: the inner item's full bounds as WinForms computes them; GetBounds selects a
        /// single portion instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Rectangle Bounds {  
            get {  
                 return (VallaRel.Drawing.Rectangle)_ListViewItem.Bounds;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Checked {  
            get {  
                 return (System.Boolean)_ListViewItem.Checked;
            }

            set {  
                _ListViewItem.Checked = (System.Boolean)value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean Focused {  
            get {  
                 return (System.Boolean)_ListViewItem.Focused;
            }

            set {  
                _ListViewItem.Focused = (System.Boolean)value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Font Font {  
            get {  
                 return (VallaRel.Drawing.Font)_ListViewItem.Font;
            }

            set {  
                _ListViewItem.Font = (System.Drawing.Font)value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Drawing.Color ForeColor {  
            get {  
                 return (VallaRel.Drawing.Color)_ListViewItem.ForeColor;
            }

            set {  
                _ListViewItem.ForeColor = (System.Drawing.Color)value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ListViewGroup Group {  
            get {  
                 return (ListViewGroup)_ListViewItem.Group;
            }

            set {  
                _ListViewItem.Group = (System.Windows.Forms.ListViewGroup)value;
            }
        }

        /// <summary>
        /// ImageIndex and ImageKey both select the image from ImageList; in WinForms setting one
        /// clears the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Int32 ImageIndex {  
            get {  
                 return (System.Int32)_ListViewItem.ImageIndex;
            }

            set {  
                _ListViewItem.ImageIndex = (System.Int32)value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.String ImageKey {  
            get {  
                 return (System.String)_ListViewItem.ImageKey;
            }

            set {  
                _ListViewItem.ImageKey = (System.String)value;
            }
        }

        /// <summary>
        /// Read-only: WinForms takes it from the owning ListView according to its view, so it is
        /// null while the item is not in a ListView.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ImageList ImageList {  
            get {  
                 return (ImageList)_ListViewItem.ImageList;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Int32 IndentCount {  
            get {  
                 return (System.Int32)_ListViewItem.IndentCount;
            }

            set {  
                _ListViewItem.IndentCount = (System.Int32)value;
            }
        }

        /// <summary>
        /// WinForms returns -1 while the item belongs to no ListView.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Int32 Index {  
            get {  
                 return (System.Int32)_ListViewItem.Index;
            }
        }

        /// <summary>
        /// Null in WinForms until the item is added to a ListView's Items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ListView ListView {  
            get {  
                 return (ListView)_ListViewItem.ListView;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.String Name {  
            get {  
                 return (System.String)_ListViewItem.Name;
            }

            set {  
                _ListViewItem.Name = (System.String)value;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.Point Position {  
            get {  
                 return (VallaRel.Drawing.Point)_ListViewItem.Position;
            }

            set {  
                _ListViewItem.Position = (System.Drawing.Point)value;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public System.Boolean Selected {  
            get {  
                 return (System.Boolean)_ListViewItem.Selected;
            }

            set {  
                _ListViewItem.Selected = (System.Boolean)value;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Int32 StateImageIndex {  
            get {  
                 return (System.Int32)_ListViewItem.StateImageIndex;
            }

            set {  
                _ListViewItem.StateImageIndex = (System.Int32)value;
            }
        }

        /// <summary>
        /// Read-only collection of sub-items; in WinForms its first entry stands for the item
        /// itself, so Text and the first sub-item's text match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ListViewItem_ListViewSubItemCollection SubItems {  
            get {  
                 return (ListViewItem_ListViewSubItemCollection)_ListViewItem.SubItems;
            }
        }

        /// <summary>
        /// Returns and stores the raw CLR object unchanged; Tag_ below offers the same slot as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Tag {  
            get {  
                 return (System.Object)_ListViewItem.Tag;
            }

            set {  
                _ListViewItem.Tag = (System.Object)value;
            }
        }

        /// <summary>
        /// Reads and writes the same inner Tag as Tag, wrapping on read with C.AsClrObject and
        /// unwrapping on write with C.UnwrapObject, so a value set through one is seen by the
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject Tag_ {  
            get {  
                 return C.AsClrObject(_ListViewItem.Tag);
            }

            set {  
                _ListViewItem.Tag = C.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public System.String Text {  
            get {  
                 return (System.String)_ListViewItem.Text;
            }

            set {  
                _ListViewItem.Text = (System.String)value;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public System.String ToolTipText {  
            get {  
                 return (System.String)_ListViewItem.ToolTipText;
            }

            set {  
                _ListViewItem.ToolTipText = (System.String)value;
            }
        }

        /// <summary>
        /// When true, WinForms draws sub-items with the item's own font and colors rather than
        /// their own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.Boolean UseItemStyleForSubItems {  
            get {  
                 return (System.Boolean)_ListViewItem.UseItemStyleForSubItems;
            }

            set {  
                _ListViewItem.UseItemStyleForSubItems = (System.Boolean)value;
            }
        }

        /// <summary>
        /// Starts label editing on the inner item; WinForms throws InvalidOperationException unless
        /// the owning ListView has LabelEdit enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void BeginEdit() {
            _ListViewItem.BeginEdit();
        }

        /// <summary>
        /// Returns the WinForms clone as a plain object, not wrapped; Clone_ returns a clone as a
        /// ClrObject instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Clone() {
            return (System.Object)_ListViewItem.Clone();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject Clone_() {
            return C.AsClrObject(_ListViewItem.Clone());
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void EnsureVisible() {
            _ListViewItem.EnsureVisible();
        }

        /// <summary>
        /// The result passes through the implicit operator, so a null from WinForms stays null and
        /// any hit comes back as a new wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ListViewItem FindNearestItem(System.Windows.Forms.SearchDirectionHint searchDirection) {
            return (ListViewItem)_ListViewItem.FindNearestItem((System.Windows.Forms.SearchDirectionHint)searchDirection);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Drawing.Rectangle GetBounds(System.Windows.Forms.ItemBoundsPortion portion) {
            return (VallaRel.Drawing.Rectangle)_ListViewItem.GetBounds((System.Windows.Forms.ItemBoundsPortion)portion);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ListViewItem_ListViewSubItem GetSubItemAt(System.Int32 x, System.Int32 y) {
            return (ListViewItem_ListViewSubItem)_ListViewItem.GetSubItemAt((System.Int32)x, (System.Int32)y);
        }

        /// <summary>
        /// Removes the inner item from its ListView through WinForms; afterwards Index is -1 and
        /// ListView is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void Remove() {
            _ListViewItem.Remove();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString() {
            return (System.String)_ListViewItem.ToString();
        }

        /// <summary>
        /// obj is unwrapped with C.UnwrapObject first, so the inner item's Equals decides, not
        /// wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj) {
            return (System.Boolean)_ListViewItem.Equals(C.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj) {
            return (System.Boolean)_ListViewItem.Equals(C.UnwrapObject(obj));
        }

        /// <summary>
        /// Matches Equals by hashing the inner item, so wrappers over one item hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode() {
            return (System.Int32)_ListViewItem.GetHashCode();
        }

        /// <summary>
        /// Both As methods hand the inner item to C.Wrap typed as the requested VallaRel interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public ICloneable AsICloneable() {
             return C.Wrap<ICloneable>(_ListViewItem);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
             return C.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ListViewItem);
        }

        /// <summary>
        /// Hides object.GetType to report the inner WinForms item's type; GetWrappedType uses
        /// base.GetType() for this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public Type GetType() {
            return (Type)_ListViewItem.GetType();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner item itself, the same reference the implicit operator to the WinForms
        /// type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public object Unwrap() { 
            return _ListViewItem;
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.IntPtr AsPointer() { 
            return C.AsPointer(_ListViewItem);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject AsClrObject() { 
            return C.AsClrObject(_ListViewItem);
        }
    }
}
