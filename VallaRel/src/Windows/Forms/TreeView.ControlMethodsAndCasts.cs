/*
 * Forwards Control methods to the wrapped System TreeView, casting VallaRel geometry and message
 * types to System types and back. Methods that take a Message by ref copy it in, call the tree
 * view, then copy the possibly changed value back out. The As methods wrap the same tree view in
 * different interface views. The lifetime, equality and type members follow the same pattern as
 * the other wrappers, under DispIds 658 to 702.
 */
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    
    public partial class TreeView: IClrObject
    {
        /// <summary>
        /// Adds the control's client origin on screen. For example, client point (10, 10) on a
        /// control whose client area starts at screen (100, 200) gives (110, 210).
        /// </summary>
        [System.Runtime.InteropServices.DispId(658)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point) _TreeView.PointToScreen((System.Drawing.Point) p);
        }

        /// <summary>
        /// The converted Message is a separate copy, and the tree view may change it through ref.
        /// Without converting _msg back and assigning it to msg, the caller would never see those
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(659)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message) msg;
            bool result = _TreeView.PreProcessMessage(ref _msg);
            msg = (VallaRel.Windows.Forms.Message) _msg; ;

            return result;
        }

        /// <summary>
        /// Uses the same copy-in and copy-back steps as PreProcessMessage, but returns the tree
        /// view's PreProcessControlState instead of a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(660)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            System.Windows.Forms.Message _msg = (System.Windows.Forms.Message) msg;
            System.Windows.Forms.PreProcessControlState result =  _TreeView.PreProcessControlMessage(ref _msg);
            msg = (VallaRel.Windows.Forms.Message) _msg; ;

            return result;
        }

        /// <summary>
        /// Each Reset method clears a locally set value, so the tree view goes back to its
        /// inherited or default value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(661)]
        public void ResetBackColor()
        {
            _TreeView.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(662)]
        public void ResetCursor()
        {
            _TreeView.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(663)]
        public void ResetFont()
        {
            _TreeView.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(664)]
        public void ResetForeColor()
        {
            _TreeView.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(665)]
        public void ResetRightToLeft()
        {
            _TreeView.ResetRightToLeft();
        }

        /// <summary>
        /// Inverse of RectangleToScreen. A screen rectangle at (110, 210) on the control above maps
        /// to client (10, 10), and its size is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(666)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle) _TreeView.RectangleToClient((System.Drawing.Rectangle) r);
        }

        [System.Runtime.InteropServices.DispId(667)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle) _TreeView.RectangleToScreen((System.Drawing.Rectangle) r);
        }

        [System.Runtime.InteropServices.DispId(668)]
        public void Refresh()
        {
            _TreeView.Refresh();
        }

        [System.Runtime.InteropServices.DispId(669)]
        public void ResetText()
        {
            _TreeView.ResetText();
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout nest, so layout resumes only after each suspend has been
        /// matched. The parameterless form also performs any pending layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(670)]
        public void ResumeLayout()
        {
            _TreeView.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(671)]
        public void ResumeLayout(bool performLayout)
        {
            _TreeView.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Scales location and size by the factor. For example, (2, 0.5) on bounds (10, 10, 100,
        /// 40) gives (20, 5, 200, 20).
        /// </summary>
        [System.Runtime.InteropServices.DispId(672)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _TreeView.Scale((System.Drawing.SizeF) factor);
        }

        [System.Runtime.InteropServices.DispId(673)]
        public void Select()
        {
            _TreeView.Select();
        }

        /// <summary>
        /// ctl is converted to its System control, and the search starts from it. The return value
        /// reports whether a control was activated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(674)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _TreeView.SelectNextControl((System.Windows.Forms.Control) ctl, forward, tabStopOnly, nested, wrap);
        }

        [System.Runtime.InteropServices.DispId(675)]
        public void SendToBack()
        {
            _TreeView.SendToBack();
        }

        [System.Runtime.InteropServices.DispId(676)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _TreeView.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified selects which of x, y, width and height are applied. For example,
        /// BoundsSpecified.Width changes only the width.
        /// </summary>
        [System.Runtime.InteropServices.DispId(677)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _TreeView.SetBounds(x, y, width, height, specified);
        }

        [System.Runtime.InteropServices.DispId(678)]
        public void Show()
        {
            _TreeView.Show();
        }

        [System.Runtime.InteropServices.DispId(679)]
        public void SuspendLayout()
        {
            _TreeView.SuspendLayout();
        }

        [System.Runtime.InteropServices.DispId(680)]
        public void Update()
        {
            _TreeView.Update();
        }

        [System.Runtime.InteropServices.DispId(681)]
        public void ResetImeMode()
        {
            _TreeView.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped tree view itself. This wrapper keeps its reference, so later calls
        /// reach a disposed control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(682)]
        public void Dispose()
        {
            _TreeView.Dispose();
        }

        [System.Runtime.InteropServices.DispId(683)]
        public object GetLifetimeService()
        {
            return _TreeView.GetLifetimeService();
        
        }

        [System.Runtime.InteropServices.DispId(684)]
        public ClrObject GetLifetimeService_()
        {
            return _TreeView.GetLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(685)]
        public object InitializeLifetimeService()
        {
            return _TreeView.InitializeLifetimeService(); 
        
        }

        [System.Runtime.InteropServices.DispId(686)]
        public ClrObject InitializeLifetimeService_()
        {
            return _TreeView.InitializeLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(687)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef) _TreeView.CreateObjRef((System.Type) requestedType);
        }

        /// <summary>
        /// obj is unwrapped before the comparison, and GetHashCode forwards to the same tree view,
        /// which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(688)]
        public override bool Equals(object obj)
        {
            return _TreeView.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(689)]
        public bool Equals(ClrObject obj)
        {
            return _TreeView.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(690)]
        public override int GetHashCode()
        {
            return _TreeView.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same tree view in another VallaRel view, without creating a new
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(691)]
        public VallaRel.Windows.Forms.Control AsControl()
        {
            return _TreeView.Wrap<VallaRel.Windows.Forms.Control>();
        }

        [System.Runtime.InteropServices.DispId(692)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _TreeView.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        [System.Runtime.InteropServices.DispId(693)]
        public System.IDisposable AsIDisposable()
        {
            return _TreeView.Wrap<System.IDisposable>(); 
        }

        [System.Runtime.InteropServices.DispId(694)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
            return _TreeView.Wrap<VallaRel.Windows.Forms.IDropTarget>();
        }

        [System.Runtime.InteropServices.DispId(695)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return _TreeView.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }

        [System.Runtime.InteropServices.DispId(696)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
        {
            return _TreeView.Wrap<VallaRel.Windows.Forms.IWin32Window>();
        }

        [System.Runtime.InteropServices.DispId(697)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
        {
            return _TreeView.Wrap<VallaRel.Windows.Forms.IBindableComponent>();
        }

        /// <summary>
        /// Returns the runtime type of the wrapped tree view, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(698)]
        public VallaRel.Type GetType()
        {
            return (System.Type) _TreeView.GetType();
        }

        /// <summary>
        /// base.GetType() runs on the wrapper, so this returns the wrapper's type, not the System
        /// TreeView type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(699)]
        public System.Type GetWrappedType() 
        { 
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(700)]
        public object Unwrap()
        {
            return _TreeView;
        }

        [System.Runtime.InteropServices.DispId(701)]
        public VallaRel.IntPtr AsPointer() 
        { 
            return _TreeView.AsPointer(); 
        }

        [System.Runtime.InteropServices.DispId(702)]
        public ClrObject AsClrObject() 
        { 
            return _TreeView.AsClrObject();
             
        }
    }
}
