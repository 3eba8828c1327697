/*
 * Exposes a wrapped WinForms binding navigator through methods that carry COM dispatch IDs, each
 * forwarding to the _BindingNavigator field. Arguments of this layer's wrapper types are cast to
 * their System counterparts before the call, and results are cast or wrapped back, so callers only
 * see wrapper types. The As... members hand out the same underlying object under another wrapper
 * type via ClrUtils.Wrap, while Unwrap, AsPointer and AsClrObject give lower-level views of it.
 * Equals and GetHashCode also delegate, so identity follows the wrapped control rather than the
 * wrapper.
 */
using System;

namespace VallaRel.Windows.Forms
{
    public partial class BindingNavigator : IClrObject
    {
        /// <summary>
        /// Dispatch IDs run consecutively from 650 in this part; late-bound callers address members
        /// by these numbers, so renumbering or reusing one changes which method such a caller
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(650)]
        public void ResumeLayout()
        {
            _BindingNavigator.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(651)]
        public void ResumeLayout(bool performLayout)
        {
            // performLayout is passed straight through; with false, pending layout requests are
            // not carried out immediately.
            _BindingNavigator.ResumeLayout(performLayout);
        }

        [System.Runtime.InteropServices.DispId(652)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // The wrapper SizeF is turned into a System.Drawing.SizeF by an explicit cast; a
            // factor of 2 by 0.5, for example, doubles widths and halves heights.
            _BindingNavigator.Scale((System.Drawing.SizeF)factor);
        }

        [System.Runtime.InteropServices.DispId(653)]
        public void Select()
        {
            _BindingNavigator.Select();
        }

        [System.Runtime.InteropServices.DispId(654)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // ctl arrives as this layer's Control wrapper and is cast to the WinForms Control
            // before the search; the returned bool is passed back unchanged.
            return _BindingNavigator.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        [System.Runtime.InteropServices.DispId(655)]
        public void SendToBack()
        {
            _BindingNavigator.SendToBack();
        }

        [System.Runtime.InteropServices.DispId(656)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _BindingNavigator.SetBounds(x, y, width, height);
        }

        [System.Runtime.InteropServices.DispId(657)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Unlike most parameters here, specified is already the WinForms BoundsSpecified enum
            // and needs no conversion; it limits which of the four values are applied.
            _BindingNavigator.SetBounds(x, y, width, height, specified);
        }

        [System.Runtime.InteropServices.DispId(658)]
        public void Show()
        {
            _BindingNavigator.Show();
        }

        [System.Runtime.InteropServices.DispId(659)]
        public void SuspendLayout()
        {
            // The suspension lives on the wrapped control and this wrapper keeps no count of its
            // own, so each call should be matched by one of the ResumeLayout overloads above.
            _BindingNavigator.SuspendLayout();
        }

        [System.Runtime.InteropServices.DispId(660)]
        public void Update()
        {
            _BindingNavigator.Update();
        }

        [System.Runtime.InteropServices.DispId(661)]
        public void ResetImeMode()
        {
            _BindingNavigator.ResetImeMode();
        }

        #region Member IDisposable.Dispose

        [System.Runtime.InteropServices.DispId(662)]
        public void Dispose()
        {
            // Disposes the wrapped control itself; the wrapper keeps its reference, so later calls
            // on this object still reach the disposed control.
            _BindingNavigator.Dispose();
        }

        #endregion

        #region Member Object.GetLifetimeService

        [System.Runtime.InteropServices.DispId(663)]
        public object GetLifetimeService()
        {
            return _BindingNavigator.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(664)]
        public ClrObject GetLifetimeService_()
        {
            // Same call as GetLifetimeService, but the result is wrapped as a ClrObject for
            // callers that need the wrapper type instead of a raw object.
            return VallaRel.Common.ClrUtils.AsClrObject(_BindingNavigator.GetLifetimeService());
        }

        #endregion

        #region Member Object.InitializeLifetimeService

        [System.Runtime.InteropServices.DispId(665)]
        public object InitializeLifetimeService()
        {
            return _BindingNavigator.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(666)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BindingNavigator.InitializeLifetimeService());
        }

        #endregion

        #region Member Object.CreateObjRef

        [System.Runtime.InteropServices.DispId(667)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type on the way in, and the resulting ObjRef is cast
            // back to the wrapper ObjRef on the way out.
            return (VallaRel.Runtime.Remoting.ObjRef)_BindingNavigator.CreateObjRef((System.Type)requestedType);
        }

        #endregion

        #region Member Object.Equals

        [System.Runtime.InteropServices.DispId(668)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first so that a wrapper passed in is compared by the object it
            // holds, not by the wrapper itself.
            return _BindingNavigator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(669)]
        public bool Equals(ClrObject obj)
        {
            // Typed overload for ClrObject arguments, unwrapped the same way.
            return _BindingNavigator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        #endregion

        #region Member Object.GetHashCode

        [System.Runtime.InteropServices.DispId(670)]
        public override int GetHashCode()
        {
            // Delegating the hash keeps it consistent with Equals, which also compares through the
            // wrapped control.
            return _BindingNavigator.GetHashCode();
        }

        #endregion

        #region Member IClrObject.AsToolStrip

        [System.Runtime.InteropServices.DispId(671)]
        public ToolStrip AsToolStrip()
        {
            // Each As... method wraps the same _BindingNavigator instance in a different wrapper
            // type; no new control is created.
            return VallaRel.Common.ClrUtils.Wrap<ToolStrip>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsIComponent

        [System.Runtime.InteropServices.DispId(672)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsIDisposable

        [System.Runtime.InteropServices.DispId(673)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsIDropTarget

        [System.Runtime.InteropServices.DispId(674)]
        public IDropTarget AsIDropTarget()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsISynchronizeInvoke

        [System.Runtime.InteropServices.DispId(675)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsIWin32Window

        [System.Runtime.InteropServices.DispId(676)]
        public IWin32Window AsIWin32Window()
        {
            return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsIBindableComponent

        [System.Runtime.InteropServices.DispId(677)]
        public IBindableComponent AsIBindableComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsISupportInitialize

        [System.Runtime.InteropServices.DispId(678)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.GetType

        [System.Runtime.InteropServices.DispId(679)]
        public Type GetType()
        {
            // Reports the type of the wrapped control, not of this wrapper, converted by cast to
            // the Type returned here; this declaration hides object.GetType for callers using this
            // class.
            return (Type)_BindingNavigator.GetType();
        }

        #endregion

        #region Member IClrObject.GetWrappedType

        [System.Runtime.InteropServices.DispId(680)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches the non-virtual object method, so it yields the runtime type
            // of this wrapper instance, the opposite view from GetType above.
            return (Type)base.GetType();
        }

        #endregion

        #region Member IClrObject.Unwrap

        [System.Runtime.InteropServices.DispId(681)]
        public object Unwrap()
        {
            // Returns the field itself, giving direct access to the underlying control.
            return _BindingNavigator;
        }

        #endregion

        #region Member IClrObject.AsPointer

        [System.Runtime.InteropServices.DispId(682)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the wrapped control, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_BindingNavigator);
        }

        #endregion

        #region Member IClrObject.AsClrObject

        [System.Runtime.InteropServices.DispId(683)]
        public ClrObject AsClrObject()
        {
            // Wraps the underlying control as a ClrObject, the same conversion the
            // underscore-suffixed lifetime methods apply to their results.
            return VallaRel.Common.ClrUtils.AsClrObject(_BindingNavigator);
        }

        #endregion
    }
}
