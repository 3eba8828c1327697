using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public partial class ObjectSelectorEditor_Selector : IClrObject
    {
        #region Events

        #region SystemColorsChanged

        /// <summary>
        /// Adds event listener for SystemColorsChanged
        /// </summary>
        [DispId(579)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed, so passing null is a no-op.
            if (Event != null)
            {
                // The handler is wrapped in a new lambda that forwards the sender and the event
                // args to the host's handler.
                _Selector.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for SystemColorsChanged
        /// </summary>
        [DispId(580)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            // A null handler is ignored, so nothing is unsubscribed.
            if (Event != null)
            {
                _Selector.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for SystemColorsChanged
        /// </summary>
        [DispId(581)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Host callbacks are keyed by the event name string together with the wrapped control.
            // The string must match the framework event name exactly, and the remove call must use
            // the same name and control for the registration to be found.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for SystemColorsChanged
        /// </summary>
        [DispId(582)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed only by the event name, the control and the function pointer, not
            // the host object. It has to use the same name and pointer that were given to
            // Add_SystemColorsChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for SystemColorsChanged
        /// </summary>
        [DispId(583)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate form of the host callback. It is registered under the same
            // event-name key as the function-pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for SystemColorsChanged
        /// </summary>
        [DispId(584)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            // Removal matches on the delegate passed in, so the host must pass the same delegate
            // it registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Selector, ADelegate);
        }

        #endregion

        #region Validating

        /// <summary>
        /// Adds event listener for Validating
        /// </summary>
        [DispId(585)]
        public void Add_Validating(CancelEventHandler Event)
        {
            // A null handler is ignored, so nothing is subscribed.
            if (Event != null)
            {
                // The args are forwarded as CancelEventArgs, so the host handler receives the same
                // args instance the control raised. Setting Cancel on it is therefore visible to
                // the control.
                _Selector.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _Selector, Event, (sender, e) => Event.Invoke(sender, (CancelEventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for Validating
        /// </summary>
        [DispId(586)]
        public void Remove_Validating(CancelEventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _Selector, Event, (sender, e) => Event.Invoke(sender, (CancelEventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for Validating
        /// </summary>
        [DispId(587)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "Validating" is the lookup key in the callback registry and must match the
            // framework event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for Validating
        /// </summary>
        [DispId(588)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            // This must use the same name and function pointer as the matching Add_Validating
            // call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for Validating
        /// </summary>
        [DispId(589)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for Validating
        /// </summary>
        [DispId(590)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Selector, ADelegate);
        }

        #endregion

        #region Validated

        /// <summary>
        /// Adds event listener for Validated
        /// </summary>
        [DispId(591)]
        public void Add_Validated(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for Validated
        /// </summary>
        [DispId(592)]
        public void Remove_Validated(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for Validated
        /// </summary>
        [DispId(593)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "Validated" is the registry key and must match the event name used at
            // removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for Validated
        /// </summary>
        [DispId(594)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for Validated
        /// </summary>
        [DispId(595)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for Validated
        /// </summary>
        [DispId(596)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Selector, ADelegate);
        }

        #endregion

        #region ParentChanged

        /// <summary>
        /// Adds event listener for ParentChanged
        /// </summary>
        [DispId(597)]
        public void Add_ParentChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for ParentChanged
        /// </summary>
        [DispId(598)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for ParentChanged
        /// </summary>
        [DispId(599)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "ParentChanged" is the registry key shared by the add and remove calls.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for ParentChanged
        /// </summary>
        [DispId(600)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for ParentChanged
        /// </summary>
        [DispId(601)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for ParentChanged
        /// </summary>
        [DispId(602)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Selector, ADelegate);
        }

        #endregion

        #region ImeModeChanged

        /// <summary>
        /// Adds event listener for ImeModeChanged
        /// </summary>
        [DispId(603)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for ImeModeChanged
        /// </summary>
        [DispId(604)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for ImeModeChanged
        /// </summary>
        [DispId(605)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "ImeModeChanged" is the registry key shared by the add and remove calls.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for ImeModeChanged
        /// </summary>
        [DispId(606)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for ImeModeChanged
        /// </summary>
        [DispId(607)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for ImeModeChanged
        /// </summary>
        [DispId(608)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Selector, ADelegate);
        }

        #endregion

        #region Disposed

        /// <summary>
        /// Adds event listener for Disposed
        /// </summary>
        [DispId(609)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Removes event listener for Disposed
        /// </summary>
        [DispId(610)]
        public void Remove_Disposed(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                _Selector.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Selector, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Adds DelphiEvent listener for Disposed
        /// </summary>
        [DispId(611)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "Disposed" is the registry key shared by the add and remove calls.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes DelphiEvent listener for Disposed
        /// </summary>
        [DispId(612)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Selector, FunctionPointer);
        }


        /// <summary>
        /// Adds Delegate listener for Disposed
        /// </summary>
        [DispId(613)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes Delegate listener for Disposed
        /// </summary>
        [DispId(614)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Selector, ADelegate);
        }

        #endregion

        #endregion

        #region Methods

        #region Others
        /// <summary>
        /// Adds a node under the given parent. This overload takes a plain object, which is
        /// unwrapped before it reaches the control, so the node stores the underlying value rather
        /// than the host wrapper.
        /// </summary>
        [DispId(615)]
        public ObjectSelectorEditor_SelectorNode AddNode(string label, object value, ObjectSelectorEditor_SelectorNode parent)
        {
            // The parent is cast to the framework SelectorNode type, and the node the control
            // returns is cast back to the wrapper type for the host.
            return (ObjectSelectorEditor_SelectorNode)_Selector.AddNode(label, ClrUtils.UnwrapObject(value), (System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode)parent);
        }

        /// <summary>
        /// Adds a new node to the list of relevant objects. 
        /// </summary>
        [DispId(616)]
        public ObjectSelectorEditor_SelectorNode AddNode(string label, ClrObject value, ObjectSelectorEditor_SelectorNode parent)
        {
            // The ClrObject overload unwraps to the underlying object in the same way, so both
            // AddNode overloads store the same kind of value.
            return (ObjectSelectorEditor_SelectorNode)_Selector.AddNode(label, ClrUtils.UnwrapObject(value), (System.ComponentModel.Design.ObjectSelectorEditor.SelectorNode)parent);
        }

        /// <summary>
        /// Clears all the selectors displayed. 
        /// </summary>
        [DispId(617)]
        public void Clear()
        {
            _Selector.Clear();
        }

        /// <summary>
        /// Selects the specified value. 
        /// </summary>
        [DispId(618)]
        public bool SetSelection(object value, VallaRel.Windows.Forms.TreeNodeCollection nodes)
        {
            // The value is unwrapped before the search. This means the control looks for the
            // underlying object among the node values, not the host wrapper.
            return (bool)_Selector.SetSelection(ClrUtils.UnwrapObject(value), (System.Windows.Forms.TreeNodeCollection)nodes);
        }

        /// <summary>
        /// Selects the specified value. 
        /// </summary>
        [DispId(619)]
        public bool SetSelection(ClrObject value, VallaRel.Windows.Forms.TreeNodeCollection nodes)
        {
            // This is the same as the object overload. The ClrObject is unwrapped so it can match
            // the values stored by AddNode.
            return (bool)_Selector.SetSelection(ClrUtils.UnwrapObject(value), (System.Windows.Forms.TreeNodeCollection)nodes);
        }

        /// <summary>
        /// Starts using the Selector Control. 
        /// </summary>
        [DispId(620)]
        public void Start(VallaRel.Windows.Forms.Design.IWindowsFormsEditorService edSvc, object value)
        {
            // Both the editor service and the value are converted to framework types before Start
            // is called.
            _Selector.Start(ClrUtils.UnWrap<System.Windows.Forms.Design.IWindowsFormsEditorService>(edSvc), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Starts using the Selector Control. 
        /// </summary>
        [DispId(621)]
        public void Start(VallaRel.Windows.Forms.Design.IWindowsFormsEditorService edSvc, ClrObject value)
        {
            // The ClrObject value is unwrapped, so Start sees the same value as the object
            // overload would.
            _Selector.Start(ClrUtils.UnWrap<System.Windows.Forms.Design.IWindowsFormsEditorService>(edSvc), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Stops using the Selector Control. 
        /// </summary>
        [DispId(622)]
        public void Stop()
        {
            _Selector.Stop();
        }
        #endregion

        #region System.Windows.Forms.TreeView
        /// <summary>
        /// Prevents the control from drawing until the EndUpdate() method is called. 
        /// </summary>
        [DispId(623)]
        public void BeginUpdate()
        {
            _Selector.BeginUpdate();
        }

        /// <summary>
        /// Collapses all the tree nodes. 
        /// </summary>
        [DispId(624)]
        public void CollapseAll()
        {
            _Selector.CollapseAll();
        }

        /// <summary>
        /// Resumes drawing of the tree view control, painting the control with the latest changes. 
        /// </summary>
        [DispId(625)]
        public void EndUpdate()
        {
            _Selector.EndUpdate();
        }

        /// <summary>
        /// Expands all the tree nodes. 
        /// </summary>
        [DispId(626)]
        public void ExpandAll()
        {
            _Selector.ExpandAll();
        }

        /// <summary>
        /// Returns meta information from a particular point on the tree view. 
        /// </summary>
        [DispId(627)]
        public VallaRel.Windows.Forms.TreeViewHitTestInfo HitTest(VallaRel.Drawing.Point pt)
        {
            // The point is converted to the framework type, and the hit-test result is converted
            // back to the wrapper type.
            return (VallaRel.Windows.Forms.TreeViewHitTestInfo)_Selector.HitTest((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Returns meta information from a particular point on the tree view. 
        /// </summary>
        [DispId(628)]
        public VallaRel.Windows.Forms.TreeViewHitTestInfo HitTest(int x, int y)
        {
            return (VallaRel.Windows.Forms.TreeViewHitTestInfo)_Selector.HitTest(x, y);
        }

        /// <summary>
        /// Gets the number of tree nodes, optionally including those in all subtrees. 
        /// </summary>
        [DispId(629)]
        public int GetNodeCount(bool includeSubTrees)
        {
            return (int)_Selector.GetNodeCount(includeSubTrees);
        }

        /// <summary>
        /// Retrieves the tree node at the specified location. 
        /// </summary>
        [DispId(630)]
        public VallaRel.Windows.Forms.TreeNode GetNodeAt(VallaRel.Drawing.Point pt)
        {
            // The framework node that is returned is converted to the wrapper node type.
            return (VallaRel.Windows.Forms.TreeNode)_Selector.GetNodeAt((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Retrieves the tree node at the specified location. 
        /// </summary>
        [DispId(631)]
        public VallaRel.Windows.Forms.TreeNode GetNodeAt(int x, int y)
        {
            return (VallaRel.Windows.Forms.TreeNode)_Selector.GetNodeAt(x, y);
        }

        /// <summary>
        /// Sorts the tree nodes. 
        /// </summary>
        [DispId(632)]
        public void Sort()
        {
            _Selector.Sort();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(633)]
        public override string ToString()
        {
            return _Selector.ToString();
        }
        #endregion

        #region System.Windows.Forms.Control
        /// <summary>
        /// Forces the control to bind to its data source.
        /// </summary> 
        [DispId(634)]
        public void ResetBindings()
        {
            _Selector.ResetBindings();
        }

        /// <summary>
        /// Retrieves the size of a rectangular area into which the control can be fit.
        /// </summary>
        /// <returns>
        /// An ordered pair of type <see cref="T:System.Drawing.Size" /> representing the width and
        /// height of a rectangle.
        /// </returns>
        /// <param name="proposedSize">The custom-sized area for a control. </param>
        [DispId(635)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_Selector.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Executes the specified delegate asynchronously on the thread that the control's underlying
        /// handle was created on.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.IAsyncResult" /> that represents the result of the
        /// <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate)" /> operation.
        /// </returns>
        /// <param name="method">
        /// A delegate to a method that takes no parameters. </param>
        [DispId(636)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The framework IAsyncResult is wrapped for the host. EndInvoke unwraps it again, so
            // the host should hand back the object it received here.
            return ClrUtils.Wrap<IAsyncResult>(_Selector.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// Executes the specified delegate asynchronously with the specified arguments on the thread
        /// that the control's underlying handle was created on.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.IAsyncResult" /> that represents the result of the
        /// <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate,System.Object[])" />
        /// operation.
        /// </returns>
        /// <param name="method">A delegate to a method that takes parameters of the same number and type that are contained in the args parameter. </param>
        /// <param name="args">An array of objects to pass as arguments to the specified method. This
        /// parameter can be null if the method takes no arguments.</param>
        [DispId(637)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The ObjectArray is cast to object[] before being passed as the argument list for the
            // delegate.
            return ClrUtils.Wrap<IAsyncResult>(_Selector.BeginInvoke((System.Delegate)method, (object[])args));
        }

        /// <summary>
        /// Brings the control to the front of the z-order.
        /// </summary>
        [DispId(638)]
        public void BringToFront()
        {
            _Selector.BringToFront();
        }

        /// <summary>
        /// Determines if the specified control is a child of the control.
        /// </summary>
        /// <returns>
        /// true if the specified control is a child of the control; otherwise, false.
        /// </returns>
        /// <param name="ctl">The <see cref="T:System.Windows.Forms.Control" />
        /// to evaluate.</param>
        [DispId(639)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return (bool)_Selector.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// Creates the graphics object for the control.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Drawing.Graphics" /> object for the control.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// Not enough memory to create the graphics object.
        /// </exception>
        [DispId(640)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_Selector.CreateGraphics();
        }

        /// <summary>
        /// Creates a handle for the control.
        /// </summary>
        [DispId(641)]
        public void CreateControl()
        {
            _Selector.CreateControl();
        }

        /// <summary>
        /// Begins a drag-and-drop operation.
        /// </summary>
        /// <returns>
        /// A value in the <see cref="T:System.Windows.Forms.DragDropEffects" /> enumeration
        /// that represents the final effect that was performed during the drag-and-drop
        /// operation.
        /// </returns>
        /// <param name="data">The data to drag.</param>
        /// <param name="allowedEffects">One of the
        /// <see cref="T:System.Windows.Forms.DragDropEffects" /> values.</param>
        [DispId(642)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The drag data is unwrapped so the drag operation carries the underlying object.
            return _Selector.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Begins a drag-and-drop operation.
        /// </summary>
        /// <returns>
        /// A value in the <see cref="T:System.Windows.Forms.DragDropEffects" /> enumeration
        /// that represents the final effect that was performed during the drag-and-drop
        /// operation.
        /// </returns>
        /// <param name="data">The data to drag.</param>
        /// <param name="allowedEffects">One of the
        /// <see cref="T:System.Windows.Forms.DragDropEffects" /> values.</param>
        [DispId(643)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The ClrObject data is unwrapped in the same way as the object overload.
            return _Selector.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Draws the control to a specified device context (DC) using the specified Bitmap.
        /// </summary>
        /// <param name="bitmap">The <see cref="T:System.Drawing.Bitmap" /> object that represents the target device.</param>
        /// <param name="targetBounds">A <see cref="T:System.Drawing.Rectangle" /> object that represents the bounds of the image to be drawn.</param>
        [DispId(644)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _Selector.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Retrieves the return value of the asynchronous operation represented by the
        /// <see cref="T:System.IAsyncResult" /> passed.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Object" /> generated by the asynchronous operation.
        /// </returns>
        /// <param name="asyncResult">
        /// The <see cref="T:System.IAsyncResult" /> object returned by the call to the
        /// <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate)" /> method. </param>
        [DispId(645)]
        public object EndInvoke(VallaRel.IAsyncResult asyncResult)
        {
            // The host's IAsyncResult is unwrapped to the framework instance that BeginInvoke
            // produced before it is passed to the control.
            return _Selector.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Retrieves the return value of the asynchronous operation represented by the
        /// <see cref="T:System.IAsyncResult" /> passed.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Object" /> generated by the asynchronous operation.
        /// </returns>
        /// <param name="asyncResult">
        /// The <see cref="T:System.IAsyncResult" /> object returned by the call to the
        /// <see cref="M:System.Windows.Forms.Control.BeginInvoke(System.Delegate)" /> method. </param>
        [DispId(646)]
        public ClrObject EndInvoke_(VallaRel.IAsyncResult asyncResult)
        {
            // This is the same as EndInvoke, but the result is returned as a ClrObject instead of
            // a plain object.
            return ClrUtils.AsClrObject(_Selector.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// Retrieves the form that the control is on.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.Form" />
        /// that represents the form that the control is currently on.
        /// </returns>
        [DispId(647)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return (VallaRel.Windows.Forms.Form)_Selector.FindForm();
        }

        /// <summary>
        /// Sets input focus to the control.
        /// </summary>
        /// <returns>
        /// true if the input focus request was successful; otherwise, false.
        /// </returns>
        [DispId(648)]
        public bool Focus()
        {
            return (bool)_Selector.Focus();
        }

        /// <summary>
        /// Retrieves the child control that is located at the specified coordinates, specifying
        /// whether to ignore child controls of certain types.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.Control" /> that represents the control
        /// that is located at the specified point.
        /// </returns>
        /// <param name="pt">
        /// The <see cref="T:System.Drawing.Point" /> to evaluate.</param>
        /// <param name="skipValue">
        /// A bitwise combination of <see cref="T:System.Windows.Forms.GetChildAtPointSkip" /> values.
        /// </param>
        [DispId(649)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (VallaRel.Windows.Forms.Control)_Selector.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// Retrieves the child control that is located at the specified coordinates.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.Control" /> that represents the control
        /// that is located at the specified point.
        /// </returns>
        /// <param name="pt">
        /// The <see cref="T:System.Drawing.Point" /> to evaluate.</param>
        [DispId(650)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (VallaRel.Windows.Forms.Control)_Selector.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Returns the parent container control of the specified control.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Windows.Forms.IContainerControl" />
        /// object that represents the parent container of the control.
        /// </returns>
        [DispId(651)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            // The container control is wrapped into the host interface type.
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_Selector.GetContainerControl());
        }

        /// <summary>
        /// Retrieves the next control forward or back in the tab order of child controls.
        /// </summary>
        /// <returns>
        /// The next <see cref="T:System.Windows.Forms.Control" />
        /// forward or back in the tab order of the parent control.
        /// </returns>
        /// <param name="ctl">
        /// The <see cref="T:System.Windows.Forms.Control" /> to start the search with.
        /// </param>
        /// <param name="forward">
        /// true to search forward in the tab order; false to search backward.
        /// </param>
        [DispId(652)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return (VallaRel.Windows.Forms.Control)_Selector.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        /// <summary>
        /// Conceals the control from the user.
        /// </summary>
        [DispId(653)]
        public void Hide()
        {
            _Selector.Hide();
        }

        /// <summary>
        /// Invalidates a specific region of the control and causes a paint
        /// message to be sent to the control.
        /// </summary>
        /// <param name="region">
        /// The <see cref="T:System.Drawing.Region" /> to invalidate.
        /// </param>
        [DispId(654)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _Selector.Invalidate((System.Drawing.Region)region);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which
        /// is the area that will be repainted at the next paint operation), and causes a paint message to
        /// be sent to the control.
        /// Optionally, child controls can be invalidated.
        /// </summary>
        /// <param name="region">The region to invalidate.</param>
        /// <param name="invalidateChildren">True to invalidate the control's child controls; otherwise, false.</param>
        [DispId(655)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _Selector.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        /// <summary>
        /// Invalidates the entire surface of the control and causes the control to be redrawn.
        /// </summary>
        [DispId(656)]
        public void Invalidate()
        {
            _Selector.Invalidate();
        }

        /// <summary>
        /// Invalidates the entire surface of the control and causes the control to be redrawn.
        /// Optionally invalidates child controls assigned to the control.
        /// </summary>
        /// <param name="invalidateChildren">true to invalidate the control's child controls; otherwise, false.</param>
        [DispId(657)]
        public void Invalidate(bool invalidateChildren)
        {
            _Selector.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which
        /// is the area that will be repainted at the next paint operation), and causes a paint message to
        /// be sent to the control.
        /// </summary>
        /// <param name="rc">A <see cref="T:System.Drawing.Rectangle"/> that represents the region to invalidate.</param>
        [DispId(658)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _Selector.Invalidate((System.Drawing.Rectangle)rc);
        }

        /// <summary>
        /// Invalidates the specified region of the control (adds it to the control's update region, which
        /// is the area that will be repainted at the next paint operation), and causes a paint message to
        /// be sent to the control.
        /// Optionally, child controls assigned to the control can be invalidated.
        /// </summary>
        /// <param name="rc">A <see cref="T:System.Drawing.Rectangle"/> that represents the region to invalidate.</param>
        /// <param name="invalidateChildren">true to invalidate the control's child controls; otherwise, false.</param>
        [DispId(659)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _Selector.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Executes the specified delegate on the thread that owns the control's underlying window handle.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the return value from the delegate being invoked,
        /// or null if the delegate has no return value.
        /// </returns>
        /// <param name="method">A delegate to a method that takes no parameters. </param>
        [DispId(660)]
        public object Invoke(Delegate method)
        {
            // The delegate's return value is passed back as a plain object.
            return _Selector.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// Executes the specified delegate on the thread that owns the control's underlying window handle.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the return value from the delegate being invoked,
        /// or null if the delegate has no return value.
        /// </returns>
        /// <param name="method">A delegate to a method that takes no parameters. </param>
        [DispId(661)]
        public ClrObject Invoke_(Delegate method)
        {
            // The return value is converted with AsClrObject. This gives the host a ClrObject
            // variant of Invoke, separate from the plain-object overload.
            return ClrUtils.AsClrObject(_Selector.Invoke((System.Delegate)method));
        }

        /// <summary>
        /// Executes the specified delegate with the specified arguments on the thread that owns the control's
        /// underlying window handle.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the return value from the delegate being invoked,
        /// or null if the delegate has no return value.
        /// </returns>
        /// <param name="method">A delegate that contains a method to be called in the control's thread context. </param>
        /// <param name="args">An array of objects to pass as arguments to the specified method. This
        /// parameter can be null if no arguments are needed.</param>
        [DispId(662)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // The ObjectArray is cast to object[] to supply the delegate's arguments.
            return _Selector.Invoke((System.Delegate)method, (object[])args);
        }

        /// <summary>
        /// Executes the specified delegate with the specified arguments on the thread that owns the control's
        /// underlying window handle.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the return value from the delegate being invoked,
        /// or null if the delegate has no return value.
        /// </returns>
        /// <param name="method">A delegate that contains a method to be called in the control's thread context. </param>
        /// <param name="args">An array of objects to pass as arguments to the specified method. This
        /// parameter can be null if no arguments are needed.</param>
        [DispId(663)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            // This is the ClrObject-returning form of Invoke with arguments.
            return ClrUtils.AsClrObject(_Selector.Invoke((System.Delegate)method, (object[])args));
        }

        /// <summary>
        /// Forces the control to apply layout logic to all its child controls.
        /// </summary>
        [DispId(664)]
        public void PerformLayout()
        {
            _Selector.PerformLayout();
        }

        /// <summary>
        /// Forces the control to invoke its layout logic, specifying the <see cref="T:System.Windows.Forms.Control" />
        /// that is being changed and the name of the property that changed.
        /// </summary>
        /// <param name="affectedControl">The <see cref="T:System.Windows.Forms.Control" /> that is being changed.</param>
        /// <param name="affectedProperty">The name of the property that changed.</param>
        [DispId(665)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _Selector.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Computes the location of the specified screen point into client coordinates.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Drawing.Point" />
        /// that represents the converted <see cref="T:System.Drawing.Point" />, p.
        /// </returns>
        /// <param name="p">
        /// The <see cref="T:System.Drawing.Point" /> to convert.
        /// </param>
        [DispId(666)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_Selector.PointToClient((System.Drawing.Point)p);
        }

        /// <summary>
        /// Computes the location of the specified client point into screen coordinates.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Drawing.Point" />
        /// that represents the converted <see cref="T:System.Drawing.Point" />, p.
        /// </returns>
        /// <param name="p">
        /// The <see cref="T:System.Drawing.Point" /> to convert.
        /// </param>
        [DispId(667)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_Selector.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// Pre-processes control messages.
        /// </summary>
        /// <returns>true if the event was handled by the control; otherwise, false.</returns>
        /// <param name="msg">The message to be sent.</param>
        [DispId(668)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // The framework call takes the message by reference, so it is converted into a local
            // framework value, passed in, and then converted back and assigned to msg. Without the
            // copy back, any change the control makes to the message would never reach the host.
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            bool result = _Selector.PreProcessMessage(ref message);
            // This runs after the call so the caller's ref parameter reflects whatever the control
            // changed.
            msg = (VallaRel.Windows.Forms.Message)message;
            return result;
        }

        /// <summary>
        /// Processes control messages.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Windows.Forms.PreProcessControlState"/> that indicates whether the control needs to handle the message (MessageNeeded), the message has been processed by another control (MessageProcessed), or the message should be sent to this control's parent (MessageNotNeeded).
        /// </returns>
        /// <param name="msg">
        /// The message to be sent.
        /// </param>
        [DispId(669)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // This uses the same copy-in, copy-out sequence as PreProcessMessage. The message is
            // converted to the framework type, handled by reference, and written back to msg
            // before the state is returned.
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState result = _Selector.PreProcessControlMessage(ref message);
            // This write-back must come after PreProcessControlMessage, because before the call
            // the local still holds the unmodified input.
            msg = (VallaRel.Windows.Forms.Message)message;
            return result;
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.BackColor" /> property to its default value.
        /// </summary>
        [DispId(670)]
        public void ResetBackColor()
        {
            _Selector.ResetBackColor();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.Cursor" /> property to its default value.
        /// </summary>
        [DispId(671)]
        public void ResetCursor()
        {
            _Selector.ResetCursor();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.Font" /> property to its default value.
        /// </summary>
        [DispId(672)]
        public void ResetFont()
        {
            _Selector.ResetFont();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.ForeColor" /> property to its default value.
        /// </summary>
        [DispId(673)]
        public void ResetForeColor()
        {
            _Selector.ResetForeColor();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.RightToLeft" /> property to its default value.
        /// </summary>
        [DispId(674)]
        public void ResetRightToLeft()
        {
            _Selector.ResetRightToLeft();
        }

        /// <summary>
        /// Computes the size and location of the specified screen rectangle in client coordinates.
        /// </summary>
        /// <returns>
        /// The converted <see cref="T:System.Drawing.Rectangle" />, r.
        /// </returns>
        /// <param name="r">
        /// The <see cref="T:System.Drawing.Rectangle" /> to convert.
        /// </param>
        [DispId(675)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_Selector.RectangleToClient((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Computes the size and location of the specified client rectangle in screen coordinates.
        /// </summary>
        /// <returns>
        /// The converted <see cref="T:System.Drawing.Rectangle" />, r.
        /// </returns>
        /// <param name="r">
        /// The <see cref="T:System.Drawing.Rectangle" /> to convert.
        /// </param>
        [DispId(676)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_Selector.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Forces the control to invalidate its client area and immediately redraw itself and any child controls.
        /// </summary>
        [DispId(677)]
        public void Refresh()
        {
            _Selector.Refresh();
        }

        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.Text" /> property to its default value.
        /// </summary>
        [DispId(678)]
        public void ResetText()
        {
            _Selector.ResetText();
        }

        /// <summary>
        /// Resumes usual layout logic.
        /// </summary>
        [DispId(679)]
        public void ResumeLayout()
        {
            _Selector.ResumeLayout();
        }

        /// <summary>
        /// Resumes usual layout logic, optionally forcing an immediate layout of pending layout requests.
        /// </summary>
        /// <param name="performLayout">true to execute pending layout requests; otherwise, false.</param>
        [DispId(680)]
        public void ResumeLayout(bool performLayout)
        {
            _Selector.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Scales the control and any child controls by the specified factor.
        /// </summary>
        /// <param name="factor">The factor by which the height and width of the control will be scaled.</param>
        [DispId(681)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _Selector.Scale((System.Drawing.SizeF)factor);
        }

        /// <summary>
        /// Activates the control.
        /// </summary>
        [DispId(682)]
        public void Select()
        {
            _Selector.Select();
        }

        /// <summary>
        /// Selects the next available control and makes it the active control.
        /// </summary>
        /// <returns>
        /// true if a control is selected; otherwise, false.
        /// </returns>
        /// <param name="ctl">The <see cref="T:System.Windows.Forms.Control" /> to start the search with.</param>
        /// <param name="forward">
        /// true to move forward in the tab order; false to move backward in the tab order.
        /// </param>
        /// <param name="tabStopOnly">
        /// true to ignore the <see cref="T:System.Windows.Forms.AxHost" />
        /// if its <see cref="P:System.Windows.Forms.Control.TabStop" />
        /// property is set to false; otherwise, false.
        /// </param>
        /// <param name="nested">
        /// true to include nested (children of child controls) controls; otherwise, false.
        /// </param>
        /// <param name="wrap">true to wrap around the first or last control; otherwise, false.</param>
        [DispId(683)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _Selector.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        /// <summary>
        /// Sends the control to the back of the z-order.
        /// </summary>
        [DispId(684)]
        public void SendToBack()
        {
            _Selector.SendToBack();
        }

        /// <summary>
        /// Sets the bounds of the control to the specified location and size.
        /// </summary>
        /// <param name="x">The new <see cref="P:System.Windows.Forms.Control.Left" /> property value of the control. </param>
        /// <param name="y">The new <see cref="P:System.Windows.Forms.Control.Top" /> property value of the control. </param>
        /// <param name="width">The new <see cref="P:System.Windows.Forms.Control.Width" /> property value of the control. </param>
        /// <param name="height">The new <see cref="P:System.Windows.Forms.Control.Height" /> property value of the control. </param>
        [DispId(685)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _Selector.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// Sets the specified bounds of the control to the specified location and size.
        /// </summary>
        /// <param name="x">The new <see cref="P:System.Windows.Forms.Control.Left" /> property value of the control. </param>
        /// <param name="y">The new <see cref="P:System.Windows.Forms.Control.Top" /> property value of the control. </param>
        /// <param name="width">The new <see cref="P:System.Windows.Forms.Control.Width" /> property value of the control. </param>
        /// <param name="height">The new <see cref="P:System.Windows.Forms.Control.Height" /> property value of the control. </param>
        /// <param name="specified">A bitwise combination of the <see cref="T:System.Windows.Forms.BoundsSpecified" /> values. </param>
        [DispId(686)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _Selector.SetBounds(x, y, width, height, specified);
        }

        /// <summary>
        /// Displays the control to the user.
        /// </summary>
        [DispId(687)]
        public void Show()
        {
            _Selector.Show();
        }

        /// <summary>
        /// Temporarily suspends the layout logic for the control.
        /// </summary>
        [DispId(688)]
        public void SuspendLayout()
        {
            _Selector.SuspendLayout();
        }

        /// <summary>
        /// Causes the control to redraw the invalidated regions within its client area.
        /// </summary>
        [DispId(689)]
        public void Update()
        {
            _Selector.Update();
        }
        #endregion

        #region System.Windows.Forms.Control - Hidden
        /// <summary>
        /// Resets the <see cref="P:System.Windows.Forms.Control.ImeMode" /> property to its default value.
        /// </summary>
        [DispId(690)]
        public void ResetImeMode()
        {
            _Selector.ResetImeMode();
        }
        #endregion

        #region System.ComponentModel.Component
        /// <summary>
        /// Releases all resources used by the <see cref="T:System.ComponentModel.Component"/>.
        /// </summary>
        [DispId(691)]
        public void Dispose()
        {
            _Selector.Dispose();
        }
        #endregion

        #region System.MarshalByRefObject
        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this
        /// instance.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the current lifetime service object
        /// for this instance,
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(692)]
        public object GetLifetimeService()
        {
            return _Selector.GetLifetimeService();
        }

        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this
        /// instance.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the current lifetime service object
        /// for this instance,
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(693)]
        public ClrObject GetLifetimeService_()
        {
            // The lifetime service object is returned as a ClrObject.
            return ClrUtils.AsClrObject(_Selector.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>
        /// An object of type <see cref="T:System.Runtime.Remoting.Lifetime.ILease"/> used to control
        /// the lifetime policy for this instance.
        /// </returns>
        /// <exception cref="T:System.Security.SecurityException">
        /// The immediate caller does not have infrastructure permission.
        /// </exception>
        [DispId(694)]
        public object InitializeLifetimeService()
        {
            return _Selector.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>
        /// An object of type <see cref="T:System.Runtime.Remoting.Lifetime.ILease"/> used to control
        /// the lifetime policy for this instance.
        /// </returns>
        /// <exception cref="T:System.Security.SecurityException">
        /// The immediate caller does not have infrastructure permission.
        /// </exception>
        [DispId(695)]
        public ClrObject InitializeLifetimeService_()
        {
            // The lease object is returned as a ClrObject.
            return ClrUtils.AsClrObject(_Selector.InitializeLifetimeService());
        }

        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy
        /// used to communicate with a remote object.
        /// </summary>
        /// <returns>
        /// Information required to generate a proxy.
        /// </returns>
        /// <param name="requestedType">The <see cref="T:System.Type" /> of the object that the new <see cref="T:System.Runtime.Remoting.ObjRef" /> will reference.</param>
        [DispId(696)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_Selector.CreateObjRef((System.Type)requestedType);
        }
        #endregion

        #region System.Object
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">
        /// The <see cref="T:System.Object" /> to compare with the current object.
        /// </param>
        [DispId(697)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a host wrapper is compared as
            // the underlying object.
            return _Selector.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #endregion
    }
}
