/*
 * Exposes the methods of a DataGridViewTextBoxEditingControl, held in the field
 * _DataGridViewTextBoxEditingControl, as members with COM dispatch identifiers numbered
 * consecutively from 599 to 665. Most members pass their arguments to that field and return its
 * result unchanged. The differences are at the edges: some arguments are unwrapped with UnWrap or
 * UnwrapObject, some results are wrapped with Wrap<T> or AsClrObject, and a ref Message is
 * converted on the way in and on the way out. Methods whose names end in an underscore pair with a
 * same-named method and return a ClrObject instead of a raw Object. All state lives in that one
 * field, so every call acts on the same inner control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Threading;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;
using VallaRel.Drawing;
using VallaRel.Windows.Media;
using VallaRel.Runtime.Serialization;
using VallaRel.Windows.Data;
using VallaRel.Drawing.Imaging;


namespace VallaRel.Windows.Forms
{
  public partial class DataGridViewTextBoxEditingControl: IClrObject
  {
    /// <summary>
    /// Unwraps the caller's asyncResult to System.IAsyncResult before handing it to the inner
    /// control, and converts whatever EndInvoke returns with AsClrObject. Unlike Invoke, this call
    /// has no plain-Object overload here.
    /// </summary>
    [DispId(599)]
    public ClrObject EndInvoke_(IAsyncResult asyncResult)
    {
      return _DataGridViewTextBoxEditingControl.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
    }
    
    [DispId(600)]
    public Form FindForm()
    {
      return _DataGridViewTextBoxEditingControl.FindForm();
    }
    
    [DispId(601)]
    public Boolean Focus()
    {
      return _DataGridViewTextBoxEditingControl.Focus();
    }
    
    [DispId(602)]
    public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
    {
      return _DataGridViewTextBoxEditingControl.GetChildAtPoint(pt, skipValue);
    }
    
    [DispId(603)]
    public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
    {
      return _DataGridViewTextBoxEditingControl.GetChildAtPoint(pt);
    }
    
    /// <summary>
    /// Wraps the inner result as IContainerControl instead of returning it directly. FindForm,
    /// GetChildAtPoint and GetNextControl return their results directly.
    /// </summary>
    [DispId(604)]
    public IContainerControl GetContainerControl()
    {
      return _DataGridViewTextBoxEditingControl.GetContainerControl().Wrap<IContainerControl>();
    }
    
    [DispId(605)]
    public Control GetNextControl(Control ctl, Boolean forward)
    {
      return _DataGridViewTextBoxEditingControl.GetNextControl(ctl, forward);
    }
    
    [DispId(606)]
    public void Hide()
    {
      _DataGridViewTextBoxEditingControl.Hide();
    }
    
    /// <summary>
    /// This is the first of six Invalidate overloads. They cover a region, a rectangle or the whole
    /// control, each with or without invalidateChildren, and all pass their arguments straight
    /// through.
    /// </summary>
    [DispId(607)]
    public void Invalidate(VallaRel.Drawing.Region region)
    {
      _DataGridViewTextBoxEditingControl.Invalidate(region);
    }
    
    [DispId(608)]
    public void Invalidate(VallaRel.Drawing.Region region, Boolean invalidateChildren)
    {
      _DataGridViewTextBoxEditingControl.Invalidate(region, invalidateChildren);
    }
    
    [DispId(609)]
    public void Invalidate()
    {
      _DataGridViewTextBoxEditingControl.Invalidate();
    }
    
    [DispId(610)]
    public void Invalidate(Boolean invalidateChildren)
    {
      _DataGridViewTextBoxEditingControl.Invalidate(invalidateChildren);
    }
    
    [DispId(611)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc)
    {
      _DataGridViewTextBoxEditingControl.Invalidate(rc);
    }
    
    [DispId(612)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc, Boolean invalidateChildren)
    {
      _DataGridViewTextBoxEditingControl.Invalidate(rc, invalidateChildren);
    }
    
    /// <summary>
    /// Invoke and Invoke_ come in pairs with the same parameters. The plain form returns the inner
    /// result as an Object, and the underscore form converts that same result with AsClrObject.
    /// </summary>
    [DispId(613)]
    public Object Invoke(Delegate method)
    {
      return _DataGridViewTextBoxEditingControl.Invoke(method);
    }
    
    [DispId(614)]
    public ClrObject Invoke_(Delegate method)
    {
      return _DataGridViewTextBoxEditingControl.Invoke(method).AsClrObject();
    }
    
    /// <summary>
    /// args is forwarded as the ObjectArray it arrives as, with no unwrapping of its elements here.
    /// </summary>
    [DispId(615)]
    public Object Invoke(Delegate method, ObjectArray args)
    {
      return _DataGridViewTextBoxEditingControl.Invoke(method, args);
    }
    
    [DispId(616)]
    public ClrObject Invoke_(Delegate method, ObjectArray args)
    {
      return _DataGridViewTextBoxEditingControl.Invoke(method, args).AsClrObject();
    }
    
    [DispId(617)]
    public void PerformLayout()
    {
      _DataGridViewTextBoxEditingControl.PerformLayout();
    }
    
    [DispId(618)]
    public void PerformLayout(Control affectedControl, string affectedProperty)
    {
      _DataGridViewTextBoxEditingControl.PerformLayout(affectedControl, affectedProperty);
    }
    
    [DispId(619)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
    {
      return _DataGridViewTextBoxEditingControl.PointToClient(p);
    }
    
    [DispId(620)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
    {
      return _DataGridViewTextBoxEditingControl.PointToScreen(p);
    }
    
    /// <summary>
    /// The inner control takes a System.Windows.Forms.Message by ref, so the caller's Message is
    /// converted with explicit casts in both directions.
    /// </summary>
    [DispId(621)]
    public Boolean PreProcessMessage(ref Message msg)
    {
      // Works on a converted copy rather than on msg itself, so the inner call cannot write into
      // msg directly.
      System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
      Boolean result = _DataGridViewTextBoxEditingControl.PreProcessMessage(ref message);
      // Copies the possibly modified message back into msg. Without this step, the caller would
      // never see changes the inner control made through the ref parameter.
      msg = (Message)message;
      return result;
    }
    
    /// <summary>
    /// Uses the same convert, call and copy-back sequence as PreProcessMessage, but returns the
    /// PreProcessControlState from the inner control.
    /// </summary>
    [DispId(622)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
    {
      System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
      System.Windows.Forms.PreProcessControlState result = _DataGridViewTextBoxEditingControl.PreProcessControlMessage(ref message);
      msg = (Message)message;
      return result;
    }
    
    /// <summary>
    /// The Reset methods that follow each forward one reset to the inner control and return
    /// nothing.
    /// </summary>
    [DispId(623)]
    public void ResetBackColor()
    {
      _DataGridViewTextBoxEditingControl.ResetBackColor();
    }
    
    [DispId(624)]
    public void ResetCursor()
    {
      _DataGridViewTextBoxEditingControl.ResetCursor();
    }
    
    [DispId(625)]
    public void ResetFont()
    {
      _DataGridViewTextBoxEditingControl.ResetFont();
    }
    
    [DispId(626)]
    public void ResetForeColor()
    {
      _DataGridViewTextBoxEditingControl.ResetForeColor();
    }
    
    [DispId(627)]
    public void ResetRightToLeft()
    {
      _DataGridViewTextBoxEditingControl.ResetRightToLeft();
    }
    
    [DispId(628)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
    {
      return _DataGridViewTextBoxEditingControl.RectangleToClient(r);
    }
    
    [DispId(629)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
    {
      return _DataGridViewTextBoxEditingControl.RectangleToScreen(r);
    }
    
    [DispId(630)]
    public void Refresh()
    {
      _DataGridViewTextBoxEditingControl.Refresh();
    }
    
    [DispId(631)]
    public void ResetText()
    {
      _DataGridViewTextBoxEditingControl.ResetText();
    }
    
    /// <summary>
    /// This is the counterpart of SuspendLayout further down. Calls should be balanced on the same
    /// wrapper because both act on the one inner control.
    /// </summary>
    [DispId(632)]
    public void ResumeLayout()
    {
      _DataGridViewTextBoxEditingControl.ResumeLayout();
    }
    
    [DispId(633)]
    public void ResumeLayout(Boolean performLayout)
    {
      _DataGridViewTextBoxEditingControl.ResumeLayout(performLayout);
    }
    
    [DispId(634)]
    public void Scale(VallaRel.Drawing.SizeF factor)
    {
      _DataGridViewTextBoxEditingControl.Scale(factor);
    }
    
    /// <summary>
    /// Declared new so that it hides an inherited Select, which makes calls through this member
    /// reach the inner control.
    /// </summary>
    [DispId(635)]
    public new void Select()
    {
      _DataGridViewTextBoxEditingControl.Select();
    }
    
    [DispId(636)]
    public Boolean SelectNextControl(Control ctl, Boolean forward, Boolean tabStopOnly, Boolean nested, Boolean wrap)
    {
      return _DataGridViewTextBoxEditingControl.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
    }
    
    [DispId(637)]
    public void SendToBack()
    {
      _DataGridViewTextBoxEditingControl.SendToBack();
    }
    
    [DispId(638)]
    public void SetBounds(int x, int y, int width, int height)
    {
      _DataGridViewTextBoxEditingControl.SetBounds(x, y, width, height);
    }
    
    [DispId(639)]
    public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
    {
      _DataGridViewTextBoxEditingControl.SetBounds(x, y, width, height, specified);
    }
    
    [DispId(640)]
    public void Show()
    {
      _DataGridViewTextBoxEditingControl.Show();
    }
    
    [DispId(641)]
    public void SuspendLayout()
    {
      _DataGridViewTextBoxEditingControl.SuspendLayout();
    }
    
    [DispId(642)]
    public void Update()
    {
      _DataGridViewTextBoxEditingControl.Update();
    }
    
    [DispId(643)]
    public void ResetImeMode()
    {
      _DataGridViewTextBoxEditingControl.ResetImeMode();
    }
    
    /// <summary>
    /// Declared new, so it hides any inherited Dispose. It disposes only the inner control, and the
    /// field keeps its reference, so later calls on this wrapper still forward to that disposed
    /// object.
    /// </summary>
    [DispId(644)]
    public new void Dispose()
    {
      _DataGridViewTextBoxEditingControl.Dispose();
    }
    
    /// <summary>
    /// GetLifetimeService and InitializeLifetimeService each come as a pair: the plain form returns
    /// an Object, and the underscore form returns the same result as a ClrObject.
    /// </summary>
    [DispId(645)]
    public Object GetLifetimeService()
    {
      return _DataGridViewTextBoxEditingControl.GetLifetimeService();
    }
    
    [DispId(646)]
    public ClrObject GetLifetimeService_()
    {
      return _DataGridViewTextBoxEditingControl.GetLifetimeService().AsClrObject();
    }
    
    [DispId(647)]
    public Object InitializeLifetimeService()
    {
      return _DataGridViewTextBoxEditingControl.InitializeLifetimeService();
    }
    
    [DispId(648)]
    public ClrObject InitializeLifetimeService_()
    {
      return _DataGridViewTextBoxEditingControl.InitializeLifetimeService().AsClrObject();
    }
    
    [DispId(649)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return _DataGridViewTextBoxEditingControl.CreateObjRef(requestedType);
    }
    
    /// <summary>
    /// Unwraps obj first, so another wrapper counts as equal when its inner object equals this
    /// inner control. GetHashCode below also comes from the inner control, which keeps the two
    /// consistent.
    /// </summary>
    [DispId(650)]
    public override Boolean Equals(Object obj)
    {
      return _DataGridViewTextBoxEditingControl.Equals(obj.UnwrapObject());
    }
    
    /// <summary>
    /// This overload accepts a ClrObject and unwraps it the same way as the Object overload does.
    /// </summary>
    [DispId(651)]
    public Boolean Equals(ClrObject obj)
    {
      return _DataGridViewTextBoxEditingControl.Equals(obj.UnwrapObject());
    }
    
    [DispId(652)]
    public override int GetHashCode()
    {
      return _DataGridViewTextBoxEditingControl.GetHashCode();
    }
    
    /// <summary>
    /// Each As* method calls Wrap&lt;T&gt; on the same inner field to present it as one of the
    /// types the control is known by. Only the requested view differs from one method to the next.
    /// </summary>
    [DispId(653)]
    public TextBox AsTextBox()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<TextBox>();
    }
    
    [DispId(654)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<VallaRel.ComponentModel.IComponent>();
    }
    
    [DispId(655)]
    public IDisposable AsIDisposable()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<IDisposable>();
    }
    
    [DispId(656)]
    public IDropTarget AsIDropTarget()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<IDropTarget>();
    }
    
    [DispId(657)]
    public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
    }
    
    [DispId(658)]
    public IWin32Window AsIWin32Window()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<IWin32Window>();
    }
    
    [DispId(659)]
    public IBindableComponent AsIBindableComponent()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<IBindableComponent>();
    }
    
    [DispId(660)]
    public IDataGridViewEditingControl AsIDataGridViewEditingControl()
    {
      return _DataGridViewTextBoxEditingControl.Wrap<IDataGridViewEditingControl>();
    }
    
    /// <summary>
    /// Declared new, so this GetType reports the type of the inner field rather than the type of
    /// the wrapper.
    /// </summary>
    [DispId(661)]
    public new Type GetType()
    {
      return _DataGridViewTextBoxEditingControl.GetType();
    }
    
    /// <summary>
    /// Returns whatever base.GetType() gives for this instance, which is the counterpart to GetType
    /// above, which reads the inner field.
    /// </summary>
    [DispId(662)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    
    /// <summary>
    /// Returns the inner field itself with no conversion, which gives callers direct access to the
    /// wrapped control.
    /// </summary>
    [DispId(663)]
    public Object Unwrap()
    {
      return _DataGridViewTextBoxEditingControl;
    }
    
    /// <summary>
    /// Both AsPointer and AsClrObject forward to extension calls on the inner field, not on the
    /// wrapper, so any pointer or ClrObject they produce refers to the inner control.
    /// </summary>
    [DispId(664)]
    public IntPtr AsPointer()
    {
      return _DataGridViewTextBoxEditingControl.AsPointer();
    }
    
    [DispId(665)]
    public ClrObject AsClrObject()
    {
      return _DataGridViewTextBoxEditingControl.AsClrObject();
    }
  }
}
