/*
 * Exposes the wrapped Windows Forms checked list box's control-level methods to COM callers. Each
 * member forwards to the _CheckedListBox field and returns the result unchanged or converted. The
 * two message methods copy the message into a local of the Windows Forms type, forward it by ref,
 * and copy it back so the caller sees what the control changed. The As... methods pass that same
 * control to ClrUtils.Wrap under other types, while Unwrap, AsPointer and AsClrObject hand out the
 * control itself. Equality and hashing go to the wrapped control rather than the wrapper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class CheckedListBox : IClrObject
    {
        #region Methods
        /// <summary>
        /// DispId fixes the COM dispatch id of the member, so ids must stay unique within the class
        /// and a new member needs an unused number above 694.
        /// </summary>
        [DispId(654)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The local holds the message as the System.Windows.Forms type that the wrapped call's
            // ref parameter takes, so the value has to be copied in before the call.
            System.Windows.Forms.Message m_msg = msg;
            bool value = _CheckedListBox.PreProcessMessage(ref m_msg);
            // Copying back hands any change the control made to the message on to the caller;
            // without it the caller's msg would keep its old contents.
            msg = m_msg;
            // True means the wrapped control processed the message itself and it should not be
            // dispatched further.
            return value;
        }

        [DispId(655)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // The copy-in, copy-back pattern matches PreProcessMessage; the returned state tells
            // the caller whether the control processed the message, still needs it, or does not
            // need it.
            System.Windows.Forms.Message m_msg = msg;
            System.Windows.Forms.PreProcessControlState value = _CheckedListBox.PreProcessControlMessage(ref m_msg);
            msg = m_msg;
            return value;
        }

        [DispId(656)]
        public void ResetCursor()
        {
            _CheckedListBox.ResetCursor();
        }

        [DispId(657)]
        public void ResetFont()
        {
            _CheckedListBox.ResetFont();
        }

        [DispId(658)]
        public void ResetRightToLeft()
        {
            _CheckedListBox.ResetRightToLeft();
        }

        [DispId(659)]
        public Drawing.Rectangle RectangleToClient(Drawing.Rectangle r)
        {
            return _CheckedListBox.RectangleToClient(r);
        }

        [DispId(660)]
        public Drawing.Rectangle RectangleToScreen(Drawing.Rectangle r)
        {
            return _CheckedListBox.RectangleToScreen(r);
        }

        [DispId(661)]
        public void ResetText()
        {
            _CheckedListBox.ResetText();
        }

        /// <summary>
        /// Applies pending layout requests as ResumeLayout(true) does, and each call should balance
        /// an earlier SuspendLayout.
        /// </summary>
        [DispId(662)]
        public void ResumeLayout()
        {
            _CheckedListBox.ResumeLayout();
        }

        /// <summary>
        /// Passing false lifts the suspension without running layout now, for cases where a later
        /// call performs layout anyway.
        /// </summary>
        [DispId(663)]
        public void ResumeLayout(bool performLayout)
        {
            _CheckedListBox.ResumeLayout(performLayout);
        }

        /// <summary>
        /// The cast converts the factor to the System.Drawing type the wrapped call takes; a factor
        /// of 2,2 doubles the control's location and size.
        /// </summary>
        [DispId(664)]
        public void Scale(Drawing.SizeF factor)
        {
            _CheckedListBox.Scale((System.Drawing.SizeF)factor);
        }

        [DispId(665)]
        public void Select()
        {
            _CheckedListBox.Select();
        }

        /// <summary>
        /// Moves focus among the wrapped control's child controls starting after ctl, and returns
        /// true when some control was activated.
        /// </summary>
        [DispId(666)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _CheckedListBox.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(667)]
        public void SendToBack()
        {
            _CheckedListBox.SendToBack();
        }

        [DispId(668)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _CheckedListBox.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified limits which of the four values apply; with BoundsSpecified.Width only the
        /// width changes and x, y and height are ignored.
        /// </summary>
        [DispId(669)]
        public void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
        {
            _CheckedListBox.SetBounds(x, y, width, height, specified);
        }

        [DispId(670)]
        public void Show()
        {
            _CheckedListBox.Show();
        }

        /// <summary>
        /// Stops layout logic on the wrapped control until a matching ResumeLayout, and suspensions
        /// nest so each call needs its own resume.
        /// </summary>
        [DispId(671)]
        public void SuspendLayout()
        {
            _CheckedListBox.SuspendLayout();
        }

        [DispId(672)]
        public void Update()
        {
            _CheckedListBox.Update();
        }

        [DispId(673)]
        public void ResetImeMode()
        {
            _CheckedListBox.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped control itself, so later calls through this wrapper reach a
        /// disposed control.
        /// </summary>
        [DispId(674)]
        public void Dispose()
        {
            _CheckedListBox.Dispose();
        }

        [DispId(675)]
        public object GetLifetimeService()
        {
            return _CheckedListBox.GetLifetimeService();
        }

        /// <summary>
        /// The trailing-underscore variants return the same lease object as their plain
        /// counterparts, passed through ClrUtils.AsClrObject for COM callers.
        /// </summary>
        [DispId(676)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_CheckedListBox.GetLifetimeService());
        }

        [DispId(677)]
        public object InitializeLifetimeService()
        {
            return _CheckedListBox.InitializeLifetimeService();
        }

        [DispId(678)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_CheckedListBox.InitializeLifetimeService());
        }

        [DispId(679)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _CheckedListBox.CreateObjRef(requestedType);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the comparison is made by the
        /// wrapped control, not by this wrapper.
        /// </summary>
        [DispId(680)]
        public override bool Equals(object obj)
        {
            return _CheckedListBox.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(681)]
        public bool Equals(ClrObject obj)
        {
            return _CheckedListBox.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped control, matching Equals above, which also compares against the
        /// wrapped control.
        /// </summary>
        [DispId(682)]
        public override int GetHashCode()
        {
            return _CheckedListBox.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same wrapped control to ClrUtils.Wrap with a different
        /// target type, giving COM callers the members of that base class or interface.
        /// </summary>
        [DispId(683)]
        public ListBox AsListBox()
        {
            return ClrUtils.Wrap<ListBox>(_CheckedListBox);
        }

        [DispId(684)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CheckedListBox);
        }

        [DispId(685)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_CheckedListBox);
        }

        [DispId(686)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_CheckedListBox);
        }

        [DispId(687)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_CheckedListBox);
        }

        [DispId(688)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_CheckedListBox);
        }

        [DispId(689)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<IBindableComponent>(_CheckedListBox);
        }

        /// <summary>
        /// Hides object.GetType so callers get the wrapped control's runtime type instead of the
        /// wrapper's.
        /// </summary>
        [DispId(690)]
        public new Type GetType()
        {
            return _CheckedListBox.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so it returns the wrapper class's own
        /// type, the reverse of GetType above.
        /// </summary>
        [DispId(691)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the field itself, for callers that need the Windows Forms control directly.
        /// </summary>
        [DispId(692)]
        public object Unwrap()
        {
            return _CheckedListBox;
        }

        [DispId(693)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CheckedListBox);
        }

        [DispId(694)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CheckedListBox);
        }

        #endregion
    }
}
