using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Host-facing wrapper around the control collection of a DataGridView, the child controls such
    /// as the editing control and scroll bars. It uses the same pattern as the cell wrapper:
    /// members forward to the real collection, and DispIds number properties first and then
    /// methods. That numbering must stay stable for late-bound callers, so new members go at the
    /// end with the next free number.
    /// </summary>
    public class DataGridView_DataGridViewControlCollection : IClrObject {
        #region 构造函数
        /// <summary>
        /// The single wrapped collection. No member checks it for null.
        /// </summary>
        System.Windows.Forms.DataGridView.DataGridViewControlCollection _DataGridViewControlCollection;
        /// <summary>
        /// Wraps an existing collection without copying, so Add, Remove and Clear made here change
        /// the grid's real children.
        /// </summary>
        public DataGridView_DataGridViewControlCollection(System.Windows.Forms.DataGridView.DataGridViewControlCollection dataGridView_DataGridViewControlCollection) { _DataGridViewControlCollection = dataGridView_DataGridViewControlCollection; }
        /// <summary>
        /// Builds a new collection for the given grid as owner. The owner wrapper is converted to
        /// the real grid before being passed to the Windows Forms constructor.
        /// </summary>
        public DataGridView_DataGridViewControlCollection(DataGridView owner) { _DataGridViewControlCollection = new System.Windows.Forms.DataGridView.DataGridViewControlCollection((System.Windows.Forms.DataGridView)owner); }
        /// <summary>
        /// Rewraps a general control-collection wrapper. This works only when the collection
        /// underneath really belongs to a DataGridView; the shown code makes no separate check on
        /// what is unwrapped.
        /// </summary>
        public DataGridView_DataGridViewControlCollection(Control_ControlCollection controlcollection) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridView.DataGridViewControlCollection>(controlcollection)) { }
        #endregion
        #region 类型转换  子类向父类隐式转换, 父类向子类隐式转换
        /// <summary>
        /// Null stays null. Every conversion creates a new wrapper object, so identity comparisons
        /// between wrappers are meaningless; use Equals, which compares the wrapped collections.
        /// </summary>
        public static implicit operator DataGridView_DataGridViewControlCollection(System.Windows.Forms.DataGridView.DataGridViewControlCollection dataGridView_DataGridViewControlCollection) { if (dataGridView_DataGridViewControlCollection != null) { return new DataGridView_DataGridViewControlCollection(dataGridView_DataGridViewControlCollection); } return null; }
        /// <summary>
        /// Returns the wrapped collection itself, and a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridView.DataGridViewControlCollection(DataGridView_DataGridViewControlCollection dataGridView_DataGridViewControlCollection) { if (dataGridView_DataGridViewControlCollection != null) { return dataGridView_DataGridViewControlCollection._DataGridViewControlCollection; } return null; }
        /// <summary>
        /// The object taken from the ClrObject must be a DataGridView control collection, otherwise
        /// the cast throws InvalidCastException. Null gives null.
        /// </summary>
        public static implicit operator DataGridView_DataGridViewControlCollection(ClrObject rObject) { if (rObject != null) { return new DataGridView_DataGridViewControlCollection((System.Windows.Forms.DataGridView.DataGridViewControlCollection)ClrUtils.UnwrapObject(rObject)); } return null; }
        /// <summary>
        /// Null gives null. Otherwise the real collection is handed to the host in its ClrObject
        /// form.
        /// </summary>
        public static implicit operator ClrObject(DataGridView_DataGridViewControlCollection dataGridView_DataGridViewControlCollection) { if (dataGridView_DataGridViewControlCollection != null) { return ClrUtils.AsClrObject(dataGridView_DataGridViewControlCollection._DataGridViewControlCollection); } return null; }
        #endregion
        #region 属性 DispIdIndex = 0 开始
        ///<summary>
        ///<para>DispIdIndex:0,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating the parent control of the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Control Owner { get { return (Control)_DataGridViewControlCollection.Owner; } }

        ///<summary>
        ///<para>DispIdIndex:1,         Get:True,        Set:False</para>
        ///<para>Gets a control from the collection using the specified index.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Control this[int index] { get { return (Control)_DataGridViewControlCollection[index]; } }

        ///<summary>
        ///<para>DispIdIndex:2,         Get:True,        Set:False</para>
        ///<para>Gets a control from the collection using the specified key.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Control this[string key] { get { return (Control)_DataGridViewControlCollection[key]; } }

        ///<summary>
        ///<para>DispIdIndex:3,         Get:True,        Set:False</para>
        ///<para>Gets a value indicating whether the collection is read-only.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsReadOnly { get { return _DataGridViewControlCollection.IsReadOnly; } }

        ///<summary>
        ///<para>DispIdIndex:4,         Get:True,        Set:False</para>
        ///<para>Gets the number of controls in the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int Count { get { return _DataGridViewControlCollection.Count; } }

        #endregion
        #region 方法
        ///<summary>
        ///<para>DispIdIndex:5</para>
        ///<para>Copies the elements of the control collection to the specified array.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(ControlArray array, int index) { _DataGridViewControlCollection.CopyTo((System.Windows.Forms.Control[])array, index); }

        ///<summary>
        ///<para>DispIdIndex:6</para>
        ///<para>Adds an existing control to the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Insert(int index, Control value) { _DataGridViewControlCollection.Insert(index, (System.Windows.Forms.Control)value); }

        ///<summary>
        ///<para>DispIdIndex:7</para>
        ///<para>Removes a control from the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove(Control value) { _DataGridViewControlCollection.Remove((System.Windows.Forms.Control)value); }

        ///<summary>
        ///<para>DispIdIndex:8</para>
        ///<para>Clears the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Clear() { _DataGridViewControlCollection.Clear(); }

        ///<summary>
        ///<para>DispIdIndex:9</para>
        ///<para>Determines if the control collection contains a control with the specified key.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool ContainsKey(string key) { return _DataGridViewControlCollection.ContainsKey(key); }

        ///<summary>
        ///<para>DispIdIndex:10</para>
        ///<para>Adds a control to the collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add(Control value) { _DataGridViewControlCollection.Add((System.Windows.Forms.Control)value); }

        ///<summary>
        ///<para>DispIdIndex:11</para>
        ///<para>Adds the specified controls to the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AddRange(ControlArray controls) { _DataGridViewControlCollection.AddRange((System.Windows.Forms.Control[])controls); }

        ///<summary>
        ///<para>DispIdIndex:12</para>
        ///<para>Determines whether the control collection contains the specified control.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Contains(Control control) { return _DataGridViewControlCollection.Contains((System.Windows.Forms.Control)control); }

        ///<summary>
        ///<para>DispIdIndex:13</para>
        ///<para>Retrieves an array of controls that have the specified key.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ControlArray Find(string key, bool searchAllChildren) { return (ControlArray)_DataGridViewControlCollection.Find(key, searchAllChildren); }

        ///<summary>
        ///<para>DispIdIndex:14</para>
        ///<para>Returns an enumerator that iterates through the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewControlCollection.GetEnumerator()); }

        ///<summary>
        ///<para>DispIdIndex:15</para>
        ///<para>Returns the index within the control collection of the specified child control.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public int IndexOf(Control control) { return _DataGridViewControlCollection.IndexOf((System.Windows.Forms.Control)control); }

        ///<summary>
        ///<para>DispIdIndex:16</para>
        ///<para>Retrieves the index of the first occurrence of a control in the control collection with the specified key.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public int IndexOfKey(string key) { return _DataGridViewControlCollection.IndexOfKey(key); }

        ///<summary>
        ///<para>DispIdIndex:17</para>
        ///<para>Removes a control from the collection at the specified index.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void RemoveAt(int index) { _DataGridViewControlCollection.RemoveAt(index); }

        ///<summary>
        ///<para>DispIdIndex:18</para>
        ///<para>Removes a control from the control collection with the specified key.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void RemoveByKey(string key) { _DataGridViewControlCollection.RemoveByKey(key); }

        ///<summary>
        ///<para>DispIdIndex:19</para>
        ///<para>Returns an integer that represents the zero-based index of the specified child control within the control collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public int GetChildIndex(Control child) { return _DataGridViewControlCollection.GetChildIndex((System.Windows.Forms.Control)child); }

        ///<summary>
        ///<para>DispIdIndex:20</para>
        ///<para>Returns an integer that represents the zero-based index of the specified child control in the control collection, and optionally raises an exception if the control is not found in the collection.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int GetChildIndex(Control child, bool throwException) { return _DataGridViewControlCollection.GetChildIndex((System.Windows.Forms.Control)child, throwException); }

        ///<summary>
        ///<para>DispIdIndex:21</para>
        ///<para>Sets the index of the specified child control in the control collection to the specified index.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void SetChildIndex(Control child, int newIndex) { _DataGridViewControlCollection.SetChildIndex((System.Windows.Forms.Control)child, newIndex); }

        ///<summary>
        ///<para>DispIdIndex:22</para>
        ///<para>Determines whether the specified Object is equal to the current Object.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object obj) { return _DataGridViewControlCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        ///<summary>
        ///<para>DispIdIndex:23</para>
        ///<para>Determines whether the specified Object is equal to the current Object.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject obj) { return _DataGridViewControlCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        ///<summary>
        ///<para>DispIdIndex:24</para>
        ///<para>Serves as the default hash function.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode() { return _DataGridViewControlCollection.GetHashCode(); }

        ///<summary>
        ///<para>DispIdIndex:25</para>
        ///<para>Copies the elements of the control collection to the specified array.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(Array array, int index) { _DataGridViewControlCollection.CopyTo((System.Array)array, index); }

        ///<summary>
        ///<para>DispIdIndex:26</para>
        ///<para>Overrides the </para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override string ToString() { return _DataGridViewControlCollection.ToString(); }

        ///<summary>
        ///<para>DispIdIndex:27</para>
        ///<para>转换成Control_ControlCollection类(Convert to Control_ControlCollection class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(27)]
        public Control_ControlCollection AsControl_ControlCollection() { return ClrUtils.Wrap<Control_ControlCollection>(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:28</para>
        ///<para>转换成IList接口(Convert to IList interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:29</para>
        ///<para>转换成ICollection接口(Convert to ICollection interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:30</para>
        ///<para>转换成IEnumerable接口(Convert to IEnumerable interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:31</para>
        ///<para>转换成ICloneable接口(Convert to ICloneable interface)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(31)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:32</para>
        ///<para>获取DotNet子类的类型(Get the type of DotNet subclass)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Type GetType() { return (Type)_DataGridViewControlCollection.GetType(); }

        ///<summary>
        ///<para>DispIdIndex:33</para>
        ///<para>获取包装类的类型(Get the type of wrapper class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(33)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        ///<summary>
        ///<para>DispIdIndex:34</para>
        ///<para>解包获取DotNet子类对象(Get the DotNet subclass object of the unpackage)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object Unwrap() { return _DataGridViewControlCollection; }

        ///<summary>
        ///<para>DispIdIndex:35</para>
        ///<para>获取DotNet子类对象的指针(A subclass object pointer that gets DotNet)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(35)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataGridViewControlCollection); }

        ///<summary>
        ///<para>DispIdIndex:36</para>
        ///<para>转换为包装类的类型(Convert to the type of wrapper class)</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataGridViewControlCollection); }

        #endregion
    }
}
