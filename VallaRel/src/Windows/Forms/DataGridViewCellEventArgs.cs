/*
 * Wraps a Windows Forms DataGridViewCellEventArgs so COM clients can read the column and row
 * indices of a grid cell event, with ClassInterfaceType.None preventing a generated class
 * interface. The framework object lives in one field, which the constructors set from an existing
 * instance, a pair of indices, or an EventArgs wrapper. Implicit conversions move between this
 * wrapper, the framework type and ClrObject, returning null for a null input in every direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms {
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class DataGridViewCellEventArgs : IClrObject {
        
        private System.Windows.Forms.DataGridViewCellEventArgs _DataGridViewCellEventArgs;
        
        /// <summary>
        /// The instance is stored as given, and every later member reads through it.
        /// </summary>
        public DataGridViewCellEventArgs(System.Windows.Forms.DataGridViewCellEventArgs dataGridViewCellEventArgs) {
            this._DataGridViewCellEventArgs = dataGridViewCellEventArgs;
        }
        
        public DataGridViewCellEventArgs(int columnIndex, int rowIndex) {
            this._DataGridViewCellEventArgs = new System.Windows.Forms.DataGridViewCellEventArgs(columnIndex, rowIndex);
        }
        
        /// <summary>
        /// UnWraps the generic event-args wrapper to the cell-event type, then chains to the first
        /// constructor.
        /// </summary>
        public DataGridViewCellEventArgs(EventArgs eventargs): 
                this(eventargs.UnWrap<System.Windows.Forms.DataGridViewCellEventArgs>()) {
        }
        
        public static implicit operator DataGridViewCellEventArgs(System.Windows.Forms.DataGridViewCellEventArgs dataGridViewCellEventArgs) {
            if ((dataGridViewCellEventArgs != null)) {
                return new DataGridViewCellEventArgs(dataGridViewCellEventArgs);
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the held framework instance itself, so both sides refer to the same event
        /// object.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewCellEventArgs(DataGridViewCellEventArgs dataGridViewCellEventArgs) {
            if ((dataGridViewCellEventArgs != null)) {
                return dataGridViewCellEventArgs._DataGridViewCellEventArgs;
            }
            return null;
        }
        
        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding any other
        /// type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewCellEventArgs(ClrObject rObject) {
            if ((rObject != null)) {
                return new DataGridViewCellEventArgs((System.Windows.Forms.DataGridViewCellEventArgs)(rObject.UnwrapObject()));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DataGridViewCellEventArgs dataGridViewCellEventArgs) {
            if ((dataGridViewCellEventArgs != null)) {
                return dataGridViewCellEventArgs._DataGridViewCellEventArgs.AsClrObject();
            }
            return null;
        }
        [DispId(0)]
        public int ColumnIndex {
            get {
                return _DataGridViewCellEventArgs.ColumnIndex;
            }
        }
        [DispId(1)]
        public int RowIndex {
            get {
                return _DataGridViewCellEventArgs.RowIndex;
            }
        }
        [DispId(2)]
        public override string ToString(){
            return _DataGridViewCellEventArgs.ToString();
        }
        /// <summary>
        /// The argument goes through UnwrapObject first, so comparing with another wrapper checks
        /// the object it contains.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj){
            return _DataGridViewCellEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj){
            return _DataGridViewCellEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode(){
            return _DataGridViewCellEventArgs.GetHashCode();
        }
        [DispId(6)]
        public EventArgs AsEventArgs(){
            return _DataGridViewCellEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Reports the framework type, while GetWrappedType reports this wrapper's own runtime
        /// type.
        /// </summary>
        [DispId(7)]
        public new Type GetType(){
            return _DataGridViewCellEventArgs.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType(){
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap(){
            return _DataGridViewCellEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer(){
            return _DataGridViewCellEventArgs.AsPointer();
        }
        [DispId(11)]
        public ClrObject AsClrObject(){
            return _DataGridViewCellEventArgs.AsClrObject();
        }
    }
}
