/*
 * Exposes an ASP.NET DataControlField through a wrapper whose members forward straight to the
 * wrapped field. Four implicit operators convert to and from both the raw System.Web field and
 * ClrObject, and each turns null into null. Style properties come back as wrapper objects built
 * over the field's own style instances. Method parameters typed as wrappers are converted back to
 * System.Web types before the call. Equality, hashing and ToString all defer to the wrapped field.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
    public class DataControlField : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; the conversion to the raw type below returns this exact
        /// reference, so edits through either side act on one field.
        /// </summary>
        private System.Web.UI.WebControls.DataControlField _DataControlField;

        public DataControlField(System.Web.UI.WebControls.DataControlField dataControlField)
        {
            _DataControlField = dataControlField;
        }

        public static implicit operator DataControlField(System.Web.UI.WebControls.DataControlField dataControlField)
        {
            // Casting the parameter to its own type has no effect; each conversion allocates a new
            // wrapper, so wrappers made from one field are different objects that share it.
            if (dataControlField != null)
                return new DataControlField((System.Web.UI.WebControls.DataControlField)dataControlField);
            return null;
        }

        public static implicit operator System.Web.UI.WebControls.DataControlField(DataControlField dataControlField)
        {
            if (dataControlField != null)
                return dataControlField._DataControlField;
            return null;
        }

        /// <summary>
        /// An explicit cast of the unwrapped object, so a ClrObject that holds anything other than
        /// a DataControlField throws InvalidCastException.
        /// </summary>
        public static implicit operator DataControlField(ClrObject rObject)
        {
            if (rObject != null)
                return new DataControlField((System.Web.UI.WebControls.DataControlField)ClrUtils.UnwrapObject((object)rObject));
            return null;
        }

        public static implicit operator ClrObject(DataControlField dataControlField)
        {
            if (dataControlField != null)
                return ClrUtils.AsClrObject((object)dataControlField._DataControlField);
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public string AccessibleHeaderText
        { get { return (string)_DataControlField.AccessibleHeaderText; } set { _DataControlField.AccessibleHeaderText = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public Style ControlStyle
        { get { return (Style)_DataControlField.ControlStyle; } }
        /// <summary>
        /// The TableItemStyle implicit operator builds a new wrapper around the field's footer
        /// style on every read, so changes made through it land on that style; HeaderStyle and
        /// ItemStyle work the same way, and none of the three has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public TableItemStyle FooterStyle
        { get { return (TableItemStyle)_DataControlField.FooterStyle; } }
        [System.Runtime.InteropServices.DispId(3)]
        public string FooterText
        { get { return (string)_DataControlField.FooterText; } set { _DataControlField.FooterText = value; } }
        [System.Runtime.InteropServices.DispId(4)]
        public string HeaderImageUrl
        { get { return (string)_DataControlField.HeaderImageUrl; } set { _DataControlField.HeaderImageUrl = value; } }
        [System.Runtime.InteropServices.DispId(5)]
        public TableItemStyle HeaderStyle
        { get { return (TableItemStyle)_DataControlField.HeaderStyle; } }
        [System.Runtime.InteropServices.DispId(6)]
        public string HeaderText
        { get { return (string)_DataControlField.HeaderText; } set { _DataControlField.HeaderText = value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool InsertVisible
        { get { return (bool)_DataControlField.InsertVisible; } set { _DataControlField.InsertVisible = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public TableItemStyle ItemStyle
        { get { return (TableItemStyle)_DataControlField.ItemStyle; } }
        [System.Runtime.InteropServices.DispId(9)]
        public bool ShowHeader
        { get { return (bool)_DataControlField.ShowHeader; } set { _DataControlField.ShowHeader = value; } }
        [System.Runtime.InteropServices.DispId(10)]
        public string SortExpression
        { get { return (string)_DataControlField.SortExpression; } set { _DataControlField.SortExpression = value; } }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Visible
        { get { return (bool)_DataControlField.Visible; } set { _DataControlField.Visible = value; } }

        /// <summary>
        /// The dictionary wrapper is unwrapped with ClrUtils.UnWrap and the cell is converted to
        /// the System.Web cell type, while rowState passes through unchanged because it is already
        /// the System.Web enum; the field writes the extracted values into the unwrapped
        /// dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void ExtractValuesFromCell(VallaRel.Collections.Specialized.IOrderedDictionary dictionary, DataControlFieldCell cell, System.Web.UI.WebControls.DataControlRowState rowState, bool includeReadOnly )
        { _DataControlField.ExtractValuesFromCell(ClrUtils.UnWrap<System.Collections.Specialized.IOrderedDictionary>(dictionary), (System.Web.UI.WebControls.DataControlFieldCell)cell, rowState, (bool)includeReadOnly); }

        /// <summary>
        /// Returns the wrapped field's own result; control is converted to System.Web.UI.Control
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Initialize(bool sortingEnabled, Control control )
        { return _DataControlField.Initialize((bool)sortingEnabled, (System.Web.UI.Control)control); }

        /// <summary>
        /// rowIndex and both enums go through unchanged; only the cell wrapper is converted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void InitializeCell(DataControlFieldCell cell, System.Web.UI.WebControls.DataControlCellType cellType, System.Web.UI.WebControls.DataControlRowState rowState, int rowIndex )
        { _DataControlField.InitializeCell((System.Web.UI.WebControls.DataControlFieldCell)cell, cellType, rowState, (int)rowIndex); }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        { 
          return _DataControlField.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void ValidateSupportsCallback()
        { _DataControlField.ValidateSupportsCallback(); }
        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject argument is compared by its
        /// underlying object; GetHashCode also defers to the wrapped field, so two wrappers over
        /// one field hash the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        { return _DataControlField.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        { return _DataControlField.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        { return _DataControlField.GetHashCode(); }
        /// <summary>
        /// Passes this field to ClrUtils.Wrap to present it as an IStateManager;
        /// AsIDataSourceViewSchemaAccessor below does the same for that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IStateManager AsIStateManager()
        { return ClrUtils.Wrap<IStateManager>(_DataControlField); }
        [System.Runtime.InteropServices.DispId(21)]
        public IDataSourceViewSchemaAccessor AsIDataSourceViewSchemaAccessor()
        { return ClrUtils.Wrap<IDataSourceViewSchemaAccessor>(_DataControlField); }


        /// <summary>
        /// Hides object.GetType: the upcast to Object calls the runtime GetType on the field, so
        /// this reports the wrapped field's type, while GetWrappedType reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        { return (Type)((Object)_DataControlField).GetType(); }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        { return _DataControlField; }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_DataControlField); }

        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion,
        /// since both call ClrUtils.AsClrObject on the wrapped field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_DataControlField); }
    }
}
