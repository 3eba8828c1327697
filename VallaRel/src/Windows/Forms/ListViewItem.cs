/*
 * Wraps a WinForms ListViewItem so VallaRel code can create and pass list items. Every constructor
 * ends with the single private field set to a WinForms item: one adopts an existing instance, and
 * the others mirror the WinForms constructor overloads, casting text arrays, sub-item arrays,
 * colors, fonts and groups to their WinForms types first. The implicit operators convert among
 * this wrapper, the raw WinForms item and ClrObject, map null to null, and allocate a fresh
 * wrapper on each inward conversion, so wrapper identity says nothing about item identity.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class ListViewItem : IClrObject {
        /// <summary>
        /// The wrapped WinForms item; the methods file forwards every property and method to it, so
        /// state such as Text or Selected lives only there.
        /// </summary>
        private System.Windows.Forms.ListViewItem _ListViewItem;

        /// <summary>
        /// Adopts the given item without a null check; the implicit operators call it only after
        /// ruling out null, and DrawListViewItemEventArgs.Item reaches it through a cast.
        /// </summary>
        public ListViewItem(System.Windows.Forms.ListViewItem listViewItem) {
            this._ListViewItem = listViewItem;
        }

        public ListViewItem() { 
            _ListViewItem = new System.Windows.Forms.ListViewItem();
        }

        public ListViewItem(System.String text) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text);
        }

        public ListViewItem(System.String text, System.Int32 imageIndex) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text, (System.Int32)imageIndex);
        }

        /// <summary>
        /// StringArray is converted by explicit cast to string[]; in WinForms the first string
        /// becomes the item text and each later one a sub-item, so a, b gives Text a and one extra
        /// sub-item b.
        /// </summary>
        public ListViewItem(StringArray items) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items);
        }

        public ListViewItem(StringArray items, System.Int32 imageIndex) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.Int32)imageIndex);
        }

        /// <summary>
        /// These colors and font apply to the item as a whole; whether sub-items follow them is
        /// governed by UseItemStyleForSubItems.
        /// </summary>
        public ListViewItem(StringArray items, System.Int32 imageIndex, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.Int32)imageIndex, (System.Drawing.Color)foreColor, (System.Drawing.Color)backColor, (System.Drawing.Font)font);
        }

        /// <summary>
        /// ListViewSubItemArray is cast to a WinForms ListViewSubItem array; in WinForms the first
        /// sub-item supplies the item's own text.
        /// </summary>
        public ListViewItem(ListViewSubItemArray subItems, System.Int32 imageIndex) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.Windows.Forms.ListViewItem.ListViewSubItem[])subItems, (System.Int32)imageIndex);
        }

        /// <summary>
        /// Overloads taking a ListViewGroup cast it to the WinForms group and otherwise match the
        /// group-less forms above.
        /// </summary>
        public ListViewItem(ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(System.String text, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(System.String text, System.Int32 imageIndex, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text, (System.Int32)imageIndex, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(StringArray items, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(StringArray items, System.Int32 imageIndex, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.Int32)imageIndex, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(StringArray items, System.Int32 imageIndex, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.Int32)imageIndex, (System.Drawing.Color)foreColor, (System.Drawing.Color)backColor, (System.Drawing.Font)font, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(ListViewSubItemArray subItems, System.Int32 imageIndex, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.Windows.Forms.ListViewItem.ListViewSubItem[])subItems, (System.Int32)imageIndex, (System.Windows.Forms.ListViewGroup)group);
        }

        /// <summary>
        /// Overloads from here on take an image key instead of an index, naming the image in the
        /// image list by key.
        /// </summary>
        public ListViewItem(System.String text, System.String imageKey) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text, (System.String)imageKey);
        }

        public ListViewItem(StringArray items, System.String imageKey) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.String)imageKey);
        }

        public ListViewItem(StringArray items, System.String imageKey, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.String)imageKey, (System.Drawing.Color)foreColor, (System.Drawing.Color)backColor, (System.Drawing.Font)font);
        }

        public ListViewItem(ListViewSubItemArray subItems, System.String imageKey) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.Windows.Forms.ListViewItem.ListViewSubItem[])subItems, (System.String)imageKey);
        }

        public ListViewItem(System.String text, System.String imageKey, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String)text, (System.String)imageKey, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(StringArray items, System.String imageKey, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.String)imageKey, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(StringArray items, System.String imageKey, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.String[])items, (System.String)imageKey, (System.Drawing.Color)foreColor, (System.Drawing.Color)backColor, (System.Drawing.Font)font, (System.Windows.Forms.ListViewGroup)group);
        }

        public ListViewItem(ListViewSubItemArray subItems, System.String imageKey, ListViewGroup group) { 
            _ListViewItem = new System.Windows.Forms.ListViewItem((System.Windows.Forms.ListViewItem.ListViewSubItem[])subItems, (System.String)imageKey, (System.Windows.Forms.ListViewGroup)group);
        }

        /// <summary>
        /// Returns null for null instead of wrapping it, so a missing WinForms item stays null on
        /// the VallaRel side.
        /// </summary>
        public static implicit operator ListViewItem(System.Windows.Forms.ListViewItem listViewItem) {
            if (listViewItem != null) {
                return new ListViewItem(listViewItem);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Hands back the stored instance itself, so changes made through either side affect one
        /// item.
        /// </summary>
        public static implicit operator System.Windows.Forms.ListViewItem(ListViewItem listViewItem) {
            if (listViewItem != null) {
                return listViewItem._ListViewItem;
            } else {
                return null;
            }
        }

        /// <summary>
        /// Unwraps via C.UnwrapObject and casts; an object of another type throws
        /// InvalidCastException, and a null unwrapped value yields a wrapper around null.
        /// </summary>
        public static implicit operator ListViewItem(VallaRel.ClrObject rObject) {
            if (rObject != null) {
                return new ListViewItem((System.Windows.Forms.ListViewItem)C.UnwrapObject(rObject));
            } else {
                return null;
            }
        }

        /// <summary>
        /// Converts the inner item, not this wrapper, to a ClrObject.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ListViewItem listViewItem) {
            if (listViewItem != null) {
                return C.AsClrObject(listViewItem._ListViewItem);
            } else {
                return null;
            }
        }
    }
}
