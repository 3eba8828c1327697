/*
 * Exposes the events of the tree control held in _TreeView to callers that bind by dispatch
 * number, with six members per event under consecutive DispId values. Each event gets three
 * add/remove pairs: one takes a managed handler of the event's own delegate type, one takes a
 * DelphiObject pointer with a function pointer, and one takes a DelphiObject pointer with an
 * untyped Delegate. The managed pair attaches a wrapper lambda directly to the control, going
 * through KeepHandler on add and TakeHandler on remove, so ClrEventCallbacks.Instance holds the
 * state shared between those two calls. The pointer and Delegate pairs never touch the control's
 * event here; they pass the event name string, the control and the callee to RegisterEventCallBack
 * or UnRegisterEventCallBack. Within a pair, the add and the remove pass the same name string and
 * the same _TreeView, so renaming one string without the other makes the pair disagree.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.CodeDom;

namespace VallaRel.Windows.Forms
{
    public partial class TreeView : IClrObject
    {
        /// <summary>
        /// Managed remove for BeforeLabelEdit. Every overload here shares its name with two others,
        /// so a caller binding by dispatch number reaches this one through 129 and not by name.
        /// </summary>
        [DispId(129)]
        public void Remove_BeforeLabelEdit(NodeLabelEditEventHandler Event)
        {
            // A null handler is ignored, so callers get no error for passing nothing.
            // ClrEventCallbacks hands back the delegate that Add_BeforeLabelEdit subscribed for
            // this handler, so this detaches it.
            if (Event != null)
                _TreeView.BeforeLabelEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.NodeLabelEditEventHandler>("BeforeLabelEdit", _TreeView, Event, new System.Windows.Forms.NodeLabelEditEventHandler((sender, e) =>
                {
                    // Each call captures Event in a new closure object, so this wrapper never
                    // compares equal to one built on an earlier call. Detaching therefore depends
                    // on the delegate TakeHandler returns, not on this instance; sender and e are
                    // passed through, with e cast to the argument type Event declares.
                    Event(sender, (NodeLabelEditEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer form. Nothing is attached to _TreeView in this method, so any forwarding from
        /// the control's event to FunctionPointer has to happen inside ClrEventCallbacks.
        /// </summary>
        [DispId(130)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Neither pointer is checked, so IntPtr.Zero for either one reaches
            // RegisterEventCallBack unchanged and is handled, or not, there.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is given, not the DelphiObject, so the registration to drop is
        /// named by event string, control and function pointer alone.
        /// </summary>
        [DispId(131)]
        public void Remove_BeforeLabelEdit(IntPtr FunctionPointer)
        {
            // Uses the same "BeforeLabelEdit" string and _TreeView as the add at DispId 130; these
            // two arguments are what tie this call to that registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Same as DispId 130 except that the callee is an untyped Delegate. C# overload resolution
        /// picks this method whenever the second argument is a Delegate rather than an IntPtr.
        /// </summary>
        [DispId(132)]
        public void Add_BeforeLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is not checked for null, and its signature is not compared with
            // NodeLabelEditEventHandler, before it is handed on; what invoking it requires is left
            // to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeLabelEdit", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the Delegate alone, closing the run of numbers BeforeLabelEdit uses here with
        /// 133, the last before AfterLabelEdit starts at 134.
        /// </summary>
        [DispId(133)]
        public void Remove_BeforeLabelEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeLabelEdit", _TreeView, ADelegate);
        }

        /// <summary>
        /// AfterLabelEdit fills 134 through 139 in the fixed order: managed add, managed remove,
        /// pointer add, pointer remove, Delegate add, Delegate remove. Every later event starts six
        /// higher. For example, BeforeCheck is one block later at 134 + 6 = 140, and
        /// NodeMouseDoubleClick is fourteen blocks later at 134 + 84 = 218, ending at 223.
        /// </summary>
        [DispId(134)]
        public void Add_AfterLabelEdit(NodeLabelEditEventHandler Event)
        {
            // A null handler is skipped without error. KeepHandler receives the event name, the
            // control, the caller's handler and a new wrapper, and whatever delegate it returns is
            // the one attached with +=.
            if (Event != null)
                _TreeView.AfterLabelEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.NodeLabelEditEventHandler>("AfterLabelEdit", _TreeView, Event, new System.Windows.Forms.NodeLabelEditEventHandler((sender, e) =>
                {
                    // The wrapper hands the same NodeLabelEditEventArgs object to Event, so a
                    // handler that sets CancelEdit or reads Label acts on the control's own
                    // arguments.
                    Event(sender, (NodeLabelEditEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Must mirror DispId 134: the same "AfterLabelEdit" string and the same caller handler are
        /// what TakeHandler receives, so a different handler instance detaches nothing that 134
        /// attached.
        /// </summary>
        [DispId(135)]
        public void Remove_AfterLabelEdit(NodeLabelEditEventHandler Event)
        {
            // If TakeHandler returns a delegate that is not currently on AfterLabelEdit, the -=
            // leaves the event unchanged, because removing an absent delegate from a C# event is a
            // no-op.
            if (Event != null)
                _TreeView.AfterLabelEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.NodeLabelEditEventHandler>("AfterLabelEdit", _TreeView, Event, new System.Windows.Forms.NodeLabelEditEventHandler((sender, e) =>
                {
                    Event(sender, (NodeLabelEditEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for AfterLabelEdit. The DelphiObject is passed alongside the function
        /// pointer only on add, never on remove.
        /// </summary>
        [DispId(136)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Drops the registration found by "AfterLabelEdit", this control and FunctionPointer; a
        /// pointer registered under another event name is not matched by this string.
        /// </summary>
        [DispId(137)]
        public void Remove_AfterLabelEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for AfterLabelEdit, chosen over DispId 136 whenever the second argument is
        /// typed as Delegate.
        /// </summary>
        [DispId(138)]
        public void Add_AfterLabelEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterLabelEdit", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 138, keyed by the same event string and control.
        /// </summary>
        [DispId(139)]
        public void Remove_AfterLabelEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterLabelEdit", _TreeView, ADelegate);
        }

        /// <summary>
        /// BeforeCheck fills 140 through 145. TreeViewCancelEventArgs carries a Cancel flag that
        /// WinForms reads after the handlers run, so setting it stops the check change.
        /// </summary>
        [DispId(140)]
        public void Add_BeforeCheck(TreeViewCancelEventHandler Event)
        {
            // Because the wrapper passes e through rather than copying it, a Cancel set by the
            // caller's handler reaches the control.
            if (Event != null)
                _TreeView.BeforeCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCheck", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for BeforeCheck. It must receive the same handler that was passed to
        /// DispId 140.
        /// </summary>
        [DispId(141)]
        public void Remove_BeforeCheck(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.BeforeCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCheck", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for BeforeCheck. Any Cancel decision made by the native callee can only
        /// reach the control through how ClrEventCallbacks invokes it.
        /// </summary>
        [DispId(142)]
        public void Add_BeforeCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCheck", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 142.
        /// </summary>
        [DispId(143)]
        public void Remove_BeforeCheck(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCheck", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for BeforeCheck.
        /// </summary>
        [DispId(144)]
        public void Add_BeforeCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCheck", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 144.
        /// </summary>
        [DispId(145)]
        public void Remove_BeforeCheck(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCheck", _TreeView, ADelegate);
        }

        /// <summary>
        /// AfterCheck fills 146 through 151. It uses TreeViewEventArgs, which has no Cancel flag;
        /// its Action property reports what caused the change, such as ByMouse, ByKeyboard or
        /// Unknown.
        /// </summary>
        [DispId(146)]
        public void Add_AfterCheck(TreeViewEventHandler Event)
        {
            // Skips null; otherwise attaches the delegate KeepHandler returns under the
            // "AfterCheck" key.
            if (Event != null)
                _TreeView.AfterCheck += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCheck", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for AfterCheck, matched to DispId 146 through the shared name and
        /// handler.
        /// </summary>
        [DispId(147)]
        public void Remove_AfterCheck(TreeViewEventHandler Event)
        {
            if (Event != null)
                _TreeView.AfterCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCheck", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for AfterCheck.
        /// </summary>
        [DispId(148)]
        public void Add_AfterCheck(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCheck", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 148; the DelphiObject given on add is not needed here.
        /// </summary>
        [DispId(149)]
        public void Remove_AfterCheck(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCheck", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for AfterCheck.
        /// </summary>
        [DispId(150)]
        public void Add_AfterCheck(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCheck", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 150.
        /// </summary>
        [DispId(151)]
        public void Remove_AfterCheck(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCheck", _TreeView, ADelegate);
        }

        /// <summary>
        /// BeforeCollapse fills 152 through 157. Setting Cancel on its TreeViewCancelEventArgs
        /// keeps the node expanded.
        /// </summary>
        [DispId(152)]
        public void Add_BeforeCollapse(TreeViewCancelEventHandler Event)
        {
            // Same null skip and KeepHandler attach as the other managed adds, under the
            // "BeforeCollapse" key.
            if (Event != null)
                _TreeView.BeforeCollapse += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCollapse", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for BeforeCollapse.
        /// </summary>
        [DispId(153)]
        public void Remove_BeforeCollapse(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.BeforeCollapse -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeCollapse", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for BeforeCollapse.
        /// </summary>
        [DispId(154)]
        public void Add_BeforeCollapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCollapse", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 154.
        /// </summary>
        [DispId(155)]
        public void Remove_BeforeCollapse(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCollapse", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for BeforeCollapse.
        /// </summary>
        [DispId(156)]
        public void Add_BeforeCollapse(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeCollapse", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 156.
        /// </summary>
        [DispId(157)]
        public void Remove_BeforeCollapse(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeCollapse", _TreeView, ADelegate);
        }

        /// <summary>
        /// AfterCollapse fills 158 through 163 and is raised once the node has collapsed, so it
        /// cannot be cancelled.
        /// </summary>
        [DispId(158)]
        public void Add_AfterCollapse(TreeViewEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "AfterCollapse" key.
            if (Event != null)
                _TreeView.AfterCollapse += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCollapse", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for AfterCollapse.
        /// </summary>
        [DispId(159)]
        public void Remove_AfterCollapse(TreeViewEventHandler Event)
        {
            if (Event != null)
                _TreeView.AfterCollapse -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterCollapse", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for AfterCollapse.
        /// </summary>
        [DispId(160)]
        public void Add_AfterCollapse(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCollapse", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 160.
        /// </summary>
        [DispId(161)]
        public void Remove_AfterCollapse(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCollapse", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for AfterCollapse.
        /// </summary>
        [DispId(162)]
        public void Add_AfterCollapse(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterCollapse", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 162.
        /// </summary>
        [DispId(163)]
        public void Remove_AfterCollapse(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterCollapse", _TreeView, ADelegate);
        }

        /// <summary>
        /// BeforeExpand fills 164 through 169. Setting Cancel on its TreeViewCancelEventArgs stops
        /// the node from expanding, and e.Node is the node about to open.
        /// </summary>
        [DispId(164)]
        public void Add_BeforeExpand(TreeViewCancelEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "BeforeExpand" key.
            if (Event != null)
                _TreeView.BeforeExpand += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeExpand", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for BeforeExpand.
        /// </summary>
        [DispId(165)]
        public void Remove_BeforeExpand(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.BeforeExpand -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeExpand", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for BeforeExpand.
        /// </summary>
        [DispId(166)]
        public void Add_BeforeExpand(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeExpand", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 166.
        /// </summary>
        [DispId(167)]
        public void Remove_BeforeExpand(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeExpand", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for BeforeExpand.
        /// </summary>
        [DispId(168)]
        public void Add_BeforeExpand(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeExpand", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 168.
        /// </summary>
        [DispId(169)]
        public void Remove_BeforeExpand(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeExpand", _TreeView, ADelegate);
        }

        /// <summary>
        /// AfterExpand fills 170 through 175 and is raised after the node has expanded.
        /// </summary>
        [DispId(170)]
        public void Add_AfterExpand(TreeViewEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "AfterExpand" key.
            if (Event != null)
                _TreeView.AfterExpand += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterExpand", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for AfterExpand.
        /// </summary>
        [DispId(171)]
        public void Remove_AfterExpand(TreeViewEventHandler Event)
        {
            if (Event != null)
                _TreeView.AfterExpand -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterExpand", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for AfterExpand.
        /// </summary>
        [DispId(172)]
        public void Add_AfterExpand(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterExpand", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 172.
        /// </summary>
        [DispId(173)]
        public void Remove_AfterExpand(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterExpand", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for AfterExpand.
        /// </summary>
        [DispId(174)]
        public void Add_AfterExpand(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterExpand", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 174.
        /// </summary>
        [DispId(175)]
        public void Remove_AfterExpand(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterExpand", _TreeView, ADelegate);
        }

        /// <summary>
        /// DrawNode fills 176 through 181. WinForms raises it only when the control's DrawMode is
        /// OwnerDrawText or OwnerDrawAll. A handler can set DrawDefault on the
        /// DrawTreeNodeEventArgs to let the control draw the node itself.
        /// </summary>
        [DispId(176)]
        public void Add_DrawNode(DrawTreeNodeEventHandler Event)
        {
            // The Graphics in e belongs to this paint pass; a handler that keeps it past the call
            // uses an object the control no longer draws with.
            if (Event != null)
                _TreeView.DrawNode += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawTreeNodeEventHandler>("DrawNode", _TreeView, Event, new System.Windows.Forms.DrawTreeNodeEventHandler((sender, e) =>
                {
                    Event(sender, (DrawTreeNodeEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for DrawNode.
        /// </summary>
        [DispId(177)]
        public void Remove_DrawNode(DrawTreeNodeEventHandler Event)
        {
            if (Event != null)
                _TreeView.DrawNode -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawTreeNodeEventHandler>("DrawNode", _TreeView, Event, new System.Windows.Forms.DrawTreeNodeEventHandler((sender, e) =>
                {
                    Event(sender, (DrawTreeNodeEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for DrawNode.
        /// </summary>
        [DispId(178)]
        public void Add_DrawNode(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawNode", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 178.
        /// </summary>
        [DispId(179)]
        public void Remove_DrawNode(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawNode", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for DrawNode.
        /// </summary>
        [DispId(180)]
        public void Add_DrawNode(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawNode", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 180.
        /// </summary>
        [DispId(181)]
        public void Remove_DrawNode(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawNode", _TreeView, ADelegate);
        }

        /// <summary>
        /// ItemDrag fills 182 through 187. WinForms raises it when the user starts dragging a node;
        /// e.Item holds the dragged object and e.Button the mouse button used.
        /// </summary>
        [DispId(182)]
        public void Add_ItemDrag(ItemDragEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "ItemDrag" key.
            if (Event != null)
                _TreeView.ItemDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", _TreeView, Event, new System.Windows.Forms.ItemDragEventHandler((sender, e) =>
                {
                    Event(sender, (ItemDragEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for ItemDrag.
        /// </summary>
        [DispId(183)]
        public void Remove_ItemDrag(ItemDragEventHandler Event)
        {
            if (Event != null)
                _TreeView.ItemDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemDragEventHandler>("ItemDrag", _TreeView, Event, new System.Windows.Forms.ItemDragEventHandler((sender, e) =>
                {
                    Event(sender, (ItemDragEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for ItemDrag.
        /// </summary>
        [DispId(184)]
        public void Add_ItemDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 184.
        /// </summary>
        [DispId(185)]
        public void Remove_ItemDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for ItemDrag.
        /// </summary>
        [DispId(186)]
        public void Add_ItemDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDrag", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 186.
        /// </summary>
        [DispId(187)]
        public void Remove_ItemDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDrag", _TreeView, ADelegate);
        }

        /// <summary>
        /// NodeMouseHover fills 188 through 193; e.Node is the node under the pointer.
        /// </summary>
        [DispId(188)]
        public void Add_NodeMouseHover(TreeNodeMouseHoverEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "NodeMouseHover"
            // key.
            if (Event != null)
                _TreeView.NodeMouseHover += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseHoverEventHandler>("NodeMouseHover", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseHoverEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseHoverEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for NodeMouseHover.
        /// </summary>
        [DispId(189)]
        public void Remove_NodeMouseHover(TreeNodeMouseHoverEventHandler Event)
        {
            if (Event != null)
                _TreeView.NodeMouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseHoverEventHandler>("NodeMouseHover", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseHoverEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseHoverEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for NodeMouseHover.
        /// </summary>
        [DispId(190)]
        public void Add_NodeMouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseHover", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 190.
        /// </summary>
        [DispId(191)]
        public void Remove_NodeMouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseHover", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for NodeMouseHover.
        /// </summary>
        [DispId(192)]
        public void Add_NodeMouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseHover", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 192.
        /// </summary>
        [DispId(193)]
        public void Remove_NodeMouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseHover", _TreeView, ADelegate);
        }

        /// <summary>
        /// BeforeSelect fills 194 through 199. Setting Cancel on its TreeViewCancelEventArgs keeps
        /// the current selection, and e.Node is the node about to be selected.
        /// </summary>
        [DispId(194)]
        public void Add_BeforeSelect(TreeViewCancelEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "BeforeSelect" key.
            if (Event != null)
                _TreeView.BeforeSelect += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeSelect", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for BeforeSelect.
        /// </summary>
        [DispId(195)]
        public void Remove_BeforeSelect(TreeViewCancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.BeforeSelect -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeSelect", _TreeView, Event, new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewCancelEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for BeforeSelect.
        /// </summary>
        [DispId(196)]
        public void Add_BeforeSelect(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeSelect", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 196.
        /// </summary>
        [DispId(197)]
        public void Remove_BeforeSelect(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeSelect", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for BeforeSelect.
        /// </summary>
        [DispId(198)]
        public void Add_BeforeSelect(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeSelect", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 198.
        /// </summary>
        [DispId(199)]
        public void Remove_BeforeSelect(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeSelect", _TreeView, ADelegate);
        }

        /// <summary>
        /// AfterSelect fills 200 through 205. It uses the same TreeViewEventArgs as AfterCheck,
        /// whose Action says how the selection changed.
        /// </summary>
        [DispId(200)]
        public void Add_AfterSelect(TreeViewEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "AfterSelect" key.
            if (Event != null)
                _TreeView.AfterSelect += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterSelect", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for AfterSelect.
        /// </summary>
        [DispId(201)]
        public void Remove_AfterSelect(TreeViewEventHandler Event)
        {
            if (Event != null)
                _TreeView.AfterSelect -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterSelect", _TreeView, Event, new System.Windows.Forms.TreeViewEventHandler((sender, e) =>
                {
                    Event(sender, (TreeViewEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for AfterSelect.
        /// </summary>
        [DispId(202)]
        public void Add_AfterSelect(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterSelect", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 202.
        /// </summary>
        [DispId(203)]
        public void Remove_AfterSelect(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterSelect", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for AfterSelect.
        /// </summary>
        [DispId(204)]
        public void Add_AfterSelect(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterSelect", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 204.
        /// </summary>
        [DispId(205)]
        public void Remove_AfterSelect(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterSelect", _TreeView, ADelegate);
        }

        /// <summary>
        /// Paint fills 206 through 211. It takes the general PaintEventHandler inherited from
        /// Control rather than a tree-specific delegate type, but is stored under the "Paint" key
        /// the same way.
        /// </summary>
        [DispId(206)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "Paint" key.
            if (Event != null)
                _TreeView.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TreeView, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
                {
                    Event(sender, (PaintEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for Paint.
        /// </summary>
        [DispId(207)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _TreeView.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _TreeView, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
                {
                    Event(sender, (PaintEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for Paint.
        /// </summary>
        [DispId(208)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 208.
        /// </summary>
        [DispId(209)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for Paint.
        /// </summary>
        [DispId(210)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 210.
        /// </summary>
        [DispId(211)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _TreeView, ADelegate);
        }

        /// <summary>
        /// NodeMouseClick fills 212 through 217. TreeNodeMouseClickEventArgs gives the clicked Node
        /// together with Button, X and Y.
        /// </summary>
        [DispId(212)]
        public void Add_NodeMouseClick(TreeNodeMouseClickEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the "NodeMouseClick"
            // key.
            if (Event != null)
                _TreeView.NodeMouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseClick", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseClickEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseClickEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for NodeMouseClick.
        /// </summary>
        [DispId(213)]
        public void Remove_NodeMouseClick(TreeNodeMouseClickEventHandler Event)
        {
            if (Event != null)
                _TreeView.NodeMouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseClick", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseClickEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseClickEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for NodeMouseClick.
        /// </summary>
        [DispId(214)]
        public void Add_NodeMouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseClick", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 214.
        /// </summary>
        [DispId(215)]
        public void Remove_NodeMouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseClick", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for NodeMouseClick.
        /// </summary>
        [DispId(216)]
        public void Add_NodeMouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseClick", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 216.
        /// </summary>
        [DispId(217)]
        public void Remove_NodeMouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseClick", _TreeView, ADelegate);
        }

        /// <summary>
        /// NodeMouseDoubleClick fills the last block, 218 through 223. It shares the
        /// TreeNodeMouseClickEventHandler type with NodeMouseClick, so one handler can be passed to
        /// both adds; each add hands KeepHandler its own event name.
        /// </summary>
        [DispId(218)]
        public void Add_NodeMouseDoubleClick(TreeNodeMouseClickEventHandler Event)
        {
            // Skips null; attaches the delegate KeepHandler returns under the
            // "NodeMouseDoubleClick" key, not "NodeMouseClick".
            if (Event != null)
                _TreeView.NodeMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseDoubleClick", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseClickEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseClickEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Managed remove for NodeMouseDoubleClick. Removing a handler here leaves any subscription
        /// of the same handler to NodeMouseClick in place, because the name passed differs.
        /// </summary>
        [DispId(219)]
        public void Remove_NodeMouseDoubleClick(TreeNodeMouseClickEventHandler Event)
        {
            if (Event != null)
                _TreeView.NodeMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseDoubleClick", _TreeView, Event, new System.Windows.Forms.TreeNodeMouseClickEventHandler((sender, e) =>
                {
                    Event(sender, (TreeNodeMouseClickEventArgs)e);
                }
                            ));
        }

        /// <summary>
        /// Pointer add for NodeMouseDoubleClick.
        /// </summary>
        [DispId(220)]
        public void Add_NodeMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseDoubleClick", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Remove counterpart of DispId 220.
        /// </summary>
        [DispId(221)]
        public void Remove_NodeMouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseDoubleClick", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate add for NodeMouseDoubleClick.
        /// </summary>
        [DispId(222)]
        public void Add_NodeMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NodeMouseDoubleClick", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Remove counterpart of DispId 222 and the highest dispatch number used in this part of
        /// the class.
        /// </summary>
        [DispId(223)]
        public void Remove_NodeMouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeMouseDoubleClick", _TreeView, ADelegate);
        }

    }

}
