/*
 * Forwards Windows Forms control, layout, invocation and remoting members to the
 * System.ServiceProcess.Design.ServiceInstallerDialog kept in _ServiceInstallerDialog, each under
 * its own dispatch identifier. Arguments that arrive as ClrObject or as library wrappers are
 * turned back into framework objects with ClrUtils.UnwrapObject or ClrUtils.UnWrap before the
 * call. Results that callers want as ClrObject or as an interface view are converted with
 * ClrUtils.AsClrObject or ClrUtils.Wrap. Methods returning object come in pairs, the second named
 * with a trailing underscore and returning ClrObject, because C# cannot overload on return type
 * alone. ServiceInstallerDialogHelper exposes the framework dialog's static Main through an
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using GetChildAtPointSkip = System.Windows.Forms.GetChildAtPointSkip;
using PreProcessControlState = System.Windows.Forms.PreProcessControlState;
using BoundsSpecified = System.Windows.Forms.BoundsSpecified;

namespace VallaRel.ServiceProcess.Design
{
    public partial class ServiceInstallerDialog : IClrObject
    {
        /// <summary>
        /// Identifiers here run from 702 to 771; since the class is partial, any new member needs a
        /// number unused across all of its declarations. data is unwrapped so the drag carries the
        /// underlying object rather than its ClrObject wrapper.
        /// </summary>
        [DispId(702)]
        public DragDropEffects DoDragDrop(ClrObject data, DragDropEffects allowedEffects)
        {
            return _ServiceInstallerDialog.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(703)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            _ServiceInstallerDialog.DrawToBitmap(bitmap, targetBounds);
        }

        [DispId(704)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // The async result is unwrapped to System.IAsyncResult, which must be the one returned
            // by a BeginInvoke on this same dialog.
            return _ServiceInstallerDialog.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(705)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // Same call as EndInvoke, with the delegate's return value passed through
            // ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_ServiceInstallerDialog.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [DispId(706)]
        public Form FindForm()
        {
            return _ServiceInstallerDialog.FindForm();
        }

        [DispId(707)]
        public bool Focus()
        {
            return _ServiceInstallerDialog.Focus();
        }

        [DispId(708)]
        public Control GetChildAtPoint(Point pt, GetChildAtPointSkip skipValue)
        {
            return _ServiceInstallerDialog.GetChildAtPoint(pt, skipValue);
        }

        [DispId(709)]
        public Control GetChildAtPoint(Point pt)
        {
            return _ServiceInstallerDialog.GetChildAtPoint(pt);
        }

        [DispId(710)]
        public IContainerControl GetContainerControl()
        {
            // The dialog's container control is handed out as an IContainerControl wrapper rather
            // than as the raw framework object.
            return ClrUtils.Wrap<IContainerControl>(_ServiceInstallerDialog.GetContainerControl());
        }

        [DispId(711)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            // forward true moves to the next control in tab order, false to the previous one,
            // relative to ctl.
            return _ServiceInstallerDialog.GetNextControl(ctl, forward);
        }

        [DispId(712)]
        public void Hide()
        {
            _ServiceInstallerDialog.Hide();
        }

        [DispId(713)]
        public void Invalidate(Region region)
        {
            _ServiceInstallerDialog.Invalidate(region);
        }

        /// <summary>
        /// The overloads taking invalidateChildren also invalidate child controls when it is true;
        /// the others leave that choice to the dialog's defaults.
        /// </summary>
        [DispId(714)]
        public void Invalidate(Region region, bool invalidateChildren)
        {
            _ServiceInstallerDialog.Invalidate(region, invalidateChildren);
        }

        [DispId(715)]
        public void Invalidate()
        {
            _ServiceInstallerDialog.Invalidate();
        }

        [DispId(716)]
        public void Invalidate(bool invalidateChildren)
        {
            _ServiceInstallerDialog.Invalidate(invalidateChildren);
        }

        [DispId(717)]
        public void Invalidate(Rectangle rc)
        {
            _ServiceInstallerDialog.Invalidate(rc);
        }

        [DispId(718)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            _ServiceInstallerDialog.Invalidate(rc, invalidateChildren);
        }

        [DispId(719)]
        public object Invoke(Delegate method)
        {
            // Runs method on the thread that owns the dialog's window handle and blocks until it
            // returns; Invoke_ below differs only in converting the result to ClrObject.
            return _ServiceInstallerDialog.Invoke(method);
        }

        [DispId(720)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_ServiceInstallerDialog.Invoke(method));
        }

        [DispId(721)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // args supplies the delegate's parameters in order; the return value comes back as
            // plain object.
            return _ServiceInstallerDialog.Invoke(method, args);
        }

        [DispId(722)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_ServiceInstallerDialog.Invoke(method, args));
        }

        [DispId(723)]
        public void PerformLayout()
        {
            _ServiceInstallerDialog.PerformLayout();
        }

        [DispId(724)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _ServiceInstallerDialog.PerformLayout(affectedControl, affectedProperty);
        }

        [DispId(725)]
        public Point PointToClient(Point p)
        {
            return _ServiceInstallerDialog.PointToClient(p);
        }

        [DispId(726)]
        public Point PointToScreen(Point p)
        {
            return _ServiceInstallerDialog.PointToScreen(p);
        }

        [DispId(727)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The message is copied into a framework Message, passed by reference, and copied back
            // afterwards, so any change the dialog makes while preprocessing reaches the caller's
            // msg; skipping the copy-back would drop those changes.
            System.Windows.Forms.Message message = msg;
            bool result = _ServiceInstallerDialog.PreProcessMessage(ref message);
            msg = message;
            return result;
        }

        [DispId(728)]
        public PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same copy-in, call, copy-back order as PreProcessMessage, returning the dialog's
            // decision on whether the message was handled.
            System.Windows.Forms.Message message = msg;
            PreProcessControlState result = _ServiceInstallerDialog.PreProcessControlMessage(ref message);
            msg = message;
            return result;
        }

        [DispId(729)]
        public void ResetBackColor()
        {
            _ServiceInstallerDialog.ResetBackColor();
        }

        [DispId(730)]
        public void ResetCursor()
        {
            _ServiceInstallerDialog.ResetCursor();
        }

        [DispId(731)]
        public void ResetFont()
        {
            _ServiceInstallerDialog.ResetFont();
        }

        [DispId(732)]
        public void ResetForeColor()
        {
            _ServiceInstallerDialog.ResetForeColor();
        }

        [DispId(733)]
        public void ResetRightToLeft()
        {
            _ServiceInstallerDialog.ResetRightToLeft();
        }

        [DispId(734)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            return _ServiceInstallerDialog.RectangleToClient(r);
        }

        [DispId(735)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            return _ServiceInstallerDialog.RectangleToScreen(r);
        }

        [DispId(736)]
        public void Refresh()
        {
            _ServiceInstallerDialog.Refresh();
        }

        [DispId(737)]
        public void ResetText()
        {
            _ServiceInstallerDialog.ResetText();
        }

        [DispId(738)]
        public void ResumeLayout()
        {
            // Pairs with an earlier SuspendLayout; the overload with performLayout false resumes
            // without running the pending layout pass.
            _ServiceInstallerDialog.ResumeLayout();
        }

        [DispId(739)]
        public void ResumeLayout(bool performLayout)
        {
            _ServiceInstallerDialog.ResumeLayout(performLayout);
        }

        [DispId(740)]
        public void Scale(SizeF factor)
        {
            _ServiceInstallerDialog.Scale(factor);
        }

        [DispId(741)]
        public void Select()
        {
            _ServiceInstallerDialog.Select();
        }

        [DispId(742)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Returns whether a control was activated; wrap continues from the other end once the
            // tab order is exhausted.
            return _ServiceInstallerDialog.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(743)]
        public void SendToBack()
        {
            _ServiceInstallerDialog.SendToBack();
        }

        [DispId(744)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Applies all four values; the overload below changes only the ones named in
            // specified.
            _ServiceInstallerDialog.SetBounds(x, y, width, height);
        }

        [DispId(745)]
        public void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
        {
            _ServiceInstallerDialog.SetBounds(x, y, width, height, specified);
        }

        [DispId(746)]
        public void Show()
        {
            _ServiceInstallerDialog.Show();
        }

        [DispId(747)]
        public void SuspendLayout()
        {
            // Layout stays suspended until a matching ResumeLayout call.
            _ServiceInstallerDialog.SuspendLayout();
        }

        [DispId(748)]
        public void Update()
        {
            _ServiceInstallerDialog.Update();
        }

        [DispId(749)]
        public void ResetImeMode()
        {
            _ServiceInstallerDialog.ResetImeMode();
        }

        [DispId(750)]
        public void Dispose()
        {
            // Disposes the wrapped dialog, yet the wrapper keeps its reference, so later calls
            // through it reach a disposed form.
            _ServiceInstallerDialog.Dispose();
        }

        [DispId(751)]
        public object GetLifetimeService()
        {
            // Both lifetime pairs return the dialog's remoting lease object, either as object or
            // converted to ClrObject.
            return _ServiceInstallerDialog.GetLifetimeService();
        }

        [DispId(752)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ServiceInstallerDialog.GetLifetimeService());
        }

        [DispId(753)]
        public object InitializeLifetimeService()
        {
            return _ServiceInstallerDialog.InitializeLifetimeService();
        }

        [DispId(754)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ServiceInstallerDialog.InitializeLifetimeService());
        }

        [DispId(755)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _ServiceInstallerDialog.CreateObjRef(requestedType);
        }

        [DispId(756)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so a wrapper around this same dialog
            // compares equal, consistent with the forwarded GetHashCode.
            return _ServiceInstallerDialog.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(757)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceInstallerDialog.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(758)]
        public override int GetHashCode()
        {
            return _ServiceInstallerDialog.GetHashCode();
        }

        [DispId(759)]
        public Form AsForm()
        {
            // This and the following As methods wrap the same dialog instance under different
            // base-type or interface views through ClrUtils.Wrap.
            return ClrUtils.Wrap<Form>(_ServiceInstallerDialog);
        }

        [DispId(760)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_ServiceInstallerDialog);
        }

        [DispId(761)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ServiceInstallerDialog);
        }

        [DispId(762)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_ServiceInstallerDialog);
        }

        [DispId(763)]
        public ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<ISynchronizeInvoke>(_ServiceInstallerDialog);
        }

        [DispId(764)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_ServiceInstallerDialog);
        }

        [DispId(765)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<IBindableComponent>(_ServiceInstallerDialog);
        }

        [DispId(766)]
        public IContainerControl AsIContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_ServiceInstallerDialog);
        }

        [DispId(767)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped dialog's type, while
            // GetWrappedType below reports the wrapper's own type via base.GetType().
            return _ServiceInstallerDialog.GetType();
        }

        [DispId(768)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(769)]
        public object Unwrap()
        {
            // Gives out the wrapped dialog reference itself, not a copy.
            return _ServiceInstallerDialog;
        }

        [DispId(770)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceInstallerDialog);
        }

        [DispId(771)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceInstallerDialog);
        }
    }

    /// <summary>
    /// Holds no state; an instance exists only to call the static Main below.
    /// </summary>
    public class ServiceInstallerDialogHelper
    {
        [DispId(0)]
        public void Main()
        {
            // Runs the framework dialog's static Main, which uses no ServiceInstallerDialog
            // wrapper instance.
            System.ServiceProcess.Design.ServiceInstallerDialog.Main();
        }
    }
}
