/*
 * Exposes the tree view held in _Selector to COM callers through numbered dispatch members. Two
 * properties read the control, one reads and writes it, and the remaining methods attach or detach
 * handlers for fifteen tree view events. Managed handlers go into
 * ClrEventCallbacks.Instance.KeepHandler together with an adapter lambda, and the delegate it
 * returns is what gets subscribed; on removal, TakeHandler is asked with the same arguments and
 * its result is unsubscribed. The pointer and Delegate overloads never touch the control: they
 * pass the event name and _Selector to RegisterEventCallBack or UnRegisterEventCallBack. The only
 * state is _Selector and the shared ClrEventCallbacks.Instance, so undoing an Add means calling
 * the matching Remove with the same event and handler.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace VallaRel.ComponentModel.Design
{
    public partial class ObjectSelectorEditor_Selector : IClrObject
    {
        /// <summary>
        /// DispId values run from 102 to 190, one per member in file order, and late-bound COM
        /// callers reach each member by that number; renumbering or reusing one sends existing
        /// callers to a different member. PreferredSize has no setter, so callers can only query
        /// it.
        /// </summary>
        [DispId(102)]
        public Size PreferredSize
        {
            get
            {
                // _Selector is viewed as a Control for this read, so a non-Control value throws
                // InvalidCastException and a null one throws NullReferenceException. The WinForms
                // size is then converted with an explicit cast to the Size type this file
                // resolves.
                return (Size)((System.Windows.Forms.Control)_Selector).PreferredSize;
            }
        }

        /// <summary>
        /// ImeMode passes straight through in both directions and nothing is cached here, so a get
        /// right after a set returns whatever value the control kept.
        /// </summary>
        [DispId(103)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get => ((System.Windows.Forms.Control)_Selector).ImeMode;
            set => ((System.Windows.Forms.Control)_Selector).ImeMode = value;
        }

        [DispId(104)]
        public IContainer Container
        {
            get
            {
                // Only the Component view of _Selector is needed here. Its Container is null when
                // the tree view has no site, and the value passes through ClrUtils.Wrap before
                // reaching the caller.
                return ClrUtils.Wrap<IContainer>(((System.ComponentModel.Component)_Selector).Container);
            }
        }

        /// <summary>
        /// Managed-handler overload. The caller's handler is not subscribed itself. KeepHandler
        /// receives the event name, _Selector, the handler and an adapter lambda, and the delegate
        /// it returns is what is attached to BackgroundImageChanged. For example, adding handler H
        /// attaches some delegate D; when the adapter is invoked, it casts its args to EventArgs
        /// and calls H with the sender it was given.
        /// </summary>
        [DispId(105)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // A null handler is ignored, so nothing is registered and no event is touched. The
            // lambda captures Event, so each call builds a new adapter, even for a handler that
            // was added before.
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _Selector, Event, (send, e) => Event(send, (EventArgs)e));
        }

        /// <summary>
        /// Removal mirrors Add: TakeHandler gets the same name, _Selector and handler, with null in
        /// the adapter slot, and its result is unsubscribed. C# delegate removal only detaches a
        /// delegate equal to one already attached, so if TakeHandler does not give back an equal
        /// delegate, the -= quietly does nothing.
        /// </summary>
        [DispId(106)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            // Null handlers are skipped here just as in Add, so no null ever reaches TakeHandler.
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _Selector, Event, null);
        }

        /// <summary>
        /// Native-callback overload. COM dispatch has no overloading, so the same-named
        /// Add_BackgroundImageChanged variants are told apart only by their DispIds 105, 107 and
        /// 109. Here the tree view event is not touched and _Selector is not cast to TreeView. The
        /// name, _Selector, DelphiObject and FunctionPointer go to RegisterEventCallBack as given,
        /// with no null or zero check.
        /// </summary>
        [DispId(107)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistering takes FunctionPointer but not DelphiObject, so the event name, _Selector
        /// and that pointer are all this call supplies to identify the registration made by the
        /// matching Add.
        /// </summary>
        [DispId(108)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Selector, FunctionPointer);
        }

        /// <summary>
        /// Delegate overload: it takes the same path as the pointer form but passes ADelegate to
        /// RegisterEventCallBack. ADelegate is not checked for null here.
        /// </summary>
        [DispId(109)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Only ADelegate, the event name and _Selector reach UnRegisterEventCallBack, so those are
        /// all it has to find the earlier registration.
        /// </summary>
        [DispId(110)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Selector, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged repeats the six-member pattern above. Keep the event-name
        /// literal identical in every call of the group, because each removal passes the same
        /// string, _Selector and handler that its addition passed.
        /// </summary>
        [DispId(111)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // Operands are evaluated left to right, so the TreeView cast runs before KeepHandler
            // is called. A _Selector that is not a TreeView throws InvalidCastException, and
            // nothing is kept in ClrEventCallbacks.Instance.
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Selector, Event, (send, e) => Event(send, (EventArgs)e));
        }

        [DispId(112)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // For the same reason, a failed cast here stops the call before TakeHandler is
            // reached, so the kept entry stays untouched.
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Selector, Event, null);
        }

        [DispId(113)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(114)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Selector, FunctionPointer);
        }

        [DispId(115)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Selector, DelphiObject, ADelegate);
        }

        [DispId(116)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Selector, ADelegate);
        }

        /// <summary>
        /// PaddingChanged and TextChanged use the plain EventHandler shape, so their adapters cast
        /// to EventArgs. The groups after them cast to a more specific args type that matches their
        /// handler delegate.
        /// </summary>
        [DispId(117)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _Selector, Event, (send, e) => Event(send, (EventArgs)e));
        }

        [DispId(118)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _Selector, Event, null);
        }

        /// <summary>
        /// Nothing here checks DelphiObject or FunctionPointer for zero; a zero pointer is
        /// forwarded to RegisterEventCallBack like any other value.
        /// </summary>
        [DispId(119)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(120)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Selector, FunctionPointer);
        }

        [DispId(121)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Selector, DelphiObject, ADelegate);
        }

        [DispId(122)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Selector, ADelegate);
        }

        /// <summary>
        /// TextChanged is reached through the TreeView view of _Selector, like every event in this
        /// file, whereas the properties above use the Control or Component view.
        /// </summary>
        [DispId(123)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _Selector, Event, (send, e) => Event(send, (EventArgs)e));
        }

        [DispId(124)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _Selector, Event, null);
        }

        [DispId(125)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(126)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Selector, FunctionPointer);
        }

        [DispId(127)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Selector, DelphiObject, ADelegate);
        }

        [DispId(128)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Selector, ADelegate);
        }

        /// <summary>
        /// BeforeLabelEdit passes NodeLabelEditEventArgs. Casting a reference does not copy it, so
        /// the handler gets the same args object the tree view raised. Setting CancelEdit on it
        /// therefore stops the label edit the control is about to start.
        /// </summary>
        [DispId(129)]
        public void Add_BeforeLabelEdit(NodeLabelEditEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeLabelEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.NodeLabelEditEventHandler>("BeforeLabelEdit", _Selector, Event, (send, e) => Event(send, (NodeLabelEditEventArgs)e));
        }

        [DispId(130)]
        public void Remove_BeforeLabelEdit(NodeLabelEditEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeLabelEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.NodeLabelEditEventHandler>("BeforeLabelEdit", _Selector, Event, null);
        }

        [DispId(131)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(132)]
        public void Remove_BeforeLabelEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", _Selector, FunctionPointer);
        }

        [DispId(133)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", _Selector, DelphiObject, ADelegate);
        }

        [DispId(134)]
        public void Remove_BeforeLabelEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", _Selector, ADelegate);
        }

        /// <summary>
        /// In AfterLabelEdit the args carry the new Label, which is null when the user leaves the
        /// text unchanged; setting CancelEdit keeps the old text.
        /// </summary>
        [DispId(135)]
        public void Add_AfterLabelEdit(NodeLabelEditEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterLabelEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.NodeLabelEditEventHandler>("AfterLabelEdit", _Selector, Event, (send, e) => Event(send, (NodeLabelEditEventArgs)e));
        }

        [DispId(136)]
        public void Remove_AfterLabelEdit(NodeLabelEditEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterLabelEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.NodeLabelEditEventHandler>("AfterLabelEdit", _Selector, Event, null);
        }

        /// <summary>
        /// The pointer registration is independent of any managed handler added for the same event.
        /// Removing one kind does not remove the other, because each kind goes through a different
        /// registry call.
        /// </summary>
        [DispId(137)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(138)]
        public void Remove_AfterLabelEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", _Selector, FunctionPointer);
        }

        [DispId(139)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", _Selector, DelphiObject, ADelegate);
        }

        [DispId(140)]
        public void Remove_AfterLabelEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", _Selector, ADelegate);
        }

        /// <summary>
        /// BeforeCheck, BeforeCollapse and BeforeExpand use TreeViewCancelEventArgs. Because the
        /// adapter passes that very args object through, a Cancel set by the handler reaches the
        /// tree view and stops the check, collapse or expand.
        /// </summary>
        [DispId(141)]
        public void Add_BeforeCheck(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCheck", _Selector, Event, (send, e) => Event(send, (TreeViewCancelEventArgs)e));
        }

        [DispId(142)]
        public void Remove_BeforeCheck(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCheck", _Selector, Event, null);
        }

        [DispId(143)]
        public void Add_BeforeCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCheck", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(144)]
        public void Remove_BeforeCheck(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCheck", _Selector, FunctionPointer);
        }

        [DispId(145)]
        public void Add_BeforeCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCheck", _Selector, DelphiObject, ADelegate);
        }

        [DispId(146)]
        public void Remove_BeforeCheck(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCheck", _Selector, ADelegate);
        }

        /// <summary>
        /// AfterCheck, like the other After events here, uses TreeViewEventArgs, which has no
        /// Cancel. Handlers can react to the change but cannot veto it.
        /// </summary>
        [DispId(147)]
        public void Add_AfterCheck(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCheck", _Selector, Event, (send, e) => Event(send, (TreeViewEventArgs)e));
        }

        [DispId(148)]
        public void Remove_AfterCheck(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCheck", _Selector, Event, null);
        }

        [DispId(149)]
        public void Add_AfterCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCheck", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(150)]
        public void Remove_AfterCheck(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCheck", _Selector, FunctionPointer);
        }

        [DispId(151)]
        public void Add_AfterCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCheck", _Selector, DelphiObject, ADelegate);
        }

        [DispId(152)]
        public void Remove_AfterCheck(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCheck", _Selector, ADelegate);
        }

        /// <summary>
        /// BeforeCollapse follows the cancelable pattern of BeforeCheck; its adapter casts to
        /// TreeViewCancelEventArgs and calls the handler with the original sender.
        /// </summary>
        [DispId(153)]
        public void Add_BeforeCollapse(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeCollapse += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCollapse", _Selector, Event, (send, e) => Event(send, (TreeViewCancelEventArgs)e));
        }

        [DispId(154)]
        public void Remove_BeforeCollapse(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeCollapse -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCollapse", _Selector, Event, null);
        }

        [DispId(155)]
        public void Add_BeforeCollapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCollapse", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(156)]
        public void Remove_BeforeCollapse(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCollapse", _Selector, FunctionPointer);
        }

        [DispId(157)]
        public void Add_BeforeCollapse(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCollapse", _Selector, DelphiObject, ADelegate);
        }

        [DispId(158)]
        public void Remove_BeforeCollapse(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCollapse", _Selector, ADelegate);
        }

        /// <summary>
        /// AfterCollapse follows the AfterCheck pattern, casting to TreeViewEventArgs, whose Node
        /// is the node that was collapsed.
        /// </summary>
        [DispId(159)]
        public void Add_AfterCollapse(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterCollapse += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCollapse", _Selector, Event, (send, e) => Event(send, (TreeViewEventArgs)e));
        }

        [DispId(160)]
        public void Remove_AfterCollapse(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterCollapse -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCollapse", _Selector, Event, null);
        }

        [DispId(161)]
        public void Add_AfterCollapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCollapse", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(162)]
        public void Remove_AfterCollapse(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCollapse", _Selector, FunctionPointer);
        }

        [DispId(163)]
        public void Add_AfterCollapse(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCollapse", _Selector, DelphiObject, ADelegate);
        }

        [DispId(164)]
        public void Remove_AfterCollapse(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCollapse", _Selector, ADelegate);
        }

        /// <summary>
        /// BeforeExpand is cancelable like BeforeCollapse. Setting Cancel on the shared args keeps
        /// the node closed.
        /// </summary>
        [DispId(165)]
        public void Add_BeforeExpand(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeExpand += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeExpand", _Selector, Event, (send, e) => Event(send, (TreeViewCancelEventArgs)e));
        }

        [DispId(166)]
        public void Remove_BeforeExpand(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).BeforeExpand -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeExpand", _Selector, Event, null);
        }

        [DispId(167)]
        public void Add_BeforeExpand(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeExpand", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(168)]
        public void Remove_BeforeExpand(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeExpand", _Selector, FunctionPointer);
        }

        [DispId(169)]
        public void Add_BeforeExpand(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeExpand", _Selector, DelphiObject, ADelegate);
        }

        [DispId(170)]
        public void Remove_BeforeExpand(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeExpand", _Selector, ADelegate);
        }

        /// <summary>
        /// AfterExpand casts to TreeViewEventArgs; its Node is the node that has just opened.
        /// </summary>
        [DispId(171)]
        public void Add_AfterExpand(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterExpand += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterExpand", _Selector, Event, (send, e) => Event(send, (TreeViewEventArgs)e));
        }

        [DispId(172)]
        public void Remove_AfterExpand(TreeViewEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).AfterExpand -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterExpand", _Selector, Event, null);
        }

        [DispId(173)]
        public void Add_AfterExpand(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterExpand", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(174)]
        public void Remove_AfterExpand(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterExpand", _Selector, FunctionPointer);
        }

        [DispId(175)]
        public void Add_AfterExpand(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterExpand", _Selector, DelphiObject, ADelegate);
        }

        [DispId(176)]
        public void Remove_AfterExpand(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterExpand", _Selector, ADelegate);
        }

        /// <summary>
        /// WinForms raises DrawNode only while the tree view's DrawMode is OwnerDrawText or
        /// OwnerDrawAll, so a handler attached here is not called under the default Normal mode.
        /// Setting DrawDefault on the shared args asks the control to draw the node itself.
        /// </summary>
        [DispId(177)]
        public void Add_DrawNode(DrawTreeNodeEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).DrawNode += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawTreeNodeEventHandler>("DrawNode", _Selector, Event, (send, e) => Event(send, (DrawTreeNodeEventArgs)e));
        }

        [DispId(178)]
        public void Remove_DrawNode(DrawTreeNodeEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).DrawNode -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawTreeNodeEventHandler>("DrawNode", _Selector, Event, null);
        }

        /// <summary>
        /// The DrawNode pointer overloads follow the same forwarding path as the others: the name
        /// and _Selector go to the registry with no cast, so they do not throw for a _Selector of
        /// another type.
        /// </summary>
        [DispId(179)]
        public void Add_DrawNode(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawNode", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(180)]
        public void Remove_DrawNode(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawNode", _Selector, FunctionPointer);
        }

        [DispId(181)]
        public void Add_DrawNode(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawNode", _Selector, DelphiObject, ADelegate);
        }

        [DispId(182)]
        public void Remove_DrawNode(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawNode", _Selector, ADelegate);
        }

        /// <summary>
        /// ItemDrag passes ItemDragEventArgs, which carry the mouse button and the dragged item as
        /// an object. For a tree view that item is the node being dragged.
        /// </summary>
        [DispId(183)]
        public void Add_ItemDrag(ItemDragEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).ItemDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", _Selector, Event, (send, e) => Event(send, (ItemDragEventArgs)e));
        }

        [DispId(184)]
        public void Remove_ItemDrag(ItemDragEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).ItemDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", _Selector, Event, null);
        }

        /// <summary>
        /// As with every pointer overload here, calling Add twice with the same pointer makes two
        /// separate RegisterEventCallBack calls; nothing in this method filters duplicates.
        /// </summary>
        [DispId(185)]
        public void Add_ItemDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", _Selector, DelphiObject, FunctionPointer);
        }

        [DispId(186)]
        public void Remove_ItemDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", _Selector, FunctionPointer);
        }

        [DispId(187)]
        public void Add_ItemDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", _Selector, DelphiObject, ADelegate);
        }

        [DispId(188)]
        public void Remove_ItemDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", _Selector, ADelegate);
        }

        /// <summary>
        /// NodeMouseHover passes TreeNodeMouseHoverEventArgs, whose Node is the node under the
        /// mouse pointer. The adapter forwards that args object unchanged.
        /// </summary>
        [DispId(189)]
        public void Add_NodeMouseHover(TreeNodeMouseHoverEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseHover += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseHoverEventHandler>("NodeMouseHover", _Selector, Event, (send, e) => Event(send, (TreeNodeMouseHoverEventArgs)e));
        }

        /// <summary>
        /// As with the other removals, detaching works only when TakeHandler returns a delegate
        /// equal to the one that KeepHandler produced for this handler and event name.
        /// </summary>
        [DispId(190)]
        public void Remove_NodeMouseHover(TreeNodeMouseHoverEventHandler Event)
        {
            if (Event != null)
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseHoverEventHandler>("NodeMouseHover", _Selector, Event, null);
        }
    }
}
