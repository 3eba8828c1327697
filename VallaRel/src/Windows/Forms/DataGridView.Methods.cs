/*
 * Exposes the methods of a wrapped Windows Forms grid control, held in the _DataGridView field, to
 * COM callers, giving each member a consecutive DispId so late-bound clients can reach it by
 * dispatch number. Most members pass their arguments straight through and return the inner result,
 * with any conversion to VallaRel drawing or forms types applied implicitly on return. Where
 * wrapper objects cross over, arguments go through UnWrap or UnwrapObject on the way in and
 * results through Wrap or AsClrObject on the way out. Because both sides of each pair use matching
 * forms, a handle from BeginInvoke can be passed back to EndInvoke. The As methods hand out the
 * same inner control under other interface types.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms {
    public partial class DataGridView : IClrObject {
        
        /// <summary>
        /// Every overload gets its own DispId because a dispatch call selects a member by id, not
        /// by matching parameter lists, so renumbering any of these breaks clients that bound to
        /// the old ids.
        /// </summary>
        [DispId(1273)]
        public void AutoResizeColumn(int columnIndex){
            _DataGridView.AutoResizeColumn(columnIndex);
        }
        /// <summary>
        /// Identical to the one-argument form except that the caller's mode is handed to the inner
        /// grid instead of leaving the choice to it.
        /// </summary>
        [DispId(1274)]
        public void AutoResizeColumn(int columnIndex, System.Windows.Forms.DataGridViewAutoSizeColumnMode autoSizeColumnMode){
            _DataGridView.AutoResizeColumn(columnIndex, autoSizeColumnMode);
        }
        [DispId(1275)]
        public void AutoResizeColumnHeadersHeight() {
            _DataGridView.AutoResizeColumnHeadersHeight();
            }
        [DispId(1276)]
        public void AutoResizeColumnHeadersHeight(int columnIndex) {
            _DataGridView.AutoResizeColumnHeadersHeight(columnIndex);
            }
        [DispId(1277)]
        public void AutoResizeColumns(){
            _DataGridView.AutoResizeColumns();
        }
        [DispId(1278)]
        public void AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode autoSizeColumnsMode){
            _DataGridView.AutoResizeColumns(autoSizeColumnsMode);
        }
        [DispId(1279)]
        public void AutoResizeRow(int rowIndex){
            _DataGridView.AutoResizeRow(rowIndex);
        }
        [DispId(1280)]
        public void AutoResizeRow(int rowIndex, System.Windows.Forms.DataGridViewAutoSizeRowMode autoSizeRowMode){
            _DataGridView.AutoResizeRow(rowIndex, autoSizeRowMode);
        }
        [DispId(1281)]
        public void AutoResizeRowHeadersWidth(System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode rowHeadersWidthSizeMode){
            _DataGridView.AutoResizeRowHeadersWidth(rowHeadersWidthSizeMode);
        }
        [DispId(1282)]
        public void AutoResizeRowHeadersWidth(int rowIndex, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode rowHeadersWidthSizeMode){
            _DataGridView.AutoResizeRowHeadersWidth(rowIndex, rowHeadersWidthSizeMode);
        }
        [DispId(1283)]
        public void AutoResizeRows(){
            _DataGridView.AutoResizeRows();
        }
        [DispId(1284)]
        public void AutoResizeRows(System.Windows.Forms.DataGridViewAutoSizeRowsMode autoSizeRowsMode){
            _DataGridView.AutoResizeRows(autoSizeRowsMode);
        }
        /// <summary>
        /// BeginEdit, CancelEdit, CommitEdit and EndEdit return the inner grid's boolean unchanged,
        /// so a false from the grid reaches the COM caller as false, with no exception added here.
        /// </summary>
        [DispId(1285)]
        public bool BeginEdit(bool selectAll){
            return _DataGridView.BeginEdit(selectAll);
        }
        [DispId(1286)]
        public bool CancelEdit(){
            return _DataGridView.CancelEdit();
        }
        [DispId(1287)]
        public void ClearSelection(){
            _DataGridView.ClearSelection();
        }
        [DispId(1288)]
        public bool CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts context){
            return _DataGridView.CommitEdit(context);
        }
        /// <summary>
        /// The flag decides whether partly visible columns are counted, and it goes to the inner
        /// grid unchanged; DisplayedRowCount below works the same way for rows.
        /// </summary>
        [DispId(1289)]
        public int DisplayedColumnCount(bool includePartialColumns){
            return _DataGridView.DisplayedColumnCount(includePartialColumns);
        }
        [DispId(1290)]
        public int DisplayedRowCount(bool includePartialRow){
            return _DataGridView.DisplayedRowCount(includePartialRow);
        }
        [DispId(1291)]
        public bool EndEdit(){
            return _DataGridView.EndEdit();
        }
        [DispId(1292)]
        public bool EndEdit(System.Windows.Forms.DataGridViewDataErrorContexts context){
            return _DataGridView.EndEdit(context);
        }
        [DispId(1293)]
        public int GetCellCount(System.Windows.Forms.DataGridViewElementStates includeFilter){
            return _DataGridView.GetCellCount(includeFilter);
        }
        /// <summary>
        /// No cast is written, so the framework rectangle becomes a VallaRel.Drawing.Rectangle
        /// through an implicit conversion defined on that type; the same holds for the other
        /// rectangle, point, size and graphics returns in this class.
        /// </summary>
        [DispId(1294)]
        public VallaRel.Drawing.Rectangle GetCellDisplayRectangle(int columnIndex, int rowIndex, bool cutOverflow){
            return _DataGridView.GetCellDisplayRectangle(columnIndex, rowIndex, cutOverflow);
        }
        /// <summary>
        /// The inner grid's clipboard object is returned through the DataObject return type, so any
        /// conversion to it happens implicitly.
        /// </summary>
        [DispId(1295)]
        public DataObject GetClipboardContent(){
            return _DataGridView.GetClipboardContent();
        }
        [DispId(1296)]
        public VallaRel.Drawing.Rectangle GetColumnDisplayRectangle(int columnIndex, bool cutOverflow){
            return _DataGridView.GetColumnDisplayRectangle(columnIndex, cutOverflow);
        }
        [DispId(1297)]
        public VallaRel.Drawing.Rectangle GetRowDisplayRectangle(int rowIndex, bool cutOverflow){
            return _DataGridView.GetRowDisplayRectangle(rowIndex, cutOverflow);
        }
        /// <summary>
        /// The framework hit-test result is converted implicitly to DataGridView_HitTestInfo on
        /// return, so callers receive that wrapper and not the framework structure.
        /// </summary>
        [DispId(1298)]
        public DataGridView_HitTestInfo HitTest(int x, int y){
            return _DataGridView.HitTest(x, y);
        }
        /// <summary>
        /// The cell argument is passed without an explicit conversion, so any change from the
        /// wrapper type to the framework cell happens implicitly on the call.
        /// </summary>
        [DispId(1299)]
        public void InvalidateCell(DataGridViewCell dataGridViewCell){
            _DataGridView.InvalidateCell(dataGridViewCell);
        }
        [DispId(1300)]
        public void InvalidateCell(int columnIndex, int rowIndex){
            _DataGridView.InvalidateCell(columnIndex, rowIndex);
        }
        [DispId(1301)]
        public void InvalidateColumn(int columnIndex){
            _DataGridView.InvalidateColumn(columnIndex);
        }
        [DispId(1302)]
        public void InvalidateRow(int rowIndex){
            _DataGridView.InvalidateRow(rowIndex);
        }
        [DispId(1303)]
        public void NotifyCurrentCellDirty(bool dirty){
            _DataGridView.NotifyCurrentCellDirty(dirty);
        }
        [DispId(1304)]
        public bool RefreshEdit(){
            return _DataGridView.RefreshEdit();
        }
        [DispId(1305)]
        public void ResetText(){
            _DataGridView.ResetText();
        }
        [DispId(1306)]
        public void SelectAll(){
            _DataGridView.SelectAll();
        }
        [DispId(1307)]
        public void Sort(DataGridViewColumn dataGridViewColumn, System.ComponentModel.ListSortDirection direction){
            _DataGridView.Sort(dataGridViewColumn, direction);
        }
        /// <summary>
        /// The VallaRel comparer must go through UnWrap to become a System.Collections.IComparer
        /// before the inner Sort can accept it; the column overload above needs no such step.
        /// </summary>
        [DispId(1308)]
        public void Sort(VallaRel.Collections.IComparer comparer){
            _DataGridView.Sort(comparer.UnWrap<System.Collections.IComparer>());
        }
        [DispId(1309)]
        public void UpdateCellErrorText(int columnIndex, int rowIndex){
            _DataGridView.UpdateCellErrorText(columnIndex, rowIndex);
        }
        [DispId(1310)]
        public void UpdateCellValue(int columnIndex, int rowIndex){
            _DataGridView.UpdateCellValue(columnIndex, rowIndex);
        }
        [DispId(1311)]
        public void UpdateRowErrorText(int rowIndex){
            _DataGridView.UpdateRowErrorText(rowIndex);
        }
        [DispId(1312)]
        public void UpdateRowErrorText(int rowIndexStart, int rowIndexEnd){
            _DataGridView.UpdateRowErrorText(rowIndexStart, rowIndexEnd);
        }
        [DispId(1313)]
        public void UpdateRowHeightInfo(int rowIndex, bool updateToEnd){
            _DataGridView.UpdateRowHeightInfo(rowIndex, updateToEnd);
        }
        [DispId(1314)]
        public void ResetBindings() {
            _DataGridView.ResetBindings();
            }
        [DispId(1315)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize){
            return _DataGridView.GetPreferredSize(proposedSize);
        }
        /// <summary>
        /// The handle returned by the inner control is passed through Wrap, and EndInvoke reverses
        /// this with UnWrap, so callers must pass back the object they got here.
        /// </summary>
        [DispId(1316)]
        public IAsyncResult BeginInvoke(Delegate method){
            return _DataGridView.BeginInvoke(method).Wrap<IAsyncResult>();
        }
        /// <summary>
        /// The argument array is passed without a visible conversion; the delegate is queued on the
        /// inner control's thread just as in the one-argument overload.
        /// </summary>
        [DispId(1317)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args){
            return _DataGridView.BeginInvoke(method, args).Wrap<IAsyncResult>();
        }
        [DispId(1318)]
        public void BringToFront() {
            _DataGridView.BringToFront();
            }
        [DispId(1319)]
        public bool Contains(Control ctl){
            return _DataGridView.Contains(ctl);
        }
        [DispId(1320)]
        public VallaRel.Drawing.Graphics CreateGraphics(){
            return _DataGridView.CreateGraphics();
        }
        [DispId(1321)]
        public void CreateControl() {
            _DataGridView.CreateControl();
            }
        /// <summary>
        /// Both overloads run the payload through UnwrapObject, so a wrapped value dragged from COM
        /// reaches the framework as the object it contains; the ClrObject overload gives callers
        /// holding that type a direct entry point.
        /// </summary>
        [DispId(1322)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects){
            return _DataGridView.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }
        [DispId(1323)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects){
            return _DataGridView.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }
        [DispId(1324)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds){
            _DataGridView.DrawToBitmap(bitmap, targetBounds);
        }
        /// <summary>
        /// EndInvoke returns the delegate's result as a plain object, while EndInvoke_ returns the
        /// same result through AsClrObject; C# cannot overload on return type alone, hence the
        /// separate name.
        /// </summary>
        [DispId(1325)]
        public object EndInvoke(IAsyncResult asyncResult){
            return _DataGridView.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }
        [DispId(1326)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult){
            return _DataGridView.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }
        [DispId(1327)]
        public Form FindForm(){
            return _DataGridView.FindForm();
        }
        [DispId(1328)]
        public bool Focus(){
            return _DataGridView.Focus();
        }
        [DispId(1329)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue){
            return _DataGridView.GetChildAtPoint(pt, skipValue);
        }
        [DispId(1330)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt){
            return _DataGridView.GetChildAtPoint(pt);
        }
        /// <summary>
        /// The container is wrapped before return so COM callers receive an IContainerControl from
        /// this library rather than the framework interface.
        /// </summary>
        [DispId(1331)]
        public IContainerControl GetContainerControl(){
            return _DataGridView.GetContainerControl().Wrap<IContainerControl>();
        }
        [DispId(1332)]
        public Control GetNextControl(Control ctl, bool forward){
            return _DataGridView.GetNextControl(ctl, forward);
        }
        [DispId(1333)]
        public void Hide() {
            _DataGridView.Hide();
            }
        [DispId(1334)]
        public void Invalidate(VallaRel.Drawing.Region region){
            _DataGridView.Invalidate(region);
        }
        [DispId(1335)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren){
            _DataGridView.Invalidate(region, invalidateChildren);
        }
        [DispId(1336)]
        public void Invalidate() {
            _DataGridView.Invalidate();
            }
        [DispId(1337)]
        public void Invalidate(bool invalidateChildren) {
            _DataGridView.Invalidate(invalidateChildren);
            }
        [DispId(1338)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc){
            _DataGridView.Invalidate(rc);
        }
        [DispId(1339)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren){
            _DataGridView.Invalidate(rc, invalidateChildren);
        }
        /// <summary>
        /// Invoke and Invoke_ make the same call and differ only in whether the result comes back
        /// as a plain object or goes through AsClrObject.
        /// </summary>
        [DispId(1340)]
        public object Invoke(Delegate method){
            return _DataGridView.Invoke(method);
        }
        [DispId(1341)]
        public ClrObject Invoke_(Delegate method){
            return _DataGridView.Invoke(method).AsClrObject();
        }
        [DispId(1342)]
        public object Invoke(Delegate method, ObjectArray args){
            return _DataGridView.Invoke(method, args);
        }
        [DispId(1343)]
        public ClrObject Invoke_(Delegate method, ObjectArray args){
            return _DataGridView.Invoke(method, args).AsClrObject();
        }
        [DispId(1344)]
        public void PerformLayout() {
            _DataGridView.PerformLayout();
            }
        [DispId(1345)]
        public void PerformLayout(Control affectedControl, string affectedProperty) {
            _DataGridView.PerformLayout(affectedControl, affectedProperty);
            }
        [DispId(1346)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p){
            return _DataGridView.PointToClient(p);
        }
        [DispId(1347)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p){
            return _DataGridView.PointToScreen(p);
        }
        /// <summary>
        /// The wrapper message is converted into a framework Message struct, passed by reference,
        /// then converted back into msg. Since the struct is a local copy, skipping the copy-back
        /// would silently lose any changes the inner control makes.
        /// </summary>
        [DispId(1348)]
        public bool PreProcessMessage(ref Message msg){
            var m = (System.Windows.Forms.Message)msg;
            var result = _DataGridView.PreProcessMessage(ref m);
            msg = (Message)m;
            return result;
        }
        /// <summary>
        /// Uses the same copy-in, call, copy-back order as PreProcessMessage so message changes
        /// made by the inner control reach the caller.
        /// </summary>
        [DispId(1349)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg){
            var m = (System.Windows.Forms.Message)msg;
            var result = _DataGridView.PreProcessControlMessage(ref m);
            msg = (Message)m;
            return result;
        }
        [DispId(1350)]
        public void ResetBackColor() {
            _DataGridView.ResetBackColor();
            }
        [DispId(1351)]
        public void ResetCursor() {
            _DataGridView.ResetCursor();
            }
        [DispId(1352)]
        public void ResetFont() {
            _DataGridView.ResetFont();
            }
        [DispId(1353)]
        public void ResetForeColor() {
            _DataGridView.ResetForeColor();
            }
        [DispId(1354)]
        public void ResetRightToLeft() {
            _DataGridView.ResetRightToLeft();
            }
        [DispId(1355)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r){
            return _DataGridView.RectangleToClient(r);
        }
        [DispId(1356)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r){
            return _DataGridView.RectangleToScreen(r);
        }
        [DispId(1357)]
        public void Refresh() {
            _DataGridView.Refresh();
            }
        /// <summary>
        /// Layout calls go to the inner control, so SuspendLayout and ResumeLayout must be paired
        /// on this wrapper just as on the control itself.
        /// </summary>
        [DispId(1358)]
        public void ResumeLayout() {
            _DataGridView.ResumeLayout();
            }
        [DispId(1359)]
        public void ResumeLayout(bool performLayout) {
            _DataGridView.ResumeLayout(performLayout);
            }
        [DispId(1360)]
        public void Scale(VallaRel.Drawing.SizeF factor){
            _DataGridView.Scale(factor);
        }
        [DispId(1361)]
        public void Select() {
            _DataGridView.Select();
            }
        [DispId(1362)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap){
            return _DataGridView.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        [DispId(1363)]
        public void SendToBack() {
            _DataGridView.SendToBack();
            }
        [DispId(1364)]
        public void SetBounds(int x, int y, int width, int height){
            _DataGridView.SetBounds(x, y, width, height);
        }
        [DispId(1365)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified){
            _DataGridView.SetBounds(x, y, width, height, specified);
        }
        [DispId(1366)]
        public void Show() {
            _DataGridView.Show();
            }
        [DispId(1367)]
        public void SuspendLayout() {
            _DataGridView.SuspendLayout();
            }
        [DispId(1368)]
        public void Update() {
            _DataGridView.Update();
            }
        [DispId(1369)]
        public void ResetImeMode() {
            _DataGridView.ResetImeMode();
            }
        /// <summary>
        /// Disposes the inner control; the field keeps its reference, so later calls on this
        /// wrapper still forward to the disposed control.
        /// </summary>
        [DispId(1370)]
        public void Dispose() {
            _DataGridView.Dispose();
            }
        [DispId(1371)]
        public override string ToString(){
            return _DataGridView.ToString();
        }
        /// <summary>
        /// The plain version returns the lifetime object as is, while the underscore version runs
        /// it through AsClrObject; InitializeLifetimeService below follows the same pattern.
        /// </summary>
        [DispId(1372)]
        public object GetLifetimeService(){
            return _DataGridView.GetLifetimeService();
        }
        [DispId(1373)]
        public ClrObject GetLifetimeService_(){
            return _DataGridView.GetLifetimeService().AsClrObject();
        }
        [DispId(1374)]
        public object InitializeLifetimeService(){
            return _DataGridView.InitializeLifetimeService();
        }
        [DispId(1375)]
        public ClrObject InitializeLifetimeService_(){
            return _DataGridView.InitializeLifetimeService().AsClrObject();
        }
        /// <summary>
        /// The framework ObjRef produced for the requested type becomes a
        /// VallaRel.Runtime.Remoting.ObjRef through an implicit conversion on return.
        /// </summary>
        [DispId(1376)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType){
            return _DataGridView.CreateObjRef(requestedType);
        }
        /// <summary>
        /// The argument goes through UnwrapObject before the inner control compares it, so a
        /// wrapped argument is checked against what it contains, matching GetHashCode, which also
        /// uses the inner control.
        /// </summary>
        [DispId(1377)]
        public override bool Equals(object obj){
            return _DataGridView.Equals(obj.UnwrapObject());
        }
        [DispId(1378)]
        public bool Equals(ClrObject obj){
            return _DataGridView.Equals(obj.UnwrapObject());
        }
        [DispId(1379)]
        public override int GetHashCode(){
            return _DataGridView.GetHashCode();
        }
        /// <summary>
        /// Each As method runs the same inner control through Wrap with a different target
        /// interface; the grid underneath is the same object every time.
        /// </summary>
        [DispId(1380)]
        public Control AsControl(){
            return _DataGridView.Wrap<Control>();
        }
        [DispId(1381)]
        public VallaRel.ComponentModel.IComponent AsIComponent(){
            return _DataGridView.Wrap<VallaRel.ComponentModel.IComponent>();
        }
        [DispId(1382)]
        public IDisposable AsIDisposable(){
            return _DataGridView.Wrap<IDisposable>();
        }
        [DispId(1383)]
        public IDropTarget AsIDropTarget(){
            return _DataGridView.Wrap<IDropTarget>();
        }
        [DispId(1384)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke(){
            return _DataGridView.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }
        [DispId(1385)]
        public IWin32Window AsIWin32Window(){
            return _DataGridView.Wrap<IWin32Window>();
        }
        [DispId(1386)]
        public IBindableComponent AsIBindableComponent(){
            return _DataGridView.Wrap<IBindableComponent>();
        }
        [DispId(1387)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize(){
            return _DataGridView.Wrap<VallaRel.ComponentModel.ISupportInitialize>();
        }
        /// <summary>
        /// Hides object.GetType with new and reports the inner control's type. A call through an
        /// object-typed reference still binds to object.GetType and reports the wrapper's type,
        /// which is what GetWrappedType returns through base.GetType().
        /// </summary>
        [DispId(1388)]
        public new Type GetType(){
            return _DataGridView.GetType();
        }
        [DispId(1389)]
        public Type GetWrappedType(){
            return base.GetType();
        }
        /// <summary>
        /// Returns the field itself, with no wrapping, giving callers direct access to the inner
        /// grid.
        /// </summary>
        [DispId(1390)]
        public object Unwrap(){
            return _DataGridView;
        }
        [DispId(1391)]
        public IntPtr AsPointer(){
            return _DataGridView.AsPointer();
        }
        [DispId(1392)]
        public ClrObject AsClrObject(){
            return _DataGridView.AsClrObject();
        }
    }
}
