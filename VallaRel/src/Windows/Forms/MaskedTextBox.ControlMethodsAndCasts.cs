/*
 * Forwards Control and Component methods of a WinForms MaskedTextBox to the wrapped instance in
 * _MaskedTextBox, exposing each under a fixed COM dispatch id. Arguments of VallaRel types such as
 * Rectangle, SizeF and Control are passed where WinForms types are expected, so these calls depend
 * on conversions from the VallaRel types. Results of VallaRel types are converted back with
 * explicit casts. Methods with a trailing underscore call the same member as their plain twin but
 * return the result wrapped as a ClrObject. The As* methods rewrap the same control under an
 * interface view, so every view acts on one control.
 */
using System;
using System.Linq;

namespace VallaRel.Windows.Forms
{
    using VallaRel.Common;

    public partial class MaskedTextBox : IClrObject
    {
        [System.Runtime.InteropServices.DispId(649)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // A ref argument must match the parameter type exactly, so the message is copied into
            // a WinForms Message local, passed by ref, and copied back after the call. Skipping
            // the write-back would drop any change the control makes to the message.
            System.Windows.Forms.Message _msg = msg;
            System.Windows.Forms.PreProcessControlState retVal = _MaskedTextBox.PreProcessControlMessage(ref _msg);
            msg = _msg;

            return retVal;
        }

        [System.Runtime.InteropServices.DispId(650)]
        public void ResetBackColor()
        {
            _MaskedTextBox.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(651)]
        public void ResetCursor()
        {
            _MaskedTextBox.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(652)]
        public void ResetFont()
        {
            _MaskedTextBox.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(653)]
        public void ResetForeColor()
        {
            _MaskedTextBox.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(654)]
        public void ResetRightToLeft()
        {
            _MaskedTextBox.ResetRightToLeft();
        }

        [System.Runtime.InteropServices.DispId(655)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            // Maps screen coordinates to client coordinates. With the client area's origin at
            // screen point (100, 50), a rectangle at (110, 60) sized 20 by 10 comes back at (10,
            // 10) with the same size.
            return (VallaRel.Drawing.Rectangle)_MaskedTextBox.RectangleToClient(r);
        }

        [System.Runtime.InteropServices.DispId(656)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            // The reverse of RectangleToClient: with the same origin, (10, 10) maps back to (110,
            // 60).
            return (VallaRel.Drawing.Rectangle)_MaskedTextBox.RectangleToScreen(r);
        }

        [System.Runtime.InteropServices.DispId(657)]
        public void Refresh()
        {
            _MaskedTextBox.Refresh();
        }

        [System.Runtime.InteropServices.DispId(658)]
        public void ResetText()
        {
            _MaskedTextBox.ResetText();
        }

        [System.Runtime.InteropServices.DispId(659)]
        public void ResumeLayout()
        {
            // Same as ResumeLayout(true), so any layout pending since SuspendLayout is performed
            // now.
            _MaskedTextBox.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(660)]
        public void ResumeLayout(bool performLayout)
        {
            _MaskedTextBox.ResumeLayout(performLayout);
        }

        [System.Runtime.InteropServices.DispId(661)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // Scales the control and its children by the factor's width and height; a factor of 2
            // by 1 doubles horizontal extents only.
            _MaskedTextBox.Scale(factor);
        }

        [System.Runtime.InteropServices.DispId(662)]
        public void Select()
        {
            _MaskedTextBox.Select();
        }

        [System.Runtime.InteropServices.DispId(663)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Returns true only if a control was activated. Setting wrap lets the search restart
            // from the first or last control after it reaches the end.
            return _MaskedTextBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [System.Runtime.InteropServices.DispId(664)]
        public void SendToBack()
        {
            _MaskedTextBox.SendToBack();
        }

        [System.Runtime.InteropServices.DispId(665)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _MaskedTextBox.SetBounds(x, y, width, height);
        }

        [System.Runtime.InteropServices.DispId(666)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // specified limits which of the four values are applied; bounds left out of it keep
            // the control's current values.
            _MaskedTextBox.SetBounds(x, y, width, height, specified);
        }

        [System.Runtime.InteropServices.DispId(667)]
        public void Show()
        {
            _MaskedTextBox.Show();
        }

        [System.Runtime.InteropServices.DispId(668)]
        public void SuspendLayout()
        {
            // Calls nest, so layout stays suspended until each SuspendLayout has a matching
            // ResumeLayout; an unmatched call leaves layout off.
            _MaskedTextBox.SuspendLayout();
        }

        [System.Runtime.InteropServices.DispId(669)]
        public void Update()
        {
            _MaskedTextBox.Update();
        }

        [System.Runtime.InteropServices.DispId(670)]
        public void ResetImeMode()
        {
            _MaskedTextBox.ResetImeMode();
        }

        [System.Runtime.InteropServices.DispId(671)]
        public void Dispose()
        {
            // Disposes the wrapped control. This wrapper keeps its reference, so later calls reach
            // a disposed control.
            _MaskedTextBox.Dispose();
        }

        [System.Runtime.InteropServices.DispId(672)]
        public Object GetLifetimeService()
        {
            return _MaskedTextBox.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(673)]
        public ClrObject GetLifetimeService_()
        {
            // Calls GetLifetimeService on the control and wraps the result through
            // ClrUtils.AsClrObject for callers that work with ClrObject values.
            return ClrUtils.AsClrObject(_MaskedTextBox.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(674)]
        public Object InitializeLifetimeService()
        {
            return _MaskedTextBox.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(675)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_MaskedTextBox.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(676)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The explicit cast converts the remoting ObjRef the control returns into the VallaRel
            // wrapper type.
            return (VallaRel.Runtime.Remoting.ObjRef)_MaskedTextBox.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(677)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the control's Equals sees it,
            // and GetHashCode below also follows the inner control.
            return _MaskedTextBox.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(678)]
        public bool Equals(ClrObject obj)
        {
            return _MaskedTextBox.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(679)]
        public override int GetHashCode()
        {
            return _MaskedTextBox.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(680)]
        public TextBoxBase AsTextBoxBase()
        {
            // Wraps the same control again under another type, so a state change made through any
            // view is seen by all of them.
            return Common.ClrUtils.Wrap<TextBoxBase>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(681)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(682)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(683)]
        public IDropTarget AsIDropTarget()
        {
            return Common.ClrUtils.Wrap<IDropTarget>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(684)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(685)]
        public IWin32Window AsIWin32Window()
        {
            return Common.ClrUtils.Wrap<IWin32Window>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(686)]
        public IBindableComponent AsIBindableComponent()
        {
            return Common.ClrUtils.Wrap<IBindableComponent>(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(687)]
        public Type GetType()
        {
            // Hides object.GetType. Calls through this wrapper's static type get the inner
            // control's type, while calls through an object reference get the wrapper's.
            return _MaskedTextBox.GetType();
        }

        [System.Runtime.InteropServices.DispId(688)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class through object.GetType.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(689)]
        public Object Unwrap()
        {
            // Returns the inner control itself, not a copy.
            return _MaskedTextBox;
        }

        [System.Runtime.InteropServices.DispId(690)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MaskedTextBox);
        }

        [System.Runtime.InteropServices.DispId(691)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MaskedTextBox);
        }
    }
}
