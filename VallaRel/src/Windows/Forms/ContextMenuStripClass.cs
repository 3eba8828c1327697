/*
 * Exposes a System.Windows.Forms context menu strip, held in the _ContextMenuStrip field, through
 * this library's own wrapper types. Nearly every member forwards to that inner instance. Arguments
 * of wrapper types (Control, Size, Rectangle, Region, Message and so on) are cast or unwrapped to
 * their System counterparts first, and the results are cast or wrapped back. The class keeps no
 * state of its own beyond that instance. The As* methods hand the same inner instance to
 * ClrUtils.Wrap under different interface types. Members ending in an underscore mirror an
 * overload that returns a plain object, but pass the result through ClrUtils.AsClrObject instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Net;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
    
namespace VallaRel.Windows.Forms
{
  public partial class ContextMenuStrip : IClrObject
  {
    /// <summary>
    /// The DispId values run in sequence from 629 through 704 in this part of the class and are
    /// kept distinct, because late-bound callers reach members by these numbers; a new member needs
    /// an unused one.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(629)]
    public void ScrollControlIntoView(Control activeControl)
    {
      // The explicit cast turns the wrapper Control into the System.Windows.Forms.Control the
      // inner strip expects, using whatever conversion the wrapper type defines.
      _ContextMenuStrip.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(630)]
    public void ResetBindings()
    {
      _ContextMenuStrip.ResetBindings();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(631)]
    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
    {
      // The size goes through one cast on the way in and another on the way out, so the caller
      // sees only VallaRel.Drawing.Size.
      return (VallaRel.Drawing.Size)_ContextMenuStrip.GetPreferredSize((System.Drawing.Size)proposedSize);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(632)]
    public IAsyncResult BeginInvoke(Delegate method)
    {
      // The System handle from the inner BeginInvoke is wrapped here, and EndInvoke below unwraps
      // it back to System.IAsyncResult, so a handle from this method is what EndInvoke expects.
      return ClrUtils.Wrap<IAsyncResult>(_ContextMenuStrip.BeginInvoke((System.Delegate)method));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(633)]
    public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
    {
      // ObjectArray is cast to object[] so the inner call receives an ordinary argument array for
      // the delegate.
      return ClrUtils.Wrap<IAsyncResult>(_ContextMenuStrip.BeginInvoke((System.Delegate)method, (object[])args));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(634)]
    public void BringToFront()
    {
      _ContextMenuStrip.BringToFront();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(635)]
    public bool Contains(Control ctl)
    {
      return _ContextMenuStrip.Contains((System.Windows.Forms.Control)ctl);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(636)]
    public VallaRel.Drawing.Graphics CreateGraphics()
    {
      return (VallaRel.Drawing.Graphics)_ContextMenuStrip.CreateGraphics();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(637)]
    public void CreateControl()
    {
      _ContextMenuStrip.CreateControl();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(638)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
      // The data goes through ClrUtils.UnwrapObject so the inner drag operation receives the
      // underlying value rather than its wrapper.
      return _ContextMenuStrip.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(639)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
    {
      // Same forwarding as the object overload, for callers that hold the data as a ClrObject.
      return _ContextMenuStrip.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(640)]
    public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
    {
      _ContextMenuStrip.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(641)]
    public object EndInvoke(IAsyncResult asyncResult)
    {
      // Returns the delegate's result as a plain object; EndInvoke_ returns the same value
      // converted by ClrUtils.AsClrObject.
      return _ContextMenuStrip.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(642)]
    public ClrObject EndInvoke_(IAsyncResult asyncResult)
    {
      // The handle is unwrapped the same way as in EndInvoke, and only the returned value is
      // treated differently.
      return ClrUtils.AsClrObject(_ContextMenuStrip.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(643)]
    public Form FindForm()
    {
      return (Form)_ContextMenuStrip.FindForm();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(644)]
    public bool Focus()
    {
      return _ContextMenuStrip.Focus();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(645)]
    public IContainerControl GetContainerControl()
    {
      // The inner container control is passed through ClrUtils.Wrap so it comes back typed as this
      // library's IContainerControl.
      return ClrUtils.Wrap<IContainerControl>(_ContextMenuStrip.GetContainerControl());
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(646)]
    public Control GetNextControl(Control ctl, bool forward)
    {
      return (Control)_ContextMenuStrip.GetNextControl((System.Windows.Forms.Control)ctl, forward);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(647)]
    public void Hide()
    {
      _ContextMenuStrip.Hide();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(648)]
    public void Invalidate(VallaRel.Drawing.Region region)
    {
      _ContextMenuStrip.Invalidate((System.Drawing.Region)region);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(649)]
    public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
    {
      _ContextMenuStrip.Invalidate((System.Drawing.Region)region, invalidateChildren);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(650)]
    public void Invalidate()
    {
      _ContextMenuStrip.Invalidate();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(651)]
    public void Invalidate(bool invalidateChildren)
    {
      _ContextMenuStrip.Invalidate(invalidateChildren);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(652)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc)
    {
      _ContextMenuStrip.Invalidate((System.Drawing.Rectangle)rc);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(653)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
    {
      _ContextMenuStrip.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(654)]
    public object Invoke(Delegate method)
    {
      // Runs the delegate through the inner control's Invoke and returns its result unchanged;
      // Invoke_ is the ClrObject form.
      return _ContextMenuStrip.Invoke((System.Delegate)method);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(655)]
    public ClrObject Invoke_(Delegate method)
    {
      return ClrUtils.AsClrObject(_ContextMenuStrip.Invoke((System.Delegate)method));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(656)]
    public object Invoke(Delegate method, ObjectArray args)
    {
      // The arguments are cast from ObjectArray to object[] before the call, as in the matching
      // BeginInvoke overload.
      return _ContextMenuStrip.Invoke((System.Delegate)method, (object[])args);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(657)]
    public ClrObject Invoke_(Delegate method, ObjectArray args)
    {
      return ClrUtils.AsClrObject(_ContextMenuStrip.Invoke((System.Delegate)method, (object[])args));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(658)]
    public void PerformLayout()
    {
      _ContextMenuStrip.PerformLayout();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(659)]
    public void PerformLayout(Control affectedControl, string affectedProperty)
    {
      _ContextMenuStrip.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(660)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
    {
      return (VallaRel.Drawing.Point)_ContextMenuStrip.PointToClient((System.Drawing.Point)p);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(661)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
    {
      return (VallaRel.Drawing.Point)_ContextMenuStrip.PointToScreen((System.Drawing.Point)p);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(662)]
    public bool PreProcessMessage(ref Message msg)
    {
      // Message is passed by reference, so it is copied into a System message and handed to the
      // inner call, which may change it.
      System.Windows.Forms.Message local_msg = (System.Windows.Forms.Message)msg;
      bool res = _ContextMenuStrip.PreProcessMessage(ref local_msg);
      // Writing the possibly changed System message back through the cast is what makes the ref
      // parameter work; without it, changes made by the inner control would never reach the
      // caller.
      msg = (Message)local_msg;
      return res;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(663)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
    {
      // Same round trip as PreProcessMessage: convert in, let the inner call update it by
      // reference, then convert back into msg.
      System.Windows.Forms.Message local_msg = (System.Windows.Forms.Message)msg;
      System.Windows.Forms.PreProcessControlState res = _ContextMenuStrip.PreProcessControlMessage(ref local_msg);
      msg = (Message)local_msg;
      return res;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(664)]
    public void ResetBackColor()
    {
      _ContextMenuStrip.ResetBackColor();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(665)]
    public void ResetCursor()
    {
      _ContextMenuStrip.ResetCursor();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(666)]
    public void ResetFont()
    {
      _ContextMenuStrip.ResetFont();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(667)]
    public void ResetForeColor()
    {
      _ContextMenuStrip.ResetForeColor();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(668)]
    public void ResetRightToLeft()
    {
      _ContextMenuStrip.ResetRightToLeft();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(669)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
    {
      return (VallaRel.Drawing.Rectangle)_ContextMenuStrip.RectangleToClient((System.Drawing.Rectangle)r);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(670)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
    {
      return (VallaRel.Drawing.Rectangle)_ContextMenuStrip.RectangleToScreen((System.Drawing.Rectangle)r);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(671)]
    public void Refresh()
    {
      _ContextMenuStrip.Refresh();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(672)]
    public void ResetText()
    {
      _ContextMenuStrip.ResetText();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(673)]
    public void ResumeLayout()
    {
      // Forwards to the inner ResumeLayout; it pairs with SuspendLayout below, which also acts on
      // the inner strip.
      _ContextMenuStrip.ResumeLayout();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(674)]
    public void ResumeLayout(bool performLayout)
    {
      _ContextMenuStrip.ResumeLayout(performLayout);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(675)]
    public void Scale(VallaRel.Drawing.SizeF factor)
    {
      _ContextMenuStrip.Scale((System.Drawing.SizeF)factor);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(676)]
    public void Select()
    {
      _ContextMenuStrip.Select();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(677)]
    public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
    {
      return _ContextMenuStrip.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(678)]
    public void SendToBack()
    {
      _ContextMenuStrip.SendToBack();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(679)]
    public void SetBounds(int x, int y, int width, int height)
    {
      _ContextMenuStrip.SetBounds(x, y, width, height);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(680)]
    public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
    {
      _ContextMenuStrip.SetBounds(x, y, width, height, specified);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(681)]
    public void SuspendLayout()
    {
      _ContextMenuStrip.SuspendLayout();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(682)]
    public void Update()
    {
      _ContextMenuStrip.Update();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(683)]
    public void ResetImeMode()
    {
      _ContextMenuStrip.ResetImeMode();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(684)]
    public void Dispose()
    {
      // Disposal goes straight to the wrapped control, so any later call through this wrapper
      // reaches a disposed inner instance.
      _ContextMenuStrip.Dispose();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(685)]
    public object GetLifetimeService()
    {
      return _ContextMenuStrip.GetLifetimeService();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(686)]
    public ClrObject GetLifetimeService_()
    {
      // Returns the same value as GetLifetimeService, passed through ClrUtils.AsClrObject.
      return ClrUtils.AsClrObject(_ContextMenuStrip.GetLifetimeService());
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(687)]
    public object InitializeLifetimeService()
    {
      return _ContextMenuStrip.InitializeLifetimeService();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(688)]
    public ClrObject InitializeLifetimeService_()
    {
      // Returns the same value as InitializeLifetimeService, passed through ClrUtils.AsClrObject.
      return ClrUtils.AsClrObject(_ContextMenuStrip.InitializeLifetimeService());
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(689)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      // The requested type is cast to System.Type for the inner call, and the result is cast back
      // to this library's ObjRef.
      return (VallaRel.Runtime.Remoting.ObjRef)_ContextMenuStrip.CreateObjRef((System.Type)requestedType);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(690)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so two wrappers compare equal when their inner objects
      // are equal, and a wrapper can also equal the bare inner object.
      return _ContextMenuStrip.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(691)]
    public bool Equals(ClrObject obj)
    {
      // The ClrObject overload takes the same route, so both Equals forms agree for the same
      // underlying value.
      return _ContextMenuStrip.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(692)]
    public override int GetHashCode()
    {
      // The hash comes from the inner object, which keeps it consistent with Equals: wrappers
      // counted equal there share the inner object's hash.
      return _ContextMenuStrip.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(693)]
    public ToolStripDropDownMenu AsToolStripDropDownMenu()
    {
      // Each As* method passes the same inner instance to ClrUtils.Wrap with a different target
      // type, exposing one base class or interface view of the strip.
      return ClrUtils.Wrap<ToolStripDropDownMenu>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(694)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(695)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(696)]
    public IDropTarget AsIDropTarget()
    {
      return ClrUtils.Wrap<IDropTarget>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(697)]
    public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(698)]
    public IWin32Window AsIWin32Window()
    {
      return ClrUtils.Wrap<IWin32Window>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(699)]
    public IBindableComponent AsIBindableComponent()
    {
      return ClrUtils.Wrap<IBindableComponent>(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(700)]
    public Type GetType()
    {
      // Reports the runtime type of the wrapped System control, not of this wrapper, cast to the
      // library's Type.
      return (Type)_ContextMenuStrip.GetType();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(701)]
    public Type GetWrappedType()
    {
      // base.GetType() is the runtime type of this wrapper object itself, which is the opposite of
      // what GetType above returns.
      return (Type)base.GetType();
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(702)]
    public object Unwrap()
    {
      // Returns the inner instance itself, so anything done to it also changes what this wrapper
      // shows.
      return _ContextMenuStrip;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(703)]
    public IntPtr AsPointer()
    {
      // Hands the inner instance to ClrUtils.AsPointer; the wrapper object itself is not passed.
      return ClrUtils.AsPointer(_ContextMenuStrip);
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(704)]
    public ClrObject AsClrObject()
    {
      // Converts the inner instance, not this wrapper, through ClrUtils.AsClrObject.
      return ClrUtils.AsClrObject(_ContextMenuStrip);
    }
  }
}
