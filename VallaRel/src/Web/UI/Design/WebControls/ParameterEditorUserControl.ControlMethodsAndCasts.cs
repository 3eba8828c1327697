using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.Common;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Design;

using System;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class ParameterEditorUserControl : IClrObject
    {
        #region Methods ==============================================================================

        /// <summary>Invalidates the entire surface of the control and causes the control to be redrawn.</summary>
        [DispId(563)]
        public void Invalidate()
        {
            // Invalidate only marks the area for repainting. The paint happens later from the
            // message loop, or at once if Update is called afterwards.
            _ParameterEditorUserControl.Invalidate();
        }
        /// <summary>Invalidates the entire surface of the control and causes the control to be redrawn, and optionally invalidates its child controls.</summary>
        /// <param name="invalidateChildren"><b>true</b> to invalidate the control's child controls; otherwise, <b>false</b>.</param>
        /// <filterpriority>1</filterpriority>
        [DispId(564)]
        public void Invalidate(bool invalidateChildren)
        {
            // With true, child controls are marked for repainting as well. With false, their own
            // update regions are left as they are.
            _ParameterEditorUserControl.Invalidate(invalidateChildren);
        }
        /// <summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation) and causes a paint message to be sent to the control.</summary>
        /// <param name="rc">A <see cref="T:System.Drawing.Rectangle"></see> that represents the region to invalidate.</param>
        [DispId(565)]
        public void Invalidate(Rectangle rc)
        {
            // The rectangle is this library's wrapper type and is converted to the framework
            // Rectangle for the call. It is in client coordinates of the control, not screen
            // coordinates.
            _ParameterEditorUserControl.Invalidate(rc);
        }
        /// <summary>Invalidates the specified region of the control (adds it to the control's update region, which is the area that will be repainted at the next paint operation), and causes a paint message to be sent to the control. Optionally, child controls assigned to the control can be invalidated.</summary>
        /// <param name="rc">A <see cref="T:System.Drawing.Rectangle"></see> that represents the region to invalidate.</param>
        /// <param name="invalidateChildren"><b>true</b> to invalidate the control's child controls; otherwise, <b>false</b>.</param>
        [DispId(566)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            _ParameterEditorUserControl.Invalidate(rc, invalidateChildren);
        }
        /// <summary>Executes the specified delegate on the thread that owns the control's underlying window handle.</summary>
        /// <returns>An <see cref="T:System.Object"></see> that represents the return value from the delegate being invoked, or <b>null</b> if the delegate has no return value.</returns>
        /// <param name="method">A delegate to a method that takes no parameters.</param>
        [DispId(567)]
        public object Invoke(Delegate method)
        {
            // Control.Invoke blocks the caller until the delegate has run on the control's UI
            // thread, and throws if the control has no window handle yet. The result comes back as
            // a plain object.
            return _ParameterEditorUserControl.Invoke(method);
        }
        /// <summary>
        /// Same call as Invoke(Delegate), but the result is handed back as a ClrObject so script
        /// clients get a wrapper instead of a raw framework object. Each overload keeps its own
        /// DispId because late-bound COM callers find members by DispId, not by signature.
        /// Renumbering any of them breaks existing clients.
        /// </summary>
        [DispId(568)]
        public ClrObject Invoke_(Delegate method)
            => (_ParameterEditorUserControl.Invoke(method)).AsClrObject();
        /// <summary>Executes the specified delegate, on the thread that owns the control's underlying window handle, with the specified list of arguments.</summary>
        /// <returns>An <see cref="T:System.Object"></see> that represents the return value from the delegate being invoked, or <b>null</b> if the delegate has no return value.</returns>
        /// <param name="method">A delegate to a method that takes parameters of the same number and type that are contained in the <i>args</i> parameter.</param>
        /// <param name="args">An array of objects to pass as arguments to the specified method.</param>
        [DispId(569)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // The count and types of the values in args must match the delegate's parameters, or
            // the framework call throws.
            return _ParameterEditorUserControl.Invoke(method, args);
        }
        /// <summary>
        /// Variant of Invoke(Delegate, ObjectArray) that returns the result as a ClrObject.
        /// </summary>
        [DispId(570)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
            => (_ParameterEditorUserControl.Invoke(method, args)).AsClrObject();
        /// <summary>Forces the control to apply layout logic to all its child controls.</summary>
        [DispId(571)]
        public void PerformLayout()
        {
            // While layout is suspended by SuspendLayout, the request is deferred until the
            // matching ResumeLayout.
            _ParameterEditorUserControl.PerformLayout();
        }
        /// <summary>Forces the control to apply layout logic using the specified <i>affectedControl</i> and <i>affectedProperty</i> values.</summary>
        /// <param name="affectedControl">The child <see cref="T:System.Windows.Forms.Control"></see> affected by a change in the layout.</param>
        /// <param name="affectedProperty">The name of the control's property that has changed.</param>
        [DispId(572)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            // affectedControl is this library's Control wrapper and is converted to the framework
            // Control. affectedProperty is passed on unchanged.
            _ParameterEditorUserControl.PerformLayout(affectedControl, affectedProperty);
        }
        /// <summary>Computes the location of the specified screen point into client coordinates.</summary>
        /// <returns>A <see cref="T:System.Drawing.Point"></see> that represents the converted <see cref="T:System.Drawing.Point"></see>, <i>p</i>.</returns>
        /// <param name="p">The screen coordinate <see cref="T:System.Drawing.Point"></see> to convert. </param>
        [DispId(573)]
        public Point PointToClient(Point p)
        {
            // Subtracts the screen position of the client origin. With the client area at screen
            // (100, 50), screen point (130, 70) becomes (30, 20). Point is this library's type and
            // is converted on the way in and out.
            return _ParameterEditorUserControl.PointToClient(p);
        }
        /// <summary>Calculates the location of the specified client point in screen coordinates.</summary>
        /// <returns>A <see cref="T:System.Drawing.Point"></see> that represents the converted <see cref="T:System.Drawing.Point"></see>, <i>p</i>.</returns>
        /// <param name="p">The client coordinate <see cref="T:System.Drawing.Point"></see> to convert.</param>
        [DispId(574)]
        public Point PointToScreen(Point p)
        {
            // Inverse of PointToClient. With the client origin at screen (100, 50), client point
            // (30, 20) becomes screen point (130, 70).
            return _ParameterEditorUserControl.PointToScreen(p);
        }
        /// <summary>Preprocesses keyboard or input messages within the message loop before they are dispatched.</summary>
        /// <returns>true if the message was processed by the control; otherwise, false.</returns>
        /// <param name="msg">A <see cref="N:System.Windows.Forms"></see> <see cref="T:System.Windows.Forms.Message"></see>, passed by reference, that represents the message to process. The possible values are WM_KEYDOWN, WM_SYSKEYDOWN, WM_CHAR, and WM_SYSCHAR.</param>
        [DispId(575)]
        public bool PreProcessMessage(ref Message msg)
        {
            // A converted value cannot be passed by ref, so the message is first copied into a
            // framework Message local.
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            bool processed = _ParameterEditorUserControl.PreProcessMessage(ref message);
            // The copy back must follow the call so that changes the control made to the message
            // reach the caller's wrapper. Without it they are silently lost.
            msg = (Message)message;
            return processed;
        }
        /// <summary>Verifies and possibly processes the specified keyboard message.</summary>
        /// <returns>One of the <see cref="T:System.Windows.Forms.PreProcessControlState"></see> values.</returns>
        /// <param name="msg">A <see cref="N:System.Windows.Forms"></see> <see cref="T:System.Windows.Forms.Message"></see>, passed by reference, that represents the window message to process.</param>
        [DispId(576)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same copy-in, call, copy-back sequence as PreProcessMessage. The copy back must stay
            // after the call.
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState state = _ParameterEditorUserControl.PreProcessControlMessage(ref message);
            msg = (Message)message;
            return state;
        }
        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.BackColor"></see> property to its default value.</summary>
        /// <filterpriority>1</filterpriority>
        [DispId(577)]
        public void ResetBackColor()
        {
            _ParameterEditorUserControl.ResetBackColor();
        }
        /// <summary>When overridden in a derived class, resets the <see cref="P:System.Windows.Forms.Control.Cursor"></see> property to its default value.</summary>
        [DispId(578)]
        public void ResetCursor()
        {
            _ParameterEditorUserControl.ResetCursor();
        }
        /// <summary>Resets the value of the <see cref="P:System.Windows.Forms.Control.Font"></see> property to its default value.</summary>
        [DispId(579)]
        public void ResetFont()
        {
            _ParameterEditorUserControl.ResetFont();
        }
        /// <summary>Resets the value of the <see cref="P:System.Windows.Forms.Control.ForeColor"></see> property to its default value.</summary>
        [DispId(580)]
        public void ResetForeColor()
        {
            _ParameterEditorUserControl.ResetForeColor();
        }
        /// <summary>Resets the <see cref="P:System.Windows.Forms.Control.RightToLeft"></see> property to its default value.</summary>
        [DispId(581)]
        public void ResetRightToLeft()
        {
            _ParameterEditorUserControl.ResetRightToLeft();
        }
        /// <summary>Computes the size and location of the specified screen rectangle in client coordinates.</summary>
        /// <returns>A <see cref="T:System.Drawing.Rectangle"></see> that represents the converted <see cref="T:System.Drawing.Rectangle"></see>, <i>r</i>.</returns>
        /// <param name="r">The screen coordinate <see cref="T:System.Drawing.Rectangle"></see> to convert. </param>
        [DispId(582)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            return _ParameterEditorUserControl.RectangleToClient(r);
        }
        /// <summary>Computes the size and location of the specified client rectangle in screen coordinates.</summary>
        /// <returns>A <see cref="T:System.Drawing.Rectangle"></see> that represents the converted <see cref="T:System.Drawing.Rectangle"></see>, <i>r</i>.</returns>
        /// <param name="r">The client coordinate <see cref="T:System.Drawing.Rectangle"></see> to convert.</param>
        [DispId(583)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            return _ParameterEditorUserControl.RectangleToScreen(r);
        }
        /// <summary>Forces the control to invalidate its client area and immediately redraw itself and any child controls.</summary>
        [DispId(584)]
        public void Refresh()
        {
            // Refresh is Invalidate(true) followed by Update, so it paints synchronously, children
            // included.
            _ParameterEditorUserControl.Refresh();
        }
        /// <summary>Sets the <see cref="P:System.Windows.Forms.Control.Text"></see> property to an empty string ("").</summary>
        [DispId(585)]
        public void ResetText()
        {
            _ParameterEditorUserControl.ResetText();
        }
        /// <summary>Resumes usual layout logic.</summary>
        [DispId(586)]
        public void ResumeLayout()
        {
            // Each SuspendLayout raises a nesting count, and layout resumes only when that count
            // returns to zero. This overload behaves like ResumeLayout(true) and performs pending
            // layout.
            _ParameterEditorUserControl.ResumeLayout();
        }
        /// <summary>Resumes usual layout logic, optionally forcing an immediate layout of pending layout requests.</summary>
        /// <param name="performLayout">true to execute pending layout requests; otherwise, false.</param>
        [DispId(587)]
        public void ResumeLayout(bool performLayout)
        {
            // With false, pending layout requests stay queued until the next layout trigger.
            _ParameterEditorUserControl.ResumeLayout(performLayout);
        }
        /// <summary>Scales the control and all its child controls.</summary>
        /// <param name="factor">The <see cref="T:System.Drawing.SizeF"></see> by which to scale the control horizontally and vertically.</param>
        [DispId(588)]
        public void Scale(SizeF factor)
        {
            // Multiplies location and size. A factor of (2, 0.5) turns a 100 x 40 control into 200
            // x 20, and its children are scaled the same way.
            _ParameterEditorUserControl.Scale(factor);
        }
        /// <summary>Activates the control.</summary>
        [DispId(589)]
        public void Select()
        {
            _ParameterEditorUserControl.Select();
        }
        /// <summary>Activates the next control.</summary>
        /// <returns>true if a control is activated; otherwise, false.</returns>
        /// <param name="ctl">The <see cref="T:System.Windows.Forms.Control"></see> to start the search with.</param>
        /// <param name="forward">true to search forward through the tab order; false to search backward.</param>
        /// <param name="tabStopOnly">true to ignore controls whose <see cref="P:System.Windows.Forms.Control.TabStop"></see> property is set to false; otherwise, false.</param>
        /// <param name="nested">true to include nested (children of child controls) controls; otherwise, false.</param>
        /// <param name="wrap">true to continue searching from the first control in the tab order after the last control has been reached; false to stop searching when the last control in the tab order has been reached.</param>
        [DispId(590)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ParameterEditorUserControl.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        /// <summary>Sends the control to the back of the z-order.</summary>
        [DispId(591)]
        public void SendToBack()
        {
            _ParameterEditorUserControl.SendToBack();
        }
        /// <summary>Sets the bounds of the control to the specified location and size.</summary>
        /// <param name="x">The new <see cref="P:System.Windows.Forms.Control.Left"></see> property value of the control.</param>
        /// <param name="y">The new <see cref="P:System.Windows.Forms.Control.Top"></see> property value of the control.</param>
        /// <param name="width">The new <see cref="P:System.Windows.Forms.Control.Width"></see> property value of the control.</param>
        /// <param name="height">The new <see cref="P:System.Windows.Forms.Control.Height"></see> property value of the control.</param>
        [DispId(592)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ParameterEditorUserControl.SetBounds(x, y, width, height);
        }
        /// <summary>Sets the specified bounds of the control to the specified location and size.</summary>
        /// <param name="x">The new <see cref="P:System.Windows.Forms.Control.Left"></see> property value of the control.</param>
        /// <param name="y">The new <see cref="P:System.Windows.Forms.Control.Top"></see> property value of the control.</param>
        /// <param name="width">The new <see cref="P:System.Windows.Forms.Control.Width"></see> property value of the control.</param>
        /// <param name="height">The new <see cref="P:System.Windows.Forms.Control.Height"></see> property value of the control.</param>
        /// <param name="specified">A bitwise combination of the <see cref="T:System.Windows.Forms.BoundsSpecified"></see> values.</param>
        [DispId(593)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the bounds named in specified are taken from the arguments. With
            // BoundsSpecified.Location, for example, width and height are ignored and the current
            // size is kept.
            _ParameterEditorUserControl.SetBounds(x, y, width, height, specified);
        }
        /// <summary>Displays the control to the user.</summary>
        [DispId(594)]
        public void Show()
        {
            _ParameterEditorUserControl.Show();
        }
        /// <summary>Temporarily suspends the layout logic for the control.</summary>
        [DispId(595)]
        public void SuspendLayout()
        {
            // Layout requests after this are deferred until the matching ResumeLayout. Calls nest
            // and must be paired.
            _ParameterEditorUserControl.SuspendLayout();
        }
        /// <summary>Causes the control to redraw the invalidated regions within its client area.</summary>
        [DispId(596)]
        public void Update()
        {
            // Paints only regions that are already invalid. If nothing has been invalidated,
            // nothing is drawn.
            _ParameterEditorUserControl.Update();
        }
        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.ImeMode" /> property to its default value.
        /// </summary>
        [DispId(597)]
        public void ResetImeMode ()
        {
            _ParameterEditorUserControl.ResetImeMode ();
        }
        /// <summary>
        /// Releases the resources used by the <see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        [DispId(598)]
        public void Dispose ()
        {
            // The wrapper keeps its reference after this call, so later members forward to a
            // disposed control.
            _ParameterEditorUserControl.Dispose ();
        }
        /// <summary>
        /// Gets a <see cref="T:Overload:System.String" /> containing the name of the <see cref="T:System.ComponentModel.Component" />, if any. This method should not be overridden.
        /// </summary>
        /// <returns>
        /// A String containing the name of the <see cref="T:Overload:System.Object.Component" />, if any, or null if the <see cref="T:Overload:System.Object.Component" /> is unnamed.
        /// </returns>
        [DispId(599)]
        public override string ToString ()
        {
            // Forwarded so script clients see the framework control's text, not the wrapper's
            // class name.
            return _ParameterEditorUserControl.ToString ();
        }
        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance. 
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> used to control the lifetime policy for this instance.
        /// </returns>
        [DispId(600)]
        public object GetLifetimeService ()
        {
            // Returns the remoting lease of the wrapped control, not of the wrapper.
            return _ParameterEditorUserControl.GetLifetimeService ();
        }
        /// <summary>
        /// Variant of GetLifetimeService that returns the result as a ClrObject.
        /// </summary>
        [DispId(601)]
        public ClrObject GetLifetimeService_ ()
            => (_ParameterEditorUserControl.GetLifetimeService ()).AsClrObject();
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance. 
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> used to control the lifetime policy for this instance. This is the current <see cref="P:System.MarshalByRefObject.LifetimeService" /> for this instance if it is not null; otherwise, a new lifetime service instance initialized to the value of the <see cref="P:System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime" /> property.
        /// </returns>
        [DispId(602)]
        public object InitializeLifetimeService ()
        {
            return _ParameterEditorUserControl.InitializeLifetimeService ();
        }
        /// <summary>
        /// Variant of InitializeLifetimeService that returns the result as a ClrObject.
        /// </summary>
        [DispId(603)]
        public ClrObject InitializeLifetimeService_ ()
            => (_ParameterEditorUserControl.InitializeLifetimeService ()).AsClrObject();
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object. 
        /// </summary>
        /// <returns>
        /// Information required to generate a proxy.
        /// </returns>
        /// <param name="requestedType">
        /// The <see cref="T:System.Type" /> of the object that the new <see cref="T:System.Runtime.Remoting.ObjRef" /> will reference.
        /// </param>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">
        /// The supplied <see cref="T:System.Type" /> is not a MarshalByRef type or <see cref="T:System.MarshalByRefObject" />.
        /// </exception>
        [DispId(604)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef (Type requestedType)
        {  return _ParameterEditorUserControl.CreateObjRef (requestedType) ; }
    #endregion Methods ===========================================================================

    #region Interface members ====================================================================

        #region System.Object
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />. 
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />; otherwise, false.
        /// </returns>
        /// <param name="obj">
        /// The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />. 
        /// </param>
        /// <filterpriority>
        /// 2
        /// </filterpriority>
        [DispId(605)]
            public override bool Equals(object obj) 
            {
            // The argument is unwrapped first, so two wrappers around the same control compare
            // equal. Control does not override Equals, so this compares the framework objects by
            // reference.
            return _ParameterEditorUserControl.Equals(obj.UnwrapObject());
        }
        [DispId(606)]
        public bool Equals(ClrObject obj) 
        {
            // Overload with its own DispId so late-bound clients passing a ClrObject reach the
            // same comparison.
            return _ParameterEditorUserControl.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode" /> is suitable for use in hashing algorithms and data structures like a hash table. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        /// <filterpriority>
        /// 2
        /// </filterpriority>
        [DispId(607)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with Equals: wrappers around one control share a hash
            // code.
            return _ParameterEditorUserControl.GetHashCode();
        }
        #endregion System.Object

        /// <summary>
        /// System.Windows.Forms.UserControl
        /// </summary>
        [DispId(608)]
        public UserControl AsUserControl() 
        {
            // Each As method exposes the wrapped control under the named framework type, for
            // clients that need members only available through that type.
            return _ParameterEditorUserControl.Wrap<UserControl>();
        }
        /// <summary>
        /// System.ComponentModel.IComponent
        /// </summary>
        [DispId(609)]
        public VallaRel.ComponentModel.IComponent AsIComponent() 
        {
            return _ParameterEditorUserControl.Wrap<VallaRel.ComponentModel.IComponent>();
        }
        /// <summary>
        /// System.IDisposable
        /// </summary>
        [DispId(610)]
        public IDisposable AsIDisposable() 
        {
            return _ParameterEditorUserControl.Wrap<IDisposable>();
        }
        /// <summary>
        /// System.Windows.Forms.IDropTarget
        /// </summary>
        [DispId(611)]
        public IDropTarget AsIDropTarget() 
        {
            return _ParameterEditorUserControl.Wrap<IDropTarget>();
        }
        /// <summary>
        /// System.ComponentModel.ISynchronizeInvoke
        /// </summary>
        [DispId(612)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() 
        {
            return _ParameterEditorUserControl.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
        }
        /// <summary>
        /// System.Windows.Forms.IWin32Window
        /// </summary>
        [DispId(613)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window() 
        {
            return _ParameterEditorUserControl.Wrap<VallaRel.Windows.Forms.IWin32Window>();
        }
        /// <summary>
        /// System.Windows.Forms.IBindableComponent
        /// </summary>
        [DispId(614)]
        public IBindableComponent AsIBindableComponent() 
        {
            return _ParameterEditorUserControl.Wrap<IBindableComponent>();
        }
        /// <summary>
        /// System.Windows.Forms.IContainerControl
        /// </summary>
        [DispId(615)]
        public IContainerControl AsIContainerControl() 
        {
            return _ParameterEditorUserControl.Wrap<IContainerControl>();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current instance.</summary>
        /// <returns>An instance of the <see cref="T:System.Type"></see> representing the actual type of the current instance.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId(616)]
        public Type GetType()
        {
            // Hides Object.GetType instead of overriding it. Called on the wrapper type, it
            // returns the framework control's type. Called through an object reference, it returns
            // the wrapper's own type.
            return _ParameterEditorUserControl.GetType();
        }

        /// <summary>Gets the <see cref="T:System.Type"></see> of the current CN# wrapper instance.</summary>
        /// <returns>
	    /// The <see cref="T:System.Type"></see> of the current CN# wrapper instance.
        /// </returns>
        [DispId(617)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>Returns the .NET Framework object that is wrapped by the current CN# wrapper object as an object.</summary>
        /// <returns>An object that represents the .NET Framework object that is wrapped by the current Extension object.</returns>
        [DispId(618)]
        public object Unwrap() => _ParameterEditorUserControl;

        /// <summary>Converts the .NET Framework object that is wrapped by the current CN# wrapper object to a memory pointer (integer handle).</summary>
        /// <returns>An integer that represents the memory address of the .NET Framework object that is wrapped by the current CN# wrapper object.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId(619)]
        public IntPtr AsPointer() => _ParameterEditorUserControl.AsPointer();
        /// <summary>
        /// Wraps the framework control, not this wrapper, as a ClrObject.
        /// </summary>
        [DispId(620)]
        public ClrObject AsClrObject() => _ParameterEditorUserControl.AsClrObject();
    #endregion Interface members =================================================================
    }

} // VallaRel.Web.UI.Design.WebControls
